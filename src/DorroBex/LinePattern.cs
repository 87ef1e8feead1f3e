/*
 * Declares the five named patterns a line can take.
 */
namespace DorroBex
{
	#region Line pattern

	/// <summary>
	/// Solid comes first, so it is the default (zero) value.
	/// </summary>
	public enum LinePattern { Solid, Dash, Dot, DashDot, DashDotDot }

	#endregion
}
