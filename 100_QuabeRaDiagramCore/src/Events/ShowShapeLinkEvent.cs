/*
 * Carries the sending diagram together with a link target, which is either a diagram shape or a
 * shape item depending on which constructor was used.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public class ShowShapeLinkEvent
    {
 
        /// <summary>
        /// Leaves Item null, as the other constructor leaves Shape null, so handlers must check
        /// which of the two is set.
        /// </summary>
        public ShowShapeLinkEvent(Telerik.Windows.Controls.RadDiagram diagram ,QuabeRa.Diagram.Core.Interfaces.ILinkShape shape)
        {
            Shape = shape;
            Sender = diagram;
        }

        public ShowShapeLinkEvent(Telerik.Windows.Controls.RadDiagram diagram, QuabeRa.Diagram.Core.Interfaces.ILinkShapeItem item)
        {
            Item = item;
            Sender = diagram;
        }

        public Telerik.Windows.Controls.RadDiagram Sender { get; private set; }

        public QuabeRa.Diagram.Core.Interfaces.ILinkShape Shape { get; private set; }

        public QuabeRa.Diagram.Core.Interfaces.ILinkShapeItem Item { get; private set; }
    }
}
