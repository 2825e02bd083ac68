// Stand-in for DevExpress, which no registry serves: reads an SVG image kept as a resource, from its markup as text or as bytes.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;

namespace DevExpress.Utils.Svg
{
    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(string) || sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string markup)
                return SvgImage.FromStream(new MemoryStream(Encoding.UTF8.GetBytes(markup)));
            if (value is byte[] bytes)
                return SvgImage.FromStream(new MemoryStream(bytes));
            return base.ConvertFrom(context, culture, value);
        }
    }
}
