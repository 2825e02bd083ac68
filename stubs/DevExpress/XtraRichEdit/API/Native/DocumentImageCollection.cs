// Stand-in for DevExpress, which no registry serves: the images of a document, in the order appended. The stand-in's
// text model keeps them in this list only: they are not written into the document's RTF, HTML or text.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentImageCollection : Collection<Image>
    {
        public void Append(Image image) => Add(image);

        /// <summary>Keeps the image with the document's images (the text box shows no pictures at a position).</summary>
        public void Insert(DocumentPosition position, Image image) => Add(image);

        public void Append(DocumentImageSource source) => Add(source.Image);
    }
}
