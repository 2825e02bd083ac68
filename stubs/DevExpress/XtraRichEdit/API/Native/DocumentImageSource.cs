// Stand-in for DevExpress, which no registry serves: where an image put into a document comes from.
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentImageSource
    {
        private DocumentImageSource(Image image)
        {
            Image = image;
        }

        internal Image Image { get; }

        public static DocumentImageSource FromFile(string fileName) => new DocumentImageSource(Image.FromFile(fileName));

        public static DocumentImageSource FromImage(Image image) => new DocumentImageSource(image);
    }
}
