// Stand-in for DevExpress, which no registry serves: converts a type to and from its full name for type-picker properties.
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Persistent.Base
{
    public class LocalizedClassInfoTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is string name ? ReflectionHelper.GetType(name) : base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is Type type)
                return type.FullName;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
