using System;
using System.ComponentModel;

namespace DorroBex {
	/// <summary>
	/// Lets a property grid expand an object into the properties of T.
	/// </summary>
	public class TypeConverterOf<T> : TypeConverter {
		public override bool GetPropertiesSupported(ITypeDescriptorContext context) {
			return true;
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
			return TypeDescriptor.GetProperties(typeof(T), attributes);
		}
	}
}
