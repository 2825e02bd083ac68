// Stand-in for DevExpress, which no registry serves: the floating objects of a document, each anchored at a place in its text.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class ShapeCollection
    {
        private readonly List<Shape> shapes = new List<Shape>();

        /// <summary>Puts a floating picture at the position.</summary>
        public Shape InsertPicture(DocumentPosition position, Image image)
        {
            var shape = new Shape(new DocumentRange(position.Value, position.Value), image);
            shapes.Add(shape);
            return shape;
        }

        /// <summary>The objects anchored inside the range.</summary>
        public ReadOnlyShapeCollection Get(DocumentRange range)
        {
            return new ReadOnlyShapeCollection(shapes.Where(s => s.Range.Start.Value >= range.Start.Value && s.Range.Start.Value <= range.End.Value).ToList());
        }

        internal void RemoveIn(DocumentRange range)
        {
            shapes.RemoveAll(s => s.Range.Start.Value >= range.Start.Value && s.Range.Start.Value < range.End.Value);
        }
    }
}
