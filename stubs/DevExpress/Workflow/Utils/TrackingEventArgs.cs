// Stand-in for DevExpress, which no registry serves: one tracking record received by a TrackingParticipantBase.
using System;
using System.Activities.Tracking;

namespace DevExpress.Workflow.Utils
{
    public class TrackingEventArgs : EventArgs
    {
        public TrackingEventArgs(TrackingRecord record)
        {
            Record = record;
        }

        public TrackingRecord Record { get; }
    }
}
