// Stand-in for DevExpress, which no registry serves: a floating object of a document (here a picture), anchored at a place in the text and offset from it.
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Shape
    {
        internal Shape(DocumentRange range, Image image)
        {
            Range = range;
            Picture = image;
        }

        public DocumentRange Range { get; }

        internal Image Picture { get; }

        public ShapeRelativeHorizontalPosition RelativeHorizontalPosition { get; set; }

        public ShapeRelativeVerticalPosition RelativeVerticalPosition { get; set; }

        public PointF Offset { get; set; }
    }
}
