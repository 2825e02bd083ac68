using System.ComponentModel;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Office.Schedule
{
    /// <summary>
    /// A document attached to an appointment, kept by its key and content type.
    /// </summary>
    [NoNavigation]
    public class ScheduleAppDocumentItem : CalneMex, IDocumentModuleObject
    {
        private string name;
        private string description;
        private string documentId;
        private string documentType;
        private ContentTypeEnum contentType;
        private ScheduleAppObject scheduleEvent;

        public ScheduleAppDocumentItem() : base() { }
        public ScheduleAppDocumentItem(Session session) : base(session) { }

        public string Name
        {
            get { return this.name; }
            set { base.SetProperty(ref this.name, value, "Name"); }
        }

        public string Description
        {
            get { return this.description; }
            set { base.SetProperty(ref this.description, value, "Description"); }
        }

        public string DocumentId
        {
            get { return this.documentId; }
            set { base.SetProperty(ref this.documentId, value, "DocumentId"); }
        }

        [Browsable(false)]
        public string DocumentType
        {
            get { return this.documentType; }
            set { base.SetProperty(ref this.documentType, value, "DocumentType"); }
        }

        public ContentTypeEnum ContentType
        {
            get { return this.contentType; }
            set { base.SetProperty(ref this.contentType, value, "ContentType"); }
        }

        [Association("Event-Documents")]
        public ScheduleAppObject ScheduleEvent
        {
            get { return scheduleEvent; }
            set { base.SetProperty(ref scheduleEvent, value, "ScheduleEvent"); }
        }
    }
}
