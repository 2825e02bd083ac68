/*
 * Maps a SupplierProduct row: one supplier's terms for one UPC. These include cost, package size,
 * container cost and UPC, case UPC and SKU, MSRP and pack MSRP with its quantity, markup id, case
 * weight, and whether the item is authorized for receiving and for ordering.
 */
using Dapper.Contrib.Extensions;

namespace CydeRex.Biz.Poco
{
    [Table("SupplierProduct")]
    public class SupplierProductPoco
    {
        /// <summary>
        /// SupplierId and Upc are both [Key], so Update and Delete match on the pair and
        /// Dapper.Contrib's single-key Get&lt;T&gt; cannot load this type.
        /// </summary>
        [Key]
        public string SupplierId { get; set; }
        [Key]
        public string Upc { get; set; }
        public decimal ProductCost { get; set; }
        public short PackageSize { get; set; }
        public decimal ContainerCost { get; set; }
        public string ContainerUpc { get; set; }
        public string CaseUpc { get; set; }
        public string SupplierSku { get; set; }
        public decimal Msrp { get; set; }
        public decimal PackMsrp { get; set; }
        public short PackMsrpQty { get; set; }
        public int MarkupId { get; set; }
        public decimal CaseWeight { get; set; }
        public string SMI { get; set; }
        public bool IsAuthorizedForReceiving { get; set; }
        public bool IsAuthorizedForOrdering { get; set; }
    }
}
