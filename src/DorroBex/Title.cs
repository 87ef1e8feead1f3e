using System.ComponentModel;

namespace DorroBex {
	/// <summary>
	/// The title's settings.
	/// </summary>
	[TypeConverter(typeof(Title2DTypeConverter))]
	public class Title {
		public string Text { get; set; }
	}
}
