using System;

namespace QuabeRa.Automation.Core.Tracking
{
    /// <summary>
    /// One stored tracking row: the workflow instance, when it was written, its text and the
    /// activity it is about.
    /// </summary>
    public interface ITrackingRecord
    {
        Guid InstanceId { get; set; }

        DateTime DateTime { get; set; }

        string Data { get; set; }

        string ActivityId { get; set; }
    }
}
