namespace DorroBex {
	/// <summary>
	/// The secondary vertical axis.
	/// </summary>
	public class Y2Axis : Axis {
	}
}
