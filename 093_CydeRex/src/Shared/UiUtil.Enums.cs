/*
 * Declares three public enums with no explicit values, each numbered from 0, so each defaults to
 * its first member: SpecifyPricing, AllowanceBatch or Allowance.
 */
namespace CydeRex.Shared;
public enum ItemPricingMode
{
    SpecifyPricing,
    RegularRetail,
    ZeroRetail,
    Msrp,
}

public enum VendorBatchType
{
    AllowanceBatch,
    CostBatch,
}

public enum AllowanceEntryMode
{
    Allowance,
    NetCost,
}
