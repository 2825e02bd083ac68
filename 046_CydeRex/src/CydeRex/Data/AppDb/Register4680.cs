/*
 * Holds one item's register settings per store: its POS description, flags for sales, coupon and
 * quantity rules, user flags and data, a link code and a deposit link.
 */
namespace CydeRex.Data.AppDb
{
    public class Register4680
    {
        public string? UPC { get; set; }
        public string? POSDescription { get; set; }
        public bool Advertized { get; set; }
        public bool KeepItemMovement { get; set; }
        public bool PriceRequired { get; set; }
        public bool WeightPriceRequired { get; set; }
        public short CouponFamilyCurrent { get; set; }
        public short CouponFamilyPrevious { get; set; }
        public bool Discountable { get; set; }
        public bool CouponMultiple { get; set; }
        public bool ExceptLogItemSale { get; set; }
        public bool QtyAllowed { get; set; }
        public bool QtyRequired { get; set; }
        public bool AuthSale { get; set; }
        public bool RestrictSaleHours { get; set; }
        public bool TerminalItemRecord { get; set; }
        public bool AllowPrint { get; set; }
        public bool User1 { get; set; }
        public bool User2 { get; set; }
        public bool User3 { get; set; }
        public bool User4 { get; set; }
        public short? UserData1 { get; set; }
        public short? UserData2 { get; set; }
        public bool ApplyPoints { get; set; }
        public short? LinkCode { get; set; }
        public byte ItemLinkToDeposit { get; set; }
        public short StoreID { get; set; }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy; every field is a value type or an immutable
            // string, so the copy can be changed without touching the original, and callers cast
            // the returned object back to Register4680.
            return MemberwiseClone();
        }
    }
}
