/*
 * Pairs the sending diagram with text content, given either as an RTF shape or as a text shape
 * item.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public class ShowShapeTextEvent 
    {


        /// <summary>
        /// Item stays null with this constructor and Shape stays null with the other, so receivers
        /// must check which one is present.
        /// </summary>
        public ShowShapeTextEvent(Telerik.Windows.Controls.RadDiagram diagram ,QuabeRa.Diagram.Core.Interfaces.IRtfShape shape)
        {
            Sender = diagram;
            Shape = shape;
        }

        public ShowShapeTextEvent(Telerik.Windows.Controls.RadDiagram diagram ,QuabeRa.Diagram.Core.Interfaces.ITextShapeItem item)
        {
            Sender = diagram;
            Item = item;
        }

        public Telerik.Windows.Controls.RadDiagram Sender { get; private set; }

        public QuabeRa.Diagram.Core.Interfaces.IRtfShape Shape { get; private set; }

        public QuabeRa.Diagram.Core.Interfaces.ITextShapeItem Item { get; private set; }
    }
}
