/*
 * Declares a two-valued enum, Points or Lines, in the Chart2DLib namespace.
 */
namespace Chart2DLib
{
	public enum DataTypeEnum
	{
		Points,
		Lines
	}
}
