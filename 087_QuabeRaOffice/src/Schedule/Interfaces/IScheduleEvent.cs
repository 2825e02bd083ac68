/*
 * Extends the DevExpress event, reminder and notification contracts with a URL, a note, and lists
 * of links and documents. It also exposes Save, Delete and the XPO Session directly.
 */
using DevExpress.Persistent.Base.General;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Interfaces;
using DevExpress.Xpo;

namespace QuabeRa.Office.Schedule.Interfaces {
    public interface IScheduleEvent : IEvent, IReminderEvent, ISupportNotifications
    {
        string Url { get; set; }
        string Note { get; set; }
        ISyncList<IUrlLink> Links { get; }
        ScheduleEventDocumentCollection Documents { get; }
        void Save();
        void Delete();
        Session Session { get; }
    }
}
