namespace DorroBex {
	/// <summary>
	/// The range of values that an axis spans.
	/// </summary>
	public class Axis {
		public float Min { get; set; }
		public float Max { get; set; }
	}
}
