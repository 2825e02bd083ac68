using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Office.Schedule
{
    /// <summary>
    /// A web link kept on an appointment.
    /// </summary>
    [NoNavigation]
    public class ScheduleAppLink : CalneMex, IUrlLink
    {
        private string caption;
        private string link;
        private string description;
        private ScheduleAppObject appointment;

        public ScheduleAppLink() : base() { }
        public ScheduleAppLink(Session session) : base(session) { }

        public string Caption
        {
            get { return this.caption; }
            set { base.SetProperty(ref this.caption, value, "Caption"); }
        }

        [Size(500)]
        public string Link
        {
            get { return this.link; }
            set { base.SetProperty(ref this.link, value, "Link"); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return this.description; }
            set { base.SetProperty(ref this.description, value, "Description"); }
        }

        [Association("Event-Links")]
        public ScheduleAppObject Appointment
        {
            get { return appointment; }
            set { base.SetProperty(ref appointment, value, "Appointment"); }
        }
    }
}
