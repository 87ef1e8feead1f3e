// Stand-in for TNumber of SMath Studio, the host program: it holds a double.
namespace SMath.Math.Numeric
{
	public struct TNumber
	{
		private readonly double value;

		public TNumber(double value)
		{
			this.value = value;
		}

		public double ToDouble()
		{
			return value;
		}
	}
}
