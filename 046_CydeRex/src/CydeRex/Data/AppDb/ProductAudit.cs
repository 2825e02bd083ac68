/*
 * Records one product change: row id, time, type, user, source, category, UPC, changed field with
 * new and old values, extra info and an optional store.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class ProductAudit
    {
        public int row_id { get; set; }
        public DateTime audit_time { get; set; }
        public string? audit_type { get; set; }
        public string? user_name { get; set; }
        public string? Source { get; set; }
        public string? Category { get; set; }
        public string? Upc { get; set; }
        public string? FieldName { get; set; }
        public string? NewValue { get; set; }
        public string? OldValue { get; set; }
        public string? ExtraInfo { get; set; }
        public short? StoreId { get; set; }
    }

}
