/*
 * Design-time type conversion for ChartArea, with all behavior inherited from TypeConverterOf.
 */
using System.Windows.Forms.Design;

namespace DorroBex {
	public class ChartAreaConverter : TypeConverterOf<ChartArea> {
	}
}
