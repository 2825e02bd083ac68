/*
 * Describes one audited change: the audit type and action, the store and row, up to five key
 * strings, and the column with its new and old values. It also records the time, the application
 * and its context, the user, a correlation id, the database user and the host.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class Audit
    {
        public AuditType AuditType { get; set; }
        /// <summary>
        /// Every string property here starts as an empty string, so a new instance has no null text
        /// until one is set to null.
        /// </summary>
        public string AuditAction { get; set; } = "";
        public int StoreId { get; set; }
        public long RowId { get; set; }//key to records depending on table in question

        public string Key1 { get; set; } = "";
        public string Key2 { get; set; } = "";
        public string Key3 { get; set; } = "";
        public string Key4 { get; set; } = "";
        public string Key5 { get; set; } = "";

        public string ColName { get; set; } = "";

        public string NewVal { get; set; } = "";
        public string OldVal { get; set; } = "";
        /// <summary>
        /// The default takes the current UTC time, matching the name UtcTmsp.
        /// </summary>
        public DateTime UtcTmsp { get; set; } = DateTime.UtcNow;
        public string AppName { get; set; } = "";
        public string AppContext { get; set; } = "";
        public string AppUser { get; set; } = "";
        public string CorrId { get; set; } = "";
        public string DbUser { get; set; } = "";
        /// <summary>
        /// Reads the machine name when the object is constructed, so the name stays that of the
        /// host that built it unless it is reassigned.
        /// </summary>
        public string HostName { get; set; } = System.Environment.MachineName;
        public string RowDescr { get; set; } = "";
    }
}
