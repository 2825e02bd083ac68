/*
 * Pairs the sending diagram with a note source, given either as a diagram shape or as a shape
 * item, one per constructor.
 */
namespace QuabeRa.Diagram.Core.Events
{
   public class ShowShapeNoteEvent
    {
      
        /// <summary>
        /// Item stays null with this constructor, and Shape stays null with the other, so handlers
        /// must test both before use.
        /// </summary>
        public ShowShapeNoteEvent(Telerik.Windows.Controls.RadDiagram diagram,QuabeRa.Diagram.Core.Interfaces.INoteShape shape)
        {
            Shape = shape;
            Sender = diagram;
        }

        public ShowShapeNoteEvent(Telerik.Windows.Controls.RadDiagram diagram, QuabeRa.Diagram.Core.Interfaces.INoteShapeItem item)
        {
            Sender = diagram;
            Item = item;
        }

        public Telerik.Windows.Controls.RadDiagram Sender { get; private set; }

        public QuabeRa.Diagram.Core.Interfaces.INoteShape Shape { get; private set; }

        public QuabeRa.Diagram.Core.Interfaces.INoteShapeItem Item { get; private set; }

    }
}
