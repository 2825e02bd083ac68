/*
 * Signals that a diagram was saved, carrying only the diagram itself.
 */
namespace QuabeRa.Diagram.Core.Events
{
    public class DiagramSavedEvent : DiagramBaseEvent
    {
        public DiagramSavedEvent(Telerik.Windows.Controls.RadDiagram diagram) : base(diagram)
        {
        }
    }
}
