/*
 * Describes one product batch type: its name and group, whether it affects pricing, its priority,
 * promoted and disabled flags, and sort keys for group and bucket.
 */
using Dapper.Contrib.Extensions;

namespace CydeRex.Biz.Poco
{
    /// <summary>
    /// There is no [Table] attribute, so Dapper.Contrib derives the table name from the class name.
    /// </summary>
    public class ProductBatchType
    {
        [Key]
        public int ProductBatchTypeId { get; set; }

        public string TypeName { get; set; }

        public string GroupName { get; set; }

        public bool AffectsPricing { get; set; }

        public short Priority { get; set; }
        public bool IsPromoted { get; set; }
        public bool IsDisabled { get; set; }
        /// <summary>
        /// These two sort values are in snake_case while the rest are PascalCase; each name is
        /// mapped to a column as written.
        /// </summary>
        public int group_sort { get; set; }
        public int bucket_sort { get; set; }
    }
}
