using System.Drawing;

namespace DorroBex {
	/// <summary>
	/// The chart style; PlotArea is where the series are drawn.
	/// </summary>
	public class ChartStyle {
		public Rectangle PlotArea { get; set; }
	}
}
