// Stand-in for DevExpress, which no registry serves: a calendar event as the scheduler's appointment mappings read and write it.
using System;

namespace DevExpress.Persistent.Base.General
{
    public interface IEvent
    {
        string Subject { get; set; }
        string Description { get; set; }
        DateTime StartOn { get; set; }
        DateTime EndOn { get; set; }
        bool AllDay { get; set; }
        string Location { get; set; }
        int Label { get; set; }
        int Status { get; set; }
        int Type { get; set; }
        string ResourceId { get; set; }
    }
}
