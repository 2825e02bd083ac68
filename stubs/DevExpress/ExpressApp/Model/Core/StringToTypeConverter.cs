// Stand-in for DevExpress, which no registry serves: shows a Type property as its full name and reads it back from one.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DevExpress.ExpressApp.Model.Core
{
    public class StringToTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string name = value as string;
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            return Type.GetType(name) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return (value as Type)?.FullName ?? string.Empty;
        }
    }
}
