/*
 * Base for events tied to a RadDiagram, where the constructor stores the diagram in a private
 * field that the Diagram property exposes.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public abstract class DiagramBaseEvent
    {

        private Telerik.Windows.Controls.RadDiagram diagram;

        public DiagramBaseEvent(Telerik.Windows.Controls.RadDiagram diagram) {
            this.diagram = diagram;
                }

        public Telerik.Windows.Controls.RadDiagram Diagram
        {
            get
            {
                return this.diagram;
            }
            // Only derived events can replace the diagram after construction, and null is accepted
            // both here and in the constructor.
            protected set
            {
                this.diagram = value;
            }
        }
    }
}
