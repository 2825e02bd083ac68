// Stand-in for DevExpress, which no registry serves: the floating objects found in a range.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class ReadOnlyShapeCollection : ReadOnlyCollection<Shape>
    {
        internal ReadOnlyShapeCollection(IList<Shape> shapes) : base(shapes)
        {
        }
    }
}
