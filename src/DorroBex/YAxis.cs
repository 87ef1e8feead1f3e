namespace DorroBex {
	/// <summary>
	/// The primary vertical axis.
	/// </summary>
	public class YAxis : Axis {
	}
}
