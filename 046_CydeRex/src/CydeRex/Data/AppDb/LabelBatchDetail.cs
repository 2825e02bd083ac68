/*
 * Carries the values one label line can use: brand, description, size, normal and promoted prices,
 * supplier and SKU, display texts, ten attribute flags, aisle and position, group fields and batch
 * pricing. Every property is nullable apart from LabelBatchId, so a missing value reads as null
 * rather than zero or false.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class LabelBatchDetail
    {
        public int LabelBatchId { get; set; }
        public string? Upc { get; set; }
        public string? BrandName { get; set; }
        public string? BrandItemDescription { get; set; }
        public decimal? ProductSize { get; set; }
        public string? ProductUOM { get; set; }
        /// <summary>
        /// Raw prices sit beside text fields such as NormalFormattedPrice and
        /// PromotedFormattedPrice; nothing in this class keeps the two in step, so whatever fills
        /// it sets each separately.
        /// </summary>
        public decimal? NormalPrice { get; set; }
        public short? NormalDealQty { get; set; }
        public decimal? NormalPerUnitPrice { get; set; }
        public string? SupplierId { get; set; }
        public string? SupplierSKU { get; set; }
        public short? PackageSize { get; set; }
        public string? SMI { get; set; }
        public bool? IsDsd { get; set; }
        public bool? IsDiscontinued { get; set; }
        public string? SoldAs { get; set; }
        public string? DisplayBrand { get; set; }
        public string? DisplayDescription { get; set; }
        public string? DisplayComment1 { get; set; }
        public string? DisplayComment2 { get; set; }
        public string? DisplayComment3 { get; set; }
        /// <summary>
        /// The ten attribute flags are numbered, not named, and each can be true, false or null.
        /// </summary>
        public bool? ItemAttribute1 { get; set; }
        public bool? ItemAttribute2 { get; set; }
        public bool? ItemAttribute3 { get; set; }
        public bool? ItemAttribute4 { get; set; }
        public bool? ItemAttribute5 { get; set; }
        public bool? ItemAttribute6 { get; set; }
        public bool? ItemAttribute7 { get; set; }
        public bool? ItemAttribute8 { get; set; }
        public bool? ItemAttribute9 { get; set; }
        public bool? ItemAttribute10 { get; set; }
        /// <summary>
        /// The Group-prefixed fields, here and GroupComment below, form a separate set from the
        /// item's own brand, description and size.
        /// </summary>
        public string? GroupSizeRange { get; set; }
        public string? GroupBrandName { get; set; }
        public string? GroupItemDescription { get; set; }
        public int? GroupPrintQty { get; set; }
        public string? NormalFormattedPrice { get; set; }
        public string? PromotedFormattedPrice { get; set; }
        public string? LabelSize { get; set; }
        public DateTime? PromotedStartDate { get; set; }
        public DateTime? PromotedEndDate { get; set; }
        public string? PromotedSaveAmountText { get; set; }
        public string? PromotedComment { get; set; }
        public string? FormattedUpc { get; set; }
        public string? ProductStatus { get; set; }
        public string? ProductStatusDescription { get; set; }
        public bool? IsWic { get; set; }
        public string? AisleName { get; set; }
        public int? AisleSort { get; set; }
        public string? PositionName { get; set; }
        public int? PositionSort { get; set; }
        public string? GroupComment { get; set; }
        /// <summary>
        /// Size and unit also exist separately as ProductSize and ProductUOM; this combined string
        /// is set on its own and not derived from them.
        /// </summary>
        public string? ProductSizeAndUOM { get; set; }
        public string? SalesVelocityIndicator { get; set; }
        public string? SupplierName { get; set; }
        public int? PositionSeq { get; set; }
        public int? BatchId { get; set; }
        public bool? IsDepositLink { get; set; }
        public int? SectionId { get; set; }
        public short? DepartmentId { get; set; }
        /// <summary>
        /// Batch quantity and prices are nullable, so a missing batch value reads as null, not
        /// zero.
        /// </summary>
        public short? BatchDealQty { get; set; }
        public decimal? BatchSpecialPrice { get; set; }
        public decimal? BatchDealPrice { get; set; }
        public string? ReducedSalePrice { get; set; }
        public string? CouponReductionAmount { get; set; }
    }
}
