/*
 * Event payload for a shape that was added, together with the diagram it belongs to, which the
 * base class stores.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public class AddShapeEvent : DiagramBaseEvent
    {

        public Telerik.Windows.Diagrams.Core.IShape Shape { get; private set; }

        public AddShapeEvent(Telerik.Windows.Diagrams.Core.IShape shape,Telerik.Windows.Controls.RadDiagram diagram) : base(diagram)
        {
            Shape = shape;

        }


    }
}
