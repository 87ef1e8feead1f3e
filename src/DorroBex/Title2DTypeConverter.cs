/*
 * Design-time type conversion for Title, with all behavior inherited from TypeConverterOf.
 */
using System.Windows.Forms.Design;

namespace DorroBex {
	public class Title2DTypeConverter : TypeConverterOf<Title> {
	}
}
