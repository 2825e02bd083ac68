/*
 * Carries one row of an active batch search: the batch's dates, description, price method, deal
 * quantity and special price, a started flag, an optional coupon's UPC, price method, price and
 * deal quantity, a promo code and a release time.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    //dapper support class for searching active batches
    public class ActiveBatchRow
    {
        public int BatchId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string? Description { get; set; }
        public string? BatchPriceMethod { get; set; }
        public short BatchDealQty { get; set; }
        public decimal BatchSpecialPrice { get; set; }
        public bool HasStarted { get; set; }

        public string? CouponUpc { get; set; }
        public string? CoupPriceMethod { get; set; }
        public decimal CoupPrice { get; set; }
        public int CoupDealQty { get; set; }
        public int PromoCode { get; set; }
        
        public DateTime ReleasedTime { get; set; }
    }
}
