using System;
using System.Drawing;
using DevExpress.Xpo.Metadata;

namespace QuabeRa.Office.Schedule
{
    /// <summary>
    /// Stores a Color as its ARGB value.
    /// </summary>
    public class ColorToIntConverter : ValueConverter
    {
        public override Type StorageType => typeof(int);

        public override object ConvertToStorageType(object value)
        {
            return value is Color color ? color.ToArgb() : (object)null;
        }

        public override object ConvertFromStorageType(object value)
        {
            return value == null || value is DBNull ? Color.Empty : Color.FromArgb(Convert.ToInt32(value));
        }
    }
}
