/*
 * Notes that a shape's topic type changed, carrying that shape in a publicly writable property.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public class ShapeTopicTypeChangedEvent
    {

        public ShapeTopicTypeChangedEvent(Telerik.Windows.Diagrams.Core.IShape shape)
        {
            this.Shape = shape;
        }

        public Telerik.Windows.Diagrams.Core.IShape Shape { get; set; }
    }
}
