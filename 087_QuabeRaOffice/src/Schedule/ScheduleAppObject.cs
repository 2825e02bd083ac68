using System.ComponentModel;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Collections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Schedule.Interfaces;

namespace QuabeRa.Office.Schedule
{
    /// <summary>
    /// An appointment of a schedule project, with its note, web page, links and attached documents.
    /// </summary>
    [NoNavigation]
    public class ScheduleAppObject : ScheduleEventBase, IScheduleEvent
    {
        private string url;
        private string note;
        private ScheduleProjectObject project;
        private XpoList<IUrlLink> links;
        private ScheduleEventDocumentCollection documents;

        public ScheduleAppObject() : base() { }
        public ScheduleAppObject(Session session) : base(session) { }

        [Size(500)]
        public string Url
        {
            get { return this.url; }
            set { base.SetProperty(ref this.url, value, "Url"); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Note
        {
            get { return this.note; }
            set { base.SetProperty(ref this.note, value, "Note"); }
        }

        [Association("Schedule-ProjectAppointments")]
        public ScheduleProjectObject Project
        {
            get { return project; }
            set { base.SetProperty(ref project, value, "Project"); }
        }

        public ISyncList<IUrlLink> Links
        {
            get
            {
                if (links == null)
                    links = new XpoList<IUrlLink>(AppLinks);
                return links;
            }
        }

        [Association("Event-Links")]
        [Aggregated]
        [Browsable(false)]
        public XPCollection<ScheduleAppLink> AppLinks
        {
            get { return GetCollection<ScheduleAppLink>("AppLinks"); }
        }

        [Association("Event-Documents")]
        [Aggregated]
        [Browsable(false)]
        public ScheduleEventDocumentCollection Documents
        {
            get
            {
                if (documents == null)
                    documents = new ScheduleEventDocumentCollection(Session, this, ClassInfo.GetMember("Documents"));
                return documents;
            }
        }
    }
}
