using System;
using System.Collections.Generic;
using WELVANIX.Common;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// One allowance row of an import: an amount off an item (by UPC, or by the supplier's SKU)
    /// for a supplier between two dates. Supplier, dates, description, host key and action come
    /// from Options unless the row supplies them.
    /// </summary>
    public class AllowanceBlock : Block
    {
        #region Properties

        public string Upc { get; set; }
        public string Sku { get; set; }
        public string SupplierId { get; set; }
        public decimal Amount { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Description { get; set; }
        public string HostKey { get; set; }
        public int AllowThreshold { get; set; }
        public decimal CommonDealType { get; set; }
        public ActionCode Action { get; set; }

        public bool HasUpc { get { return !string.IsNullOrWhiteSpace(Upc); } }
        public bool HasSku { get { return !string.IsNullOrWhiteSpace(Sku); } }

        /// <summary>The UPC as the item tables hold it (thirteen digits).</summary>
        public string ExpandedUpc { get { return StringUtils.ExpandUpc(Upc); } }

        public AllowanceBlockDefaults Defaults { get; set; }
        public AllowanceOptions Options { get; set; }
        public List<string> ValidationErrors { get; set; }
        public List<string> ValidationWarnings { get; set; }

        #endregion Properties

        public AllowanceBlock(AllowanceOptions options)
        {
            Options = options;
            Defaults = new AllowanceBlockDefaults();
            ValidationErrors = new List<string>();
            ValidationWarnings = new List<string>();
            SetDefaults();
        }

        public override void SetDefaults()
        {
            Upc = string.Empty;
            Sku = string.Empty;
            SupplierId = Options.SupplierId;
            StartDate = Options.StartDate;
            EndDate = Options.EndDate;
            Description = Options.DescriptionPrefix;
            HostKey = Options.HostKey;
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

            // A delete names the allowance only; its amount does not matter.
            if (Action != ActionCode.Delete && Amount <= 0)
                ValidationErrors.Add(String.Format("Invalid Amount '{0:n2}': cannot be <= 0.00 [Upc='{1}' Sku='{2}']", Amount, Upc, Sku));

            if (EndDate < StartDate)
                ValidationErrors.Add(String.Format("Invalid EndDate '{0:MM/dd/yyyy}': before StartDate '{1:MM/dd/yyyy}' [Upc='{2}' Sku='{3}']", EndDate, StartDate, Upc, Sku));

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
                case "ordercode":
                case "suppliersku":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    Sku = value.Trim();
                    break;

                case "supplierid":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    SupplierId = value.Trim();
                    break;

                case "amount":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    if (decimal.TryParse(BlockUtils.CleanDecimal(value), NumberStyles(), System.Globalization.CultureInfo.InvariantCulture, out decVal))
                        Amount = decVal;
                    else
                        ValidationErrors.Add(String.Format("Invalid Amount: '{0}'", value));
                    break;

                case "startdate":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    var bStartDate = BlockUtils.GetDateTimeFromValue(value, format);
                    if (!bStartDate.IsValid)
                        ValidationErrors.Add(String.Format("Invalid Start Date: '{0}'", value));
                    else
                        StartDate = bStartDate.DtVal;
                    break;

                case "enddate":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    var bEndDate = BlockUtils.GetDateTimeFromValue(value, format);
                    if (!bEndDate.IsValid)
                        ValidationErrors.Add(String.Format("Invalid End Date: '{0}'", value));
                    else
                        EndDate = bEndDate.DtVal;
                    break;

                case "description":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    Description = String.IsNullOrEmpty(Options.DescriptionPrefix) ? value.Trim() : Options.DescriptionPrefix + value.Trim();
                    break;

                case "hostkey":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    HostKey = value.Trim();
                    break;

                case "allowthreshold":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    if (Int32.TryParse(value.Trim(), out intVal))
                        AllowThreshold = intVal;
                    else
                        ValidationWarnings.Add(String.Format("Invalid AllowThreshold ignored: '{0}'", value));
                    break;

                case "commondealtype":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    if (decimal.TryParse(BlockUtils.CleanDecimal(value), NumberStyles(), System.Globalization.CultureInfo.InvariantCulture, out decVal))
                        CommonDealType = decVal;
                    else
                        ValidationWarnings.Add(String.Format("Invalid CommonDealType ignored: '{0}'", value));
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

        static System.Globalization.NumberStyles NumberStyles()
        {
            return System.Globalization.NumberStyles.Number;
        }
    }
}
