/*
 * Holds a product's master data: type, brand, description, status, department and section, size
 * and unit, dates, and a receive-by-weight flag; every property is nullable.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class Product
    {
        public string? Upc { get; set; }
        public string? ProductType { get; set; }
        public int? BrandId { get; set; }
        public string? BrandItemDescription { get; set; }
        public string? ProductStatus { get; set; }
        /// <summary>
        /// A string, unlike the other date properties, so no date conversion happens here.
        /// </summary>
        public string? StatusModifiedDate { get; set; }
        public DateTime? ProductAvailableDate { get; set; }
        public short? DepartmentId { get; set; }
        public int? SectionId { get; set; }
        public decimal? ProductSize { get; set; }
        public string? ProductUom { get; set; }
        public DateTime? CreateDate { get; set; }
        public bool? ReceiveByWeight { get; set; }
        public DateTime? NewItemReviewDate { get; set; }
    }

}
