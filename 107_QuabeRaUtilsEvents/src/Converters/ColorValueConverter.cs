using System;
using System.Drawing;
using DevExpress.Xpo.Metadata;

namespace QuabeRa.Utils.Converters
{
    /// <summary>
    /// Stores a Color as its ARGB integer.
    /// </summary>
    public class ColorValueConverter : ValueConverter
    {
        public override Type StorageType
        {
            get { return typeof(int); }
        }

        public override object ConvertToStorageType(object value)
        {
            return value is Color ? (object)((Color)value).ToArgb() : null;
        }

        public override object ConvertFromStorageType(object value)
        {
            return value == null ? Color.Empty : Color.FromArgb(Convert.ToInt32(value));
        }
    }
}
