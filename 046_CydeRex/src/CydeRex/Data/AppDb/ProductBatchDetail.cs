/*
 * Holds a UPC's pricing within one batch, and treats two instances as equal when UPC and BatchId
 * both match, ignoring every other field.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace CydeRex.Data.AppDb
{
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300", Justification = "Reviewed.")]
    public class ProductBatchDetail : IEquatable<ProductBatchDetail>
    {        
        public string? UPC { get; set; }
        public int BatchId { get; set; }
        public string? BatchPriceMethod { get; set; }
        public short? BatchDealQty { get; set; }
        public decimal? BatchSpecialPrice { get; set; }
        public decimal? BatchDealPrice { get; set; }
        public short? BatchMultiPriceGroup { get; set; }
        public bool Advertised { get; set; }
        public string? CouponUPC { get; set; }
        public int? PromoCode { get; set; }
        public int? ForcePosValid { get; set; }
        public bool HasStarted { get; set; }
        public bool HasEnded { get; set; }
        public int? LabelBatchId { get; set; }

        public bool Equals(ProductBatchDetail other)
        {
            return UPC == other.UPC && BatchId == other.BatchId;
        }

        public override int GetHashCode()
        {
            int hash = 27;
            // Seed 27 and factor 13 mix the same two keys Equals uses: for UPC hash h and BatchId
            // 5 the result is 13 * (351 + h) + 5, which wraps around on overflow in an unchecked
            // context.
            hash = (13 * hash) + UPC.GetHashCode();
            return (13 * hash) + BatchId.GetHashCode();
        }
    }
}
