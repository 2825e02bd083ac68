using QuabeRa.Office.Gantt.Interfaces;

namespace QuabeRa.Gantt.Services
{
    /// <summary>
    /// A resource of a project was added or renamed; open Gantt views replace its old caption in
    /// their tasks.
    /// </summary>
    public class GanttResourceChangedEvent
    {
        public GanttResourceChangedEvent(IGanttResource resource, string originalCaption)
        {
            Resource = resource;
            OriginalCaption = originalCaption;
        }

        public IGanttResource Resource { get; }

        public string OriginalCaption { get; }
    }
}
