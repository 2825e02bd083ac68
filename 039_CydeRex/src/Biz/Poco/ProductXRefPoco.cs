/*
 * Maps a ProductXRef row, a product cross-reference keyed by UPC. It holds size and unit of
 * measure, brand and order descriptions, section, availability and status dates, supplier and
 * supplier SKU, pack size, cost, case weight and case UPC, plus shipping fields.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    /// <summary>
    /// No property has a key attribute, so Dapper.Contrib's Insert writes every column, UPC
    /// included, as set.
    /// </summary>
    [Table("ProductXRef")]
    public class ProductXRefPoco
    {
        public string UPC { get; set; }
        public decimal ProductSize { get; set; }
        public string ProductUOM { get; set; }
        public string BrandName { get; set; }
        public string BrandItemDescription { get; set; }
        public string OrdDescription { get; set; }
        public int SectionId { get; set; }
        public DateTime ProductAvailableDate { get; set; }
        public string ProductStatus { get; set; }
        public DateTime StatusModifiedDate { get; set; }
        /// <summary>
        /// SupplierId is an int here, whereas CostBatchHeaderPoco, MsrpBatchHeaderPoco and
        /// SupplierProductPoco hold it as a string, so compare across them only after converting.
        /// </summary>
        public int SupplierId { get; set; }
        public string SupplierSKU { get; set; }
        /// <summary>
        /// PackageSize is an int here but a short in SupplierProductPoco.
        /// </summary>
        public int PackageSize { get; set; }
        public decimal ProductCost { get; set; }
        public decimal CaseWeight { get; set; }
        public string CaseUPC { get; set; }
        public string SMI { get; set; }
        public string FAC { get; set; }
        public string PRI { get; set; }
        public string ShipType { get; set; }

    }
}
