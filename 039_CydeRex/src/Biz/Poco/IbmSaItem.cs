using System;
using System.Linq;

namespace CydeRex.Biz.Poco
{
    /// <summary>
    /// No Table attribute, so Dapper.Contrib maps this to the pluralised name "IbmSaItems".
    /// </summary>
    public class IbmSaItem
    {
        // IBM_SA_Item_File Position, 55-60, ItemCode
        [Dapper.Contrib.Extensions.ExplicitKeyAttribute]
        public string ItemCode { get; set; }

        // IBM_SA_Item_File Position 90-110, ItemName
        public string ItemName { get; set; }

        // IBM_SA_Item_File Position 109-110, Department
        public Int16 Department { get; set; }

        // IBM_SA_Item_File Position 171,192, Item Type
        public int ItemType { get; set; }

        // IBM_SA_Item_File Position 179-180, Price Method
        public int PriceMethod { get; set; }

        // IBM_SA_Item_File Position 181-186 Sale Price
        public decimal SalePrice { get; set; }

        // IBM_SA_Item_File Position 187-192
        public decimal DealPrice { get; set; }

        // IBM_SA_Item_File Position 176-177
        public int SaleQuantity { get; set; }

        // IBM_SA_Item_File Position 178
        public int MPGroup { get; set; }

        // IBM_SA_Item_File Position 113
        // 0x80	Quantity Not Allowed
        public bool QtyNotAllowed_Indicate0x80 { get; set; }

        // IBM_SA_Item_File Position 113
        // 0x40	Weight/Large Amount Price entry required
        public bool WeightPriceRequired_Indicate0x40 { get; set; }

        // IBM_SA_Item_File Position 113
        // 0x20	Quantity Entry Required
        public bool QtyRequired_Indicate0x20 { get; set; }

        // IBM_SA_Item_File Position 113
        // 0x10	Price entry required
        public bool PriceRequired_Indicate0x10 { get; set; }

        // IBM_SA_Item_File Position 113
        // 0x08	Excluded from Item Sales Logging
        public bool ExceptLogItemSale_Indicate0x08 { get; set; }

        // IBM_SA_Item_File Position 113
        // 0x04	Not Authorized for Sale
        public bool NotAuthForSale_Indicate0x04 { get; set; }

        // IBM_SA_Item_File Position 113
        // 0x02	Not Authorized during Restricted Hours
        public bool NotAuthDuringRestrictedHours_Indicate0x02 { get; set; }

        // IBM_SA_Item_File Position 113
        // 0x01	Record no item movement kept
        public bool NoItemMovementKept_Indicate0x01 { get; set; }

        // IBM_SA_Item_File Position 111-112
        public int CouponFamilyCurrent { get; set; }

        // IBM_SA_Item_File Position 161-162
        public int CouponFamilyPrevious { get; set; }

        // IBM_SA_Item_File Position 114-119
        public string LinkedItemCode { get; set; }

        // IBM_SA_Item_File Position 122
        // 0x80	No Shelf Label
        public bool NoShelfLabel_Indicate1Ax80 { get; set; }

        // IBM_SA_Item_File Position 122
        // 0x40	Item record not used (not terminal item)
        public bool NotTerminalItemRecord_Indicate1Ax40 { get; set; }

        // IBM_SA_Item_File Position 122
        // 0x20	Item is to be sold for points only
        public bool PointsOnly_Indicate1Ax20 { get; set; }

        // IBM_SA_Item_File Position 122
        // 0x10	Item Links to deposit amount
        public bool ItemLinksToDeposit_Indicate1Ax10 { get; set; }

        // IBM_SA_Item_File Position 122
        // 0x08	User Flag 1
        public bool UserFlag1_Indicate1Ax08 { get; set; }

        // IBM_SA_Item_File Position 122
        // 0x04	User Flag 2
        public bool UserFlag2_Indicate1Ax04 { get; set; }

        // IBM_SA_Item_File Position 122
        // 0x02	User Flag 3
        public bool UserFlag3_Indicate1Ax02 { get; set; }

        // IBM_SA_Item_File Position 122
        // 0x01	User Flag 4
        public bool UserFlag4_Indicate1Ax01 { get; set; }

        // IBM_SA_Item_File Position 121
        // 0x80	A: Taxable
        public bool TaxA_Indicate1x80 { get; set; }

        // IBM_SA_Item_File Position 121
        // 0x40	B: Taxable
        public bool TaxB_Indicate1x40 { get; set; }

        // IBM_SA_Item_File Position 121
        // 0x20	C: Taxable
        public bool TaxC_Indicate1x20 { get; set; }

        // IBM_SA_Item_File Position 121
        // 0x10	D: Taxable
        public bool TaxD_Indicate1x10 { get; set; }

        // IBM_SA_Item_File Position 121
        // 0x08	Food Stamp (F)
        public bool FoodStamp_Indicate1x08 { get; set; }

        // IBM_SA_Item_File Position 121
        // 0x04	Trading Stamp
        public bool TradingStamp_Indicate1x04 { get; set; }

        // IBM_SA_Item_File Position 121
        // 0x02	Non-Discountable
        public bool NonDiscountable_Indicate1x02 { get; set; }

        // IBM_SA_Item_File Position 121
        // 0x01	Coupon Value Multiplication not allowed
        public bool CouponValueMultNotAllowed_Indicate1x01 { get; set; }

        // IBM_SA_Item_File Position 123-126
        public int UserExit1 { get; set; }

        // IBM_SA_Item_File Position 127-130
        public int UserExit2 { get; set; }

        // IBM_SA_Item_File Position 61
        public bool RxPrescriptionItem { get; set; }

        // IBM_SA_Item_File Position 62
        public bool QhpQualifiedHealthcareItem { get; set; }

        // IBM_SA_Item_File Position 63
        public bool WicItem { get; set; }

        // IBM_SA_Item_File Position 64
        public bool WicCvbItem { get; set; }

        /// <summary>
        /// Carries no item file position; it records when this record was read.
        /// </summary>
        public DateTime AuditTime { get; set; }

    }
}
