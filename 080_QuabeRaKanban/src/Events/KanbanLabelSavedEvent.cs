using QuabeRa.Office.Kanban;

namespace QuabeRa.Modules.Kanban.Events
{
    /// <summary>
    /// A label of a board was added or changed; open boards show it.
    /// </summary>
    public class KanbanLabelSavedEvent
    {
        public KanbanLabelSavedEvent(KanbanLabel label)
        {
            Label = label;
        }

        public KanbanLabel Label { get; }
    }
}
