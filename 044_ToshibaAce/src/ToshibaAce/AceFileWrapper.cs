/*
 * Four [Flags] enums map the eight bits of one byte each, high bit first, and two plain enums
 * number item types 0–9 and price methods 0–5; those two lack [Flags], so each holds one value
 * rather than a combination.
 */
using System;

namespace ToshibaAce;

[Flags]
public enum AceItemIndicat0 : uint
{
    None = 0,
    QtyNotAllowed = 0b10000000,
    WeightOrPriceRequired = 0b01000000,
    QuantityRequired = 0b00100000,
    PriceRequired = 0b00010000,
    ExceptLogItemSale = 0b00001000,
    ItemNotAuthorizedForSale = 0b00000100,
    RestrictedSale = 0b00000010,
    NoMovement = 0b00000001,
};

[Flags]
public enum AceItemIndicat1 : uint
{
    None = 0,
    TaxA = 0b10000000,
    TaxB = 0b01000000,
    TaxC = 0b00100000,
    TaxD = 0b00010000,
    FoodStamp = 0b00001000,
    TradingStamp = 0b00000100,
    NoDiscount = 0b00000010,
    NoCouponMultiple = 0b00000001,
};

[Flags]
public enum AceItemIndicat1A : uint
{
    None = 0,
    NoShelfLabel = 0b10000000,
    NoTerminalItemRecord = 0b01000000,
    PointsOnly = 0b00100000,
    ItemLinksToDeposit = 0b00010000,
    UserFlag1 = 0b00001000,
    UserFlag2 = 0b00000100,
    UserFlag3 = 0b00000010,
    UserFlag4 = 0b00000001,
};

[Flags]
public enum AceItemIndicat5 : uint
{
    None = 0,
    WicFlag = 0b10000000,
    BigCrossPromo = 0b01000000,
    BigCouponLimit = 0b00100000,
    CouponWeightLimit = 0b00010000,
    InStoreAddedItem = 0b00001000,
    ValueCardState = 0b00000100,
    Reserved2 = 0b00000010,
    Reserved3 = 0b00000001
};

/// <summary>
/// Values run consecutively from zero, so casting the integers 0 through 9 lands on a named member,
/// Reserved8 and Reserved9 included.
/// </summary>
public enum AceItemType
{
    Normal = 0,
    Deposit = 1,
    Refund = 2,
    DepositReturn = 3,
    MiscTransSale = 4,
    MiscTransRefund = 5,
    MfgCoupon = 6,
    StoreCoupon = 7,
    Reserved8 = 8,
    Reserved9 = 9,
};

/// <summary>
/// Each name embeds its numeric value after the letter, e.g. C2_GroupThreshold is 2; casting 6 or
/// above gives an unnamed value.
/// </summary>
public enum AcePriceMethod
{
    A0_SplitPackage = 0,
    B1_BasePlusOne = 1,
    C2_GroupThreshold = 2,
    D3_GroupAdjusted = 3,
    E4_UnitAdjusted = 4,
    F5_as = 5
}
