// Stand-in for DevExpress, which no registry serves: the XAF workflow tracking participant that hands each tracking record to its TrackReceived subscribers.
using System;
using System.Activities.Tracking;

namespace DevExpress.Workflow.Utils
{
    public class TrackingParticipantBase : TrackingParticipant
    {
        public event EventHandler<TrackingEventArgs> TrackReceived;

        protected override void Track(TrackingRecord record, TimeSpan timeout)
        {
            TrackReceived?.Invoke(this, new TrackingEventArgs(record));
        }
    }
}
