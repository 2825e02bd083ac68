/*
 * Maps a ProductBatchDetail row, the settings for one UPC within one product batch. These include
 * price method, deal quantity and price, special price, multi-price group, coupon and promo data,
 * start and end flags, and a label batch link.
 */
using Dapper.Contrib.Extensions;

namespace CydeRex.Biz.Poco
{
    [Table("ProductBatchDetail")]
    public class ProductBatchDetailPoco
    {
        /// <summary>
        /// UPC and BatchId are both marked [Key]. Update and Delete match a row on the pair, and
        /// Dapper.Contrib's Get&lt;T&gt;, which takes a single key, cannot load this type.
        /// </summary>
        [Key]
        public string UPC { get; set; }
        [Key]
        public int BatchId { get; set; }
        public string BatchPriceMethod { get; set; }
        public short BatchDealQty { get; set; }
        public decimal BatchSpecialPrice { get; set; }
        public decimal BatchDealPrice { get; set; }
        public short BatchMultiPriceGroup { get; set; }
        public bool Advertised { get; set; }
        public string CouponUPC { get; set; }
        public int PromoCode { get; set; }
        public int ForcePosValid { get; set; }
        public bool HasStarted { get; set; }
        public bool HasEnded { get; set; }
        /// <summary>
        /// Shares its name with LabelBatchHeaderPoco's key.
        /// </summary>
        public int LabelBatchId { get; set; }
    }
}
