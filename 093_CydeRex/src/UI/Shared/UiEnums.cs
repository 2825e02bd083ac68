/*
 * Declares three public enums that Json.NET writes as member-name strings instead of numbers.
 * Every member has an explicit value, so int casts stay fixed even if members are reordered, while
 * JSON text depends on the names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CydeRex.UI.Shared;

/// <summary>
/// Values run from 0 to 6, so default(DataType) is String and an unset value reads as String.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum DataType
{
    String = 0,
    Boolean = 1,
    Decimal = 2,
    Int32 = 3,
    Int16 = 4,
    Byte = 5,
    DateTime = 6,
}


/// <summary>
/// Values run without gaps from 0 to 76, so a new member takes 77. Renaming a member changes its
/// JSON text, and older JSON that uses the old name would then fail to read.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum FieldCaptions
{
    Upc = 0,
    Brand = 1,
    Description = 2,
    Size = 3,
    Uom = 4,
    Department = 5,
    ItemType = 6,
    ItemStatus = 7,
    Category = 8,
    PriceMethod = 9,
    PriceAmount = 10,
    PriceMult = 11,
    IsCustomPriced = 12,
    PosValid = 13,
    QtyOnHand = 14,
    LabelSize = 15,
    FoodStamp = 16,
    TaxA = 17,
    TaxB = 18,
    TaxC = 19,
    TaxD = 20,
    Wic = 21,
    WicCvv = 22,
    FSARx = 23,
    FSAQhp = 24,
    TradingStamp = 25,
    TareWeight = 26,
    PrimSupplierId = 27,
    PrimSupplierName = 28,
    PrimSupplierCaseCost = 29,
    PrimSupplierPack = 30,
    PrimSupplierSku = 31,
    PrimSupplierATR = 32,
    PrimSupplierATO = 33,
    PrimSupplierReclaim = 34,
    PointsOnly = 35,
    KeepItemMovement = 36,
    PriceRequired = 37,
    WeightPriceRequired = 38,
    CouponFamilyCurrent = 39,
    CouponFamilyPrevious = 40,
    Discountable = 41,
    CouponMultiple = 42,
    ExceptLogItemSale = 43,
    QtyAllowed = 44,
    QtyRequired = 45,
    AuthSale = 46,
    AlcoholRSHAge21 = 47,
    TerminalItemRecord = 48,
    AllowPrint = 49,
    TobaccoAge21 = 50,
    User2 = 51,
    User3 = 52,
    User4 = 53,
    PromoCode = 54,
    DepositCode = 55,
    PointsApply = 56,
    LinkedItemCode = 57,
    DepositLink = 58,
    StoreId = 59,
    DealPrice = 60,
    MpGroup = 61,
    AAV3Age19 = 62,
    ProductGroup = 63,
    PosDescription = 64,
    OnlineShopping = 65,
    DisplayBrand = 66,
    DisplayDescription = 67,
    DisplayComment1 = 68,
    DisplayComment2 = 69,
    DisplayComment3 = 70,
    SoldAs = 71,
    GroupSizeRange = 72,
    GroupBrandName = 73,
    GroupItemDescription = 74,
    GroupPrintQty = 75,
    GroupComment = 76,
}

[JsonConverter(typeof(StringEnumConverter))]
public enum TableName
{
    Product = 0,
    ProductStore = 1,
    ProductPrice = 2,
    Register4680 = 3,
    SupplierProduct = 4,
    OnHand = 5,
    /// <summary>
    /// None is 6, not 0, so default(TableName) is Product and an unset value never means None;
    /// ProductGroup and ProductSign follow it as 7 and 8.
    /// </summary>
    None = 6,
    ProductGroup = 7,
    ProductSign = 8,
}
