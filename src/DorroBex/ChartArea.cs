using System.ComponentModel;
using System.Drawing;

namespace DorroBex {
	/// <summary>
	/// The chart area's settings.
	/// </summary>
	[TypeConverter(typeof(ChartAreaConverter))]
	public class ChartArea {
		public Color BackColor { get; set; }
	}
}
