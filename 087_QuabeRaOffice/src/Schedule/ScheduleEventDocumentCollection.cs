/*
 * Typed XPO collection of ScheduleAppDocumentItem objects, usable as a plain session collection or
 * as an association collection.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace QuabeRa.Office.Schedule
{
    public class ScheduleEventDocumentCollection : XPCollection<ScheduleAppDocumentItem>
    {
        //
        // Summary:
        //     Initializes a new instance of the DevExpress.Xpo.XPCollection class.
        public ScheduleEventDocumentCollection() : base() { }
        public ScheduleEventDocumentCollection(Session session) : base(session) { }
        /// <summary>
        /// Owner-and-member form: builds the collection for one object's association property.
        /// </summary>
        public ScheduleEventDocumentCollection(Session session, object theOwner, XPMemberInfo refProperty) : base(session, theOwner, refProperty) { }
    }
}
