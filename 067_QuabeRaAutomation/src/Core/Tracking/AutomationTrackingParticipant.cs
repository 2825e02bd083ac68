/*
 * Writes workflow tracking records to storage as rows of a configurable type that implements
 * ITrackingRecord. For each record it builds a text from the helper's description of whichever
 * record kinds the record matches. It then saves one row with the instance id, the local time,
 * that text and, for activity state records, the activity id. Exceptions are wrapped with record
 * details and logged through Tracer instead of leaving Track.
 */
using DevExpress.Persistent.Base;
using DevExpress.Workflow;
using DevExpress.Workflow.Utils;
using DevExpress.Xpo;
using System;
using System.Activities.Tracking;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Automation.Core.Tracking
{
    public class AutomationTrackingParticipant : TrackingParticipantBase
    {
        public Type TrackingRecordType { get; set; }

        public AutomationTrackingParticipant(Type trackingRecordType)
        {
            // A null type falls back to AutomationTrackingObject.
            if (trackingRecordType is null)
            {
                TrackingRecordType = typeof(BusinessObjects.AutomationTrackingObject);
                return;
            }

            TrackingRecordType = trackingRecordType;
        }

        protected override void Track(TrackingRecord record, TimeSpan timeout)
        {
            base.Track(record, timeout);
            // Declared outside the try so that the catch can report the activity id found before
            // the failure.
            var cAct = string.Empty;
            try
            {
                string info = string.Empty;

                if (record is WorkflowInstanceRecord wRecord)
                {
                    info = string.Concat(info, TrackingParticipantHelper.GetInfo(wRecord));
                }
                if (record is ActivityStateRecord asRecord)
                {
                    cAct = asRecord.Activity.Id;

                    info = string.Concat(info, TrackingParticipantHelper.GetInfo(asRecord));
                }
                // Custom records add text only when they carry data.
                if (record is CustomTrackingRecord cRecord && cRecord.Data.Count > 0)
                {
                    info = string.Concat(info, TrackingParticipantHelper.GetInfo(cRecord));
                }
                if (record is FaultPropagationRecord fpRecord)
                {
                    info = string.Concat(info, TrackingParticipantHelper.GetInfo(fpRecord));
                }
                // Record kinds not matched above produce empty text, and no row is written for
                // them.
                if (!string.IsNullOrEmpty(info))
                {
                    using (IDbSession manager = TypeRepository.GetItem<IConnectionManager>().GetSession())
                    {
                        ITrackingRecord newObject = (ITrackingRecord)manager.GetNewObject(TrackingRecordType);
                        newObject.InstanceId = record.InstanceId;
                        newObject.DateTime = DateTime.Now;
                        newObject.Data = info;
                        newObject.ActivityId = cAct;
                        manager.Save();

                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown; the record's type, instance id, record
                // number, event time and activity id are attached to it.
                Exception exception = new Exception(ex.Message, ex);
                exception.Data.Add("record.GetType", record.GetType());
                exception.Data.Add("record.InstanceId", record.InstanceId);
                exception.Data.Add("record.RecordNumber", record.RecordNumber);
                exception.Data.Add("record.EventTime", record.EventTime);
                exception.Data.Add("activityId", cAct);

                Tracer.LogError(exception);
            }
        }
    }
}
