using System;
using DevExpress.Xpo;
using QuabeRa.Automation.Core.Tracking;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Automation.BusinessObjects
{
    /// <summary>
    /// A tracking row written by AutomationTrackingParticipant for a script instance.
    /// </summary>
    public class AutomationTrackingObject : CalneMex, ITrackingRecord
    {
        private Guid instanceId;
        private DateTime dateTime;
        private string data;
        private string activityId;

        public AutomationTrackingObject(Session session) : base(session)
        {
        }

        public Guid InstanceId
        {
            get { return instanceId; }
            set { SetProperty(ref instanceId, value); }
        }

        public DateTime DateTime
        {
            get { return dateTime; }
            set { SetProperty(ref dateTime, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Data
        {
            get { return data; }
            set { SetProperty(ref data, value); }
        }

        public string ActivityId
        {
            get { return activityId; }
            set { SetProperty(ref activityId, value); }
        }
    }
}
