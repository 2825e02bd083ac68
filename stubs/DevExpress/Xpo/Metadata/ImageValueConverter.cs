// Stand-in for DevExpress, which no registry serves: stores an image as PNG bytes.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.Xpo.Metadata
{
    public class ImageValueConverter : ValueConverter
    {
        public override Type StorageType
        {
            get { return typeof(byte[]); }
        }

        public override object ConvertToStorageType(object value)
        {
            if (!(value is Image image))
                return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public override object ConvertFromStorageType(object value)
        {
            if (!(value is byte[] bytes) || bytes.Length == 0)
                return null;
            return Image.FromStream(new MemoryStream(bytes));
        }
    }
}
