/*
 * Toolbox entry that creates a DiagramShape with this item's Geometry, the same geometry
 * VectorToolboxItem draws as the toolbox icon.
 */
using System.Windows.Media;
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Library
{
    public class DiagramToolboxItem : VectorToolboxItem
    {
        public DiagramToolboxItem()
            : base()
        {
        }

        public override object CreateShape()
        {
            return new DiagramShape()
            {
                Geometry = Geometry
            };
        }
    }
}
