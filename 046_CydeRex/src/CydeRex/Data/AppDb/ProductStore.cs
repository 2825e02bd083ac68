/*
 * Holds the settings for one UPC in one store: markup, linked deposit and coupon UPCs, stock and
 * order counts, inventory cost, tender and tax flags, label size, and the label and sign request
 * dates with the users who made each request.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class ProductStore
{
    public short StoreId { get; set; }

    public string UPC { get; set; }

    public int? MarkUpId { get; set; }

    public string DepositUPC { get; set; }

    public string CouponUPC { get; set; }

    public int? QtyOnHand { get; set; }

    public int? QtyOnOrder { get; set; }

    public string ReportingCode { get; set; }

    public decimal? InventoryCost { get; set; }

    public bool FoodStamp { get; set; }

    public bool TradingStamp { get; set; }

    public bool WIC { get; set; }

    public bool TaxA { get; set; }

    public bool TaxB { get; set; }

    public bool TaxC { get; set; }

    public bool TaxD { get; set; }

    public bool TaxE { get; set; }

    /// <summary>
    /// TaxF is an int, while TaxA to TaxE are bools, so it can hold more than an on/off value.
    /// </summary>
    public int TaxF { get; set; }

    public string LabelSize { get; set; }

    public bool POSValid { get; set; }

    public DateTime? LabelRequestDate { get; set; }

    public DateTime? SignRequestDate { get; set; }

    public bool? QhpQualifiedHealthcareItem { get; set; }

    public bool? RxPrescriptionItem { get; set; }

    public bool? WicCvv { get; set; }

    public DateTime? NewItemReviewDate { get; set; }

    public string LabelRequestUser { get; set; }

    public string SignRequestUser { get; set; }
}
