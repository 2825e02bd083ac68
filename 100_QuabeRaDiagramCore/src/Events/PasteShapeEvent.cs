/*
 * Announces a pasted shape, assigned through the base class's protected Shape setter.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public class PasteShapeEvent : ShapeEventBase
    {
      
        public PasteShapeEvent(Telerik.Windows.Diagrams.Core.IShape shape)
        {
            Shape = shape ;
        }

    }
}
