/*
 * Shape item type for graphics, adding nothing to ShapeItem.
 */
namespace QuabeRa.Diagram.Core.Models
{
    public class GraphicItem : ShapeItem
    {
        public GraphicItem()
            : base()
        {

        }
    }
}
