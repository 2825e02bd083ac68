// Stand-in for DevExpress, which no registry serves: the images of an image collection as a resource keeps them; read from a resource string of PNG images in base64, separated by semicolons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DevExpress.Utils
{
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageCollection collection)
        {
            foreach (Image image in collection.Images) Images.Add(image);
        }

        ImageCollectionStreamer(IEnumerable<Image> images)
        {
            Images.AddRange(images);
        }

        public List<Image> Images { get; } = new List<Image>();

        internal static ImageCollectionStreamer Parse(string text) => new ImageCollectionStreamer(
            text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => Image.FromStream(new MemoryStream(Convert.FromBase64String(s.Trim())))));
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
            value is string text ? ImageCollectionStreamer.Parse(text) : base.ConvertFrom(context, culture, value);
    }
}
