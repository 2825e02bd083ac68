/*
 * Turns supplier allowance records and supplier cost-change records into price batch blocks for
 * the store set in the shared settings. Each public calculator walks its input list and resolves a
 * UPC, either given directly or found through a supplier SKU lookup. It then checks that a current
 * price, the supplier, the supplier product and a primary-supplier link all exist, and derives a
 * new retail. An item that fails a check gets a message in the result and is skipped, while the
 * rest of the list carries on. Entity lookups go through the LLBLGen adapter, and raw queries go
 * through Dapper on the SQL connection. Both calculators finish with the shared penny-digit
 * rounding helper.
 */
namespace CydeRex.ImportLib
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using Dapper;

    using SD.LLBLGen.Pro.ORMSupportClasses;

    using WELVANIX.Common;

    using CydeRex.Biz.Poco;
    using static CydeRex.Settings;
    using CydeRex.Shared.Dal.DatabaseSpecific;
    using CydeRex.Shared.Dal.EntityClasses;
    using CydeRex.Shared.Dal.FactoryClasses;
    using CydeRex.Shared.Dal.HelperClasses;

    public class PricingUtils
    {
        /// <summary>
        /// These are option names looked up in s3_system_option. The first value is parsed as an
        /// integer percentage of the allowance amount to take off the retail. The second holds the
        /// penny swap rules read by the rounding helper.
        /// </summary>
        private const string ALLOWANCE_PASS_THROUGH_SETTING = "pricing_allowance_pass_through";
        private const string ROUNDING_RULES_SETTING = "pricing_retail_rounding_rules";

        /// <summary>
        /// All members are static, so the private constructor keeps callers from creating
        /// instances.
        /// </summary>
        private PricingUtils()
        {
        }

        /// <summary>
        /// Calculates TPR retails 
        /// </summary>
        /// <param name="list">List of Allowance blocks</param>
        public static CalculatedPriceBatchResult CalculateTPRRetailBatchesFromAllowances(DataAccessAdapter adapter, System.Data.SqlClient.SqlConnection cn, List<AllowanceBlock> list, PriceBatchOptions priceBatchOptions)
        {
            // Messages go straight into the result, but the accepted blocks collect in a local
            // list that is attached to the result only after the loop ends.
            CalculatedPriceBatchResult result = new CalculatedPriceBatchResult();
            List<PriceBatchBlock> calcBatches = new List<PriceBatchBlock>();

            // Each allowance yields at most one block. A failed lookup adds a message and moves on
            // with continue, so one bad item never stops the rest.
            foreach (AllowanceBlock allowance in list)
            {
                string upc = string.Empty;

                // Without a UPC, the SKU is matched against the supplier's product rows to recover
                // one.
                if (allowance.HasUpc)
                    upc = StringUtils.ExpandUpc(allowance.Upc);
                else
                {
                    // The SKU goes through the same expansion as a UPC before it is compared with
                    // SupplierSku.
                    string sku = StringUtils.ExpandUpc(allowance.Sku);

                    // see if sku exists in product table
                    EntityCollection<SupplierProductEntity> supProducts = new EntityCollection<SupplierProductEntity>();
                    IRelationPredicateBucket bucket = new RelationPredicateBucket();
                    IPredicateExpression expression = new PredicateExpression();
                    expression.Add(SupplierProductFields.SupplierSku == sku);
                    expression.Add(SupplierProductFields.SupplierId == allowance.SupplierId);
                    bucket.PredicateExpression.Add(expression);
                    // Fetches every supplier product row for this supplier whose SKU matches.
                    adapter.FetchEntityCollection(supProducts, bucket);

                    // Only exactly one match gives a UPC. Zero matches and several matches are
                    // both reported as NOF and the allowance is skipped.
                    if (supProducts.Count == 0)
                    {
                        result.Msgs.Add(new ImportCalculateEventArgs()
                        {
                            Task = ImportEventTask.CalculateTPR,
                            Type = ImportWarningEventType.NOF,
                            Message = string.Format("No supplier record found for sku: {0}, supplier: {1:g0}", allowance.Sku, allowance.SupplierId)
                        });
                        continue;
                    }
                    else if (supProducts.Count == 1)
                        upc = supProducts[0].Upc;
                    else
                    {
                        result.Msgs.Add(new ImportCalculateEventArgs()
                        {
                            Task = ImportEventTask.CalculateTPR,
                            Type = ImportWarningEventType.NOF,
                            Message = string.Format("Unable to determine upc from sku: {0}, supplier: {1:g0}", allowance.Sku, allowance.SupplierId)
                        });
                        continue;
                    }
                }

                // Get the pass through setting valiue
                SystemOptionPoco opts = Dapper.SqlMapper.Query<SystemOptionPoco>(
                    cn, string.Format("SELECT * FROM s3_system_option WHERE option_name = '{0}'", ALLOWANCE_PASS_THROUGH_SETTING)).FirstOrDefault();

                // The pass-through option is read again for each allowance. A missing row or a
                // non-integer value throws instead of adding a message, so the whole call fails
                // and no result is returned for any item.
                if (opts == null)
                    throw new CydeRex.Common.MissingSettingException("Missing setting: Settings.[Sample Grocery].Wine Pricing.Allowance Pass Through");

                // Numeric representation of pass-through setting
                int ipt = 0;
                // For example, a value of "50" gives ipt = 50, meaning half of the allowance
                // amount is passed through to the retail.
                bool castResult = int.TryParse(opts.option_value, out ipt);

                // Check its a valid type
                if (!castResult)
                    throw new System.InvalidCastException(string.Format("Unable to cast {0} as an integer", opts.option_value));

                // What is the current retail?
                ProductPriceEntity pprice = new ProductPriceEntity("N", CydeRex.Settings.Shared.StoreNumber, upc);
                // The price row is keyed by the literal "N", the store number and the UPC.
                // FetchEntity returns false when no row matches.
                if (adapter.FetchEntity(pprice) == false)
                {
                    // not considered a warning, could be a new item coming in
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Task = ImportEventTask.CalculateTPR,
                        Type = ImportWarningEventType.ValidationError,
                        Upc = upc,
                        Message = string.Format("No regular retail found for upc: {0}, store: {1:g0}", StringUtils.FormatUpc(upc), CydeRex.Settings.Shared.StoreNumber)
                    });
                    continue;
                }

                SupplierEntity supplier = new SupplierEntity(allowance.SupplierId);
                if (adapter.FetchEntity(supplier) == false)
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Task = ImportEventTask.CalculateTPR,
                        Type = ImportWarningEventType.ValidationError,
                        Message = string.Format("No supplier record found for supplier: {0:g0}", allowance.SupplierId)
                    });
                    continue;
                }

                SupplierProductEntity product = new SupplierProductEntity(allowance.SupplierId, upc);
                if (adapter.FetchEntity(product) == false)
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Task = ImportEventTask.CalculateTPR,
                        Type = ImportWarningEventType.ValidationError,
                        Upc = upc,
                        Message = string.Format("No supplier record found for supplier: {0:g0}, upc {1}", allowance.SupplierId, StringUtils.FormatUpc(upc))
                    });
                    continue;
                }

                MultiStoreSupplierEntity msse = new MultiStoreSupplierEntity(allowance.SupplierId, upc, CydeRex.Settings.Shared.StoreNumber);
                // The primary flag is only meaningful when the fetch succeeds. A missing row and a
                // flag of 0 both skip the item with the same message.
                if ((adapter.FetchEntity(msse) == false) || (msse.IsPrimarySupplier == 0))
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Task = ImportEventTask.CalculateTPR,
                        Type = ImportWarningEventType.ValidationError,
                        Upc = upc,
                        Message = string.Format("Supplier {0:g0} is not marked as primary for {1}", allowance.SupplierId, StringUtils.FormatUpc(upc))
                    });
                    continue;
                }

                // The stored price and its deal quantity are the starting point, unless a price
                // change batch below replaces them.
                decimal currentRetail = pprice.Price;
                short dealQty = pprice.DealQty;

                // The query looks for a detail row for this UPC, in a batch for this store that
                // starts on the allowance start date and has no end date. The UPC is bound as the
                // @upc parameter, while the store and date are formatted into the text.
                string sqlBuilder = string.Format(
@"
SELECT pbd.* FROM ProductBatchHeader pbh
INNER JOIN ProductBatchStore pbs ON
	pbs.BatchId = pbh.BatchId
	AND pbs.StoreId = {2:g0}
INNER JOIN ProductBatchDetail pbd ON 
	pbd.BatchId = pbh.BatchId 
	AND pbd.UPC = @upc
WHERE pbh.StartDate = '{1:MM/dd/yyyy}' AND pbh.EndDate IS NULL", upc, allowance.StartDate, CydeRex.Settings.Shared.StoreNumber);

                // Only the first matching detail row is used.
                var poco = Dapper.SqlMapper.Query<ProductBatchDetailPoco>(cn, sqlBuilder, new { upc }).FirstOrDefault();
                if (poco != null) // item has a price change this week
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Task = ImportEventTask.CalculateTPR,
                        Type = ImportWarningEventType.Misc,
                        Upc = upc,
                        Message = string.Format("Upc '{0}' is in price change batch {1:g0} at {2:g0}/${3:n2}", upc, poco.BatchId, poco.BatchDealQty, poco.BatchSpecialPrice)
                    });
                    // The TPR is worked out from the batch special price that takes effect that
                    // day, not from the stored price. A batch deal quantity of 0 keeps the stored
                    // deal quantity.
                    currentRetail = poco.BatchSpecialPrice;
                    if (poco.BatchDealQty > 0)
                        dealQty = poco.BatchDealQty;
                }

                // The header text shows the supplier name and the allowance date range, for
                // example "Acme: 03/01/24-03/14/24".
                PriceBatchBlock block = new PriceBatchBlock(priceBatchOptions);
                block.HeaderDescription = string.Format("{0:g0}: {1:MM/dd/yy}-{2:MM/dd/yy}", supplier.SupplierName, allowance.StartDate, allowance.EndDate);
                block.Action = ActionCode.Add;
                block.Upc = upc;
                block.StartDate = allowance.StartDate;
                block.EndDate = allowance.EndDate;

                decimal newRetail = currentRetail;
                // PriceMult keeps the deal quantity in use, while the amount computed below is a
                // single-unit price.
                block.PriceMult = dealQty; // default to the same


                // A multi-unit deal is turned into a unit price. For example, 2 for 5.00 gives a
                // newRetail of 2.50.
                if (dealQty > 1)
                    newRetail = currentRetail / dealQty;

                // The allowance is scaled by the pass-through percentage. An amount of 1.20 at ipt
                // 100 gives 1.20.
                decimal passthrough = (allowance.Amount * ipt * .01M);

                // When the supplier product has a package size above 1, the allowance is spread
                // across the package. For 1.20 at ipt 100 with a package size of 12, this gives
                // 0.10 per unit.
                if (product.PackageSize > 1)
                    passthrough = ((allowance.Amount * ipt) * .01M / product.PackageSize);

                // Continuing the example, 2.50 - 0.10 rounds to 2.40 before the penny rules run.
                decimal tempRetail = Math.Round(newRetail - passthrough, 2);

                SystemOptionPoco rounding = Dapper.SqlMapper.Query<SystemOptionPoco>(
                    cn, string.Format("SELECT * FROM s3_system_option WHERE option_name = '{0}'", ROUNDING_RULES_SETTING)).FirstOrDefault();

                // The rounding option is read again for each item. When no row exists, the retail
                // keeps its two-place value unchanged.
                if (rounding != null)
                    tempRetail = RetailRoundingPennyDigitSwapFromSettingValue(tempRetail, rounding.option_value);

                // An allowance at least as large as the retail would give zero or a negative
                // price, so the item is reported and no block is made.
                if (tempRetail <= 0M)
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Task = ImportEventTask.CalculateTPR,
                        Type = ImportWarningEventType.ValidationError,
                        Upc = upc,
                        Message = string.Format("Unable to batch new TPR retail <= 0.00, Upc: {0}, Calculated Retail: {1:n2}", StringUtils.FormatUpc(upc), tempRetail)
                    });
                    continue;
                }

                block.PriceAmt = tempRetail;

                calcBatches.Add(block);
            }

            result.calcBatches = calcBatches;

            return result;
        }

        /// <summary>
        /// Derives new regular retails from supplier cost changes, using each UPC's target gross
        /// margin. It follows the same UPC resolution and validation steps as the TPR path, and
        /// also needs a target margin row. An item is skipped when its unit cost, rounded to cents,
        /// has not changed.
        /// </summary>
        public static CalculatedPriceBatchResult CalculateRegRetailBatchesFromCostChanges(DataAccessAdapter adapter, System.Data.SqlClient.SqlConnection cn, List<CostChangeBlock> list, PriceBatchOptions priceBatchOptions)
        {
            CalculatedPriceBatchResult result = new CalculatedPriceBatchResult();
            List<PriceBatchBlock> calcBatches = new List<PriceBatchBlock>();

            foreach (CostChangeBlock cost in list)
            {
                string upc = string.Empty;
                if (cost.HasUpc)
                    upc = StringUtils.ExpandUpc(cost.Upc);
                else
                {
                    string sku = StringUtils.ExpandUpc(cost.Sku);

                    // see if sku exists in product table
                    EntityCollection<SupplierProductEntity> supProducts = new EntityCollection<SupplierProductEntity>();
                    IRelationPredicateBucket bucket = new RelationPredicateBucket();
                    IPredicateExpression expression = new PredicateExpression();
                    expression.Add(SupplierProductFields.SupplierSku == sku);
                    expression.Add(SupplierProductFields.SupplierId == cost.SupplierId);
                    bucket.PredicateExpression.Add(expression);
                    adapter.FetchEntityCollection(supProducts, bucket);

                    if (supProducts.Count == 0)
                    {
                        result.Msgs.Add(new ImportCalculateEventArgs()
                        {
                            Type = ImportWarningEventType.NOF,
                            Task = ImportEventTask.CalculateRegRetail,
                            Message = string.Format("No supplier record found for sku: {0}, supplier: {1:g0}", cost.Sku, cost.SupplierId)
                        });
                        continue;
                    }
                    else if (supProducts.Count == 1)
                        upc = supProducts[0].Upc;
                    else
                    {
                        result.Msgs.Add(new ImportCalculateEventArgs()
                        {
                            Task = ImportEventTask.CalculateRegRetail,
                            Type = ImportWarningEventType.NOF,
                            Message = string.Format("Unable to determine upc from sku: {0}, supplier: {1:g0}", cost.Sku, cost.SupplierId)
                        });
                        continue;
                    }
                }

                // The target margin is looked up per store and UPC. The store number is formatted
                // into the SQL and the UPC is bound as a parameter.
                ProductTargetGrossMarginPoco target = Dapper.SqlMapper.Query<ProductTargetGrossMarginPoco>(
                    cn, string.Format("SELECT * FROM ProductTargetGrossMargin WHERE StoreId = {0:g0} AND Upc = @upc", CydeRex.Settings.Shared.StoreNumber), new { upc }).FirstOrDefault();

                // Without a target margin no retail can be derived, so this check comes before the
                // price and supplier lookups.
                if (target == null)
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Task = ImportEventTask.CalculateRegRetail,
                        Type = ImportWarningEventType.ValidationError,
                        Upc = upc,
                        Message = string.Format("No target margin found for upc: {0}", StringUtils.FormatUpc(upc))
                    });
                    continue;
                }


                // What is the current retail?
                ProductPriceEntity pprice = new ProductPriceEntity("N", CydeRex.Settings.Shared.StoreNumber, upc);
                if (adapter.FetchEntity(pprice) == false)
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Type = ImportWarningEventType.ValidationError,
                        Task = ImportEventTask.CalculateRegRetail,
                        Upc = upc,
                        Message = string.Format("No regular retail found for upc: {0}, store: {1:g0}", StringUtils.FormatUpc(upc), CydeRex.Settings.Shared.StoreNumber)
                    });
                    continue;
                }

                SupplierEntity supplier = new SupplierEntity(cost.SupplierId);
                if (adapter.FetchEntity(supplier) == false)
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Task = ImportEventTask.CalculateRegRetail,
                        Type = ImportWarningEventType.ValidationError,
                        Message = string.Format("No supplier record found for supplier: {0:g0}", cost.SupplierId)
                    });
                    continue;
                }

                SupplierProductEntity product = new SupplierProductEntity(cost.SupplierId, upc);
                if (adapter.FetchEntity(product) == false)
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Type = ImportWarningEventType.ValidationError,
                        Task = ImportEventTask.CalculateRegRetail,
                        Upc = upc,
                        Message = string.Format("No supplier record found for upc: {0}, supplier: {1:g0}", StringUtils.FormatUpc(upc), cost.SupplierId)
                    });
                    continue;
                }

                MultiStoreSupplierEntity msse = new MultiStoreSupplierEntity(cost.SupplierId, upc, CydeRex.Settings.Shared.StoreNumber);
                if ((adapter.FetchEntity(msse) == false) || (msse.IsPrimarySupplier == 0))
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Type = ImportWarningEventType.ValidationError,
                        Task = ImportEventTask.CalculateRegRetail,
                        Upc = upc,
                        Message = string.Format("Supplier {0:g0} is not marked as primary for {1}", cost.SupplierId, StringUtils.FormatUpc(upc))
                    });
                    continue;
                }

                // The old unit cost is the stored product cost, divided by the package size when
                // that size is above 1.
                decimal unitCost = product.ProductCost;
                if (product.PackageSize > 1)
                    unitCost = product.ProductCost / product.PackageSize;

                // The new unit cost divides the case cost by the incoming case pack when there is
                // one. Otherwise it divides by the stored package size when that is above 1, and
                // otherwise it uses the case cost as is.
                decimal unitCostNew = cost.CaseCost;

                if (cost.CasePack > 0)
                    unitCostNew = cost.CaseCost / cost.CasePack;
                else if (product.PackageSize > 1)
                    unitCostNew = cost.CaseCost / product.PackageSize;

                // For example, an old cost of 24.00 for 12 and a new cost of 24.05 for 12 both
                // round to 2.00, so no batch is made. This message is flagged to go to the output
                // file only.
                if (Math.Round(unitCost, 2) == Math.Round(unitCostNew, 2))
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        OnlyOutputToFile = true,
                        Type = ImportWarningEventType.Misc,
                        Task = ImportEventTask.CalculateRegRetail,
                        Message = string.Format("Item '{0}' unit cost has not changed.  Old Value: {1:n2} | New Value {2:n2}", upc, unitCost, unitCostNew),
                        Upc = upc
                    });

                    continue;
                }

                // Calculate a new retail
                PriceBatchBlock block = new PriceBatchBlock(priceBatchOptions);
                // Only the effective date goes into the header and StartDate. No end date is set
                // for a regular retail.
                block.HeaderDescription = string.Format("{0:g0}: {1:MM/dd/yy}", supplier.SupplierName, cost.EffDate);
                block.Action = ActionCode.Add;
                block.Upc = upc;
                block.StartDate = cost.EffDate;
                // The current deal quantity is carried over as the multiplier, while the retail
                // computed below is a per-unit figure.
                block.PriceMult = pprice.DealQty; // always assume the associated deal is regular

                int targetMargin = target.TargetGrossMargin;
                // upcCost is set again in both branches below, so the case cost from the cost
                // change always decides the final figure.
                decimal upcCost = MathUtils.SafeDivide(product.ProductCost, product.PackageSize, 10);

                if (cost.CasePack > 0)
                    upcCost = MathUtils.SafeDivide(cost.CaseCost, cost.CasePack, 10);
                else
                    upcCost = MathUtils.SafeDivide(cost.CaseCost, product.PackageSize, 10);

                // The retail is the unit cost divided by (100 - margin)%. For example, a unit cost
                // of 2.00 at a 30 margin gives 2.00 / 0.70, which is 2.86 at two places.
                decimal retail = MathUtils.SafeDivide(upcCost, (decimal)((100 - targetMargin) * 0.01), 2);

                SystemOptionPoco rounding = Dapper.SqlMapper.Query<SystemOptionPoco>(
                    cn, string.Format("SELECT * FROM s3_system_option WHERE option_name = '{0}'", ROUNDING_RULES_SETTING)).FirstOrDefault();

                // Continuing the example, a rule "6:9" would turn 2.86 into 2.89.
                if (rounding != null)
                    retail = RetailRoundingPennyDigitSwapFromSettingValue(retail, rounding.option_value);

                // A zero or negative retail, for example from a zero case cost, is reported and no
                // block is made.
                if (retail <= 0M)
                {
                    result.Msgs.Add(new ImportCalculateEventArgs()
                    {
                        Task = ImportEventTask.CalculateRegRetail,
                        Type = ImportWarningEventType.ValidationError,
                        Upc = upc,
                        Message = string.Format("Unable to batch new regular retail <= 0.00, Upc: {0}, Calculated Retail: {1:n2}", StringUtils.FormatUpc(upc), retail)
                    });
                    continue;
                }

                block.PriceAmt = retail;

                calcBatches.Add(block);
            }

            result.calcBatches = calcBatches;

            return result;
        }

        /// <summary>
        /// Replaces the cents digit of a price using "current:swap" pairs separated by semicolons,
        /// such as "8:9;3:5". With that setting, 2.38 becomes 2.39, while 2.37 is returned
        /// unchanged. Rules that cannot be parsed are ignored, so an empty or malformed setting
        /// leaves every value as it was.
        /// </summary>
        private static decimal RetailRoundingPennyDigitSwapFromSettingValue(decimal valueToRound, string setting)
        {
            // Pennies : Digt values are semi colon seperated
            Dictionary<short, short> pennyRules = new Dictionary<short, short>();

            // We want this to be fault-tolerant
            string[] rules = setting.Split(";".ToCharArray());

            // A rule with fewer than two parts, or with a part that is not a number, is skipped.
            // Any text after a second colon is ignored.
            foreach (var rule in rules)
            {
                string[] penny = rule.Trim().Split(":".ToCharArray());

                // A rule such as "8" with no colon gives only one part and is dropped here.
                if (penny.Length < 2)
                    continue;

                short currentDigit, swapDigit;

                bool parsed = short.TryParse(penny[0], out currentDigit);
                if (parsed == false)
                    continue;

                parsed = short.TryParse(penny[1], out swapDigit);

                if (parsed == false)
                    continue;

                // When the same current digit appears twice, the first rule wins and later ones
                // are ignored.
                if (pennyRules.ContainsKey(currentDigit) == false)
                    pennyRules.Add(currentDigit, swapDigit);
            }

            // This is simpler to do as a string. Here we use the regional setting to grab the decimal point 
            string valueToRoundString = string.Format("{0:n2}", valueToRound);

            // The search uses the current culture's decimal separator, the same culture the
            // formatting above uses, so the digit split lands on the cents.
            int indexOfDecimalPoint = valueToRoundString.IndexOf(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            // This is the second digit after the decimal point, the pennies.
            short existingPennies = short.Parse(valueToRoundString.Substring(indexOfDecimalPoint + 2));

            // This is so we can keep the everything before the pennies
            string dollars = valueToRoundString.Substring(0, indexOfDecimalPoint + 2);

            // With no matching rule, the original argument comes back, not its two-place formatted
            // form.
            if (pennyRules.ContainsKey(existingPennies) == false)
                return valueToRound;


            // here we reconstitute the whole number
            valueToRoundString = string.Format("{0}{1}", dollars, pennyRules[existingPennies]);

            decimal newRounded = 0.00M;

            // The rebuilt text is parsed with the current culture, the same culture used to format
            // it. If parsing fails, the input value is returned unchanged.
            bool r = decimal.TryParse(valueToRoundString, out newRounded);

            if (r == false)
                return valueToRound;

            return newRounded;
        }
    }
}
