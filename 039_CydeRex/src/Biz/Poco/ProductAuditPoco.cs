/*
 * Maps a ProductAudit row that records one field change on a product. It holds the UPC and store,
 * the field name with its old and new values, and who made the change, when, from which source and
 * in which category.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("ProductAudit")]
    public class ProductAuditPoco
    {
        /// <summary>
        /// row_id is a string marked [Key]. Update and Delete match rows on it.
        /// </summary>
        [Key]
        public string row_id { get; set; }

        public DateTime audit_time { get; set; }

        public string audit_type { get; set; }

        public string user_name { get; set; }

        /// <summary>
        /// From here on the names are PascalCase while the first four are snake_case. Dapper maps
        /// each property to a column of exactly that name.
        /// </summary>
        public string Source { get; set; }

        public string Category { get; set; }

        public string Upc { get; set; }

        public string FieldName { get; set; }

        public string NewValue { get; set; }

        public string OldValue { get; set; }

        public string ExtraInfo { get; set; }

        /// <summary>
        /// Int16 limits StoreId to 32,767.
        /// </summary>
        public Int16 StoreId { get; set; }
    }
}
