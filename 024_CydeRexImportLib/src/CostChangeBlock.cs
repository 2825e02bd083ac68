using System;
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// One cost change row of an import: a new case cost (and pack, order code) for an item by
    /// UPC, or by the supplier's SKU, effective on a date. Supplier, date and action come from
    /// Options unless the row supplies them.
    /// </summary>
    public class CostChangeBlock : Block
    {
        #region Properties

        public string Upc { get; set; }
        public string Sku { get; set; }
        public string OrderCode { get; set; }
        public string SupplierId { get; set; }
        public decimal CaseCost { get; set; }
        public int CasePack { get; set; }
        public DateTime EffDate { get; set; }
        public ActionCode Action { get; set; }

        public bool HasUpc { get { return !string.IsNullOrWhiteSpace(Upc); } }
        public bool HasSku { get { return !string.IsNullOrWhiteSpace(Sku); } }

        public CostChangeOptions Options { get; set; }
        public List<string> ValidationErrors { get; set; }
        public List<string> ValidationWarnings { get; set; }

        #endregion Properties

        public CostChangeBlock(CostChangeOptions options)
        {
            Options = options;
            ValidationErrors = new List<string>();
            ValidationWarnings = new List<string>();
            SetDefaults();
        }

        public override void SetDefaults()
        {
            Upc = string.Empty;
            Sku = string.Empty;
            OrderCode = string.Empty;
            SupplierId = Options.SupplierId;
            EffDate = Options.StartDate;
            Action = Options.Action;
        }

        public override bool Validate()
        {
            if (!HasUpc && !HasSku)
                ValidationErrors.Add("Invalid Upc/Sku: one of them must be given");
            else if (HasUpc)
            {
                long lVal;
                if (!Int64.TryParse(Upc, out lVal))
                    ValidationErrors.Add(String.Format("Invalid Upc '{0}': must contain only digits", Upc));
            }

            if (String.IsNullOrWhiteSpace(SupplierId))
                ValidationErrors.Add(String.Format("Invalid SupplierId: not provided [Upc='{0}' Sku='{1}']", Upc, Sku));

            // A delete names the cost change only; its cost does not matter.
            if (Action != ActionCode.Delete && CaseCost <= 0)
                ValidationErrors.Add(String.Format("Invalid CaseCost '{0:n2}': cannot be <= 0.00 [Upc='{1}' Sku='{2}']", CaseCost, Upc, Sku));

            if (CasePack < 0)
                ValidationErrors.Add(String.Format("Invalid CasePack '{0}': cannot be negative [Upc='{1}' Sku='{2}']", CasePack, Upc, Sku));

            return ValidationErrors.Count == 0;
        }

        public override void FillFromCurrentRecord(string name, string value, string format)
        {
            int intVal;
            decimal decVal;

            switch (name.ToLower())
            {
                case "upc":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    var cleanedUpc = BlockUtils.CleanUpc(value);
                    if (Options.UpcHasCheckDigit)
                        cleanedUpc = BlockUtils.RemoveUpcCheckDigitSingleRight(cleanedUpc);
                    Upc = cleanedUpc;
                    break;

                case "sku":
                case "suppliersku":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    Sku = value.Trim();
                    break;

                case "ordercode":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    OrderCode = value.Trim();
                    break;

                case "supplierid":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    SupplierId = value.Trim();
                    break;

                case "casecost":
                case "productcost":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    if (decimal.TryParse(BlockUtils.CleanDecimal(value), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decVal))
                        // A multiplier of 0 is unset and leaves the cost as read.
                        CaseCost = Options.CostMultiplier > 0 ? decVal * Options.CostMultiplier : decVal;
                    else
                        ValidationErrors.Add(String.Format("Invalid Case Cost: '{0}'", value));
                    break;

                case "casepack":
                case "packsize":
                case "packagesize":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    if (Int32.TryParse(BlockUtils.CleanDecimal(value), out intVal))
                        CasePack = intVal;
                    else
                        ValidationWarnings.Add(String.Format("Invalid CasePack ignored: '{0}'", value));
                    break;

                case "effdate":
                case "startdate":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    var bEffDate = BlockUtils.GetDateTimeFromValue(value, format);
                    if (!bEffDate.IsValid)
                        ValidationErrors.Add(String.Format("Invalid Effective Date: '{0}'", value));
                    else
                        EffDate = bEffDate.DtVal;
                    break;

                case "actioncode":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    var actionCode = BlockUtils.GetActionCode(value);
                    if (!actionCode.IsValid)
                        ValidationWarnings.Add(String.Format("Invalid ActionCode: '{0}'", value));
                    else
                        Action = actionCode.ActionCd;
                    break;

                default:
                    throw new System.ArgumentException(String.Format("Unknown field name '{0}'", name), "name");
            }
        }
    }
}
