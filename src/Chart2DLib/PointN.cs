/*
 * Holds a mutable pair of TNumber coordinates, X and Y, set by the constructor.
 */
using SMath.Math.Numeric;

namespace Chart2DLib
{
	public class PointN
	{
		public TNumber X;
		public TNumber Y;

		public PointN(TNumber X, TNumber Y)
		{
			this.X = X;
			this.Y = Y;
		}
	}
}
