namespace DorroBex {
	/// <summary>
	/// The horizontal axis.
	/// </summary>
	public class XAxis : Axis {
	}
}
