using System;
using DevExpress.Persistent.Base.General;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Office.Schedule
{
    /// <summary>
    /// A calendar event with the fields the scheduler maps its appointments to, shared between resources.
    /// </summary>
    public abstract class ScheduleEventBase : CalneMex, IEvent
    {
        private string subject;
        private string description;
        private DateTime startOn;
        private DateTime endOn;
        private bool allDay;
        private string location;
        private int label;
        private int status;
        private int type;
        private string resourceId;

        public ScheduleEventBase() : base() { }
        public ScheduleEventBase(Session session) : base(session) { }

        public string Subject
        {
            get { return this.subject; }
            set { base.SetProperty(ref this.subject, value, "Subject"); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return this.description; }
            set { base.SetProperty(ref this.description, value, "Description"); }
        }

        public DateTime StartOn
        {
            get { return this.startOn; }
            set { base.SetProperty(ref this.startOn, value, "StartOn"); }
        }

        public DateTime EndOn
        {
            get { return this.endOn; }
            set { base.SetProperty(ref this.endOn, value, "EndOn"); }
        }

        public bool AllDay
        {
            get { return this.allDay; }
            set { base.SetProperty(ref this.allDay, value, "AllDay"); }
        }

        public string Location
        {
            get { return this.location; }
            set { base.SetProperty(ref this.location, value, "Location"); }
        }

        public int Label
        {
            get { return this.label; }
            set { base.SetProperty(ref this.label, value, "Label"); }
        }

        public int Status
        {
            get { return this.status; }
            set { base.SetProperty(ref this.status, value, "Status"); }
        }

        public int Type
        {
            get { return this.type; }
            set { base.SetProperty(ref this.type, value, "Type"); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string ResourceId
        {
            get { return this.resourceId; }
            set { base.SetProperty(ref this.resourceId, value, "ResourceId"); }
        }

        [Association("Event-Resource")]
        public XPCollection<ScheduleResourceObject> Resources
        {
            get { return GetCollection<ScheduleResourceObject>("Resources"); }
        }
    }
}
