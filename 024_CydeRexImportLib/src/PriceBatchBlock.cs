/*
 * Builds one price batch item from named text fields and checks it. Construction with
 * PriceBatchOptions runs SetDefaults, which seeds the multiplier from the defaults and the dates
 * and action from the options; FillFromCurrentRecord then applies each field, relying on
 * BlockUtils for UPC, decimal, date and action code handling; Validate finally checks the UPC and
 * price. Problems that reject the item go to ValidationErrors and make Validate return false,
 * while tolerated ones such as a bad multiplier, action code or mix-match code only add
 * ValidationWarnings.
 */
using System;
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    public class PriceBatchBlock : Block
    {
        #region Properties

        public String HeaderDescription { get; set; }

        public String Upc { get; set; }

        public short PriceMult { get; set; }

        public decimal PriceAmt { get; set; }

        public int MixMatchCd { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public ActionCode Action { get; set; }

        public PriceBatchBlockDefaults Defaults { get; set; }

        public List<string> ValidationErrors { get; set; }

        public List<string> ValidationWarnings { get; set; }

        public PriceBatchOptions Options { get; set; }

        #endregion Properties

        #region Methods

        public PriceBatchBlock(PriceBatchOptions options)
        {
            Options = options;
            Defaults = new PriceBatchBlockDefaults();
            ValidationErrors = new List<string>();
            ValidationWarnings = new List<string>();
            SetDefaults();
        }

        public override bool Validate()
        {
            if (String.IsNullOrWhiteSpace(Upc))
                ValidationErrors.Add(String.Format("Invalid Upc '{0}': must be 1 or more digits", Upc));
            else
            {
                long lVal = 0;
                // Int64.TryParse also fails for digit strings too large for a long, so overlong
                // UPCs are rejected here too.
                var VALID = Int64.TryParse(Upc, out lVal);
                if (!VALID) ValidationErrors.Add(String.Format("Invalid Upc '{0}': must contain only digits", Upc));
            }

            // PriceAmt is not set by SetDefaults, so an item with no parsable priceamt field stays
            // 0 and fails here.
            if (PriceAmt <= 0) ValidationErrors.Add(String.Format("Invalid Price '{0:n2}': cannot <= 0.00 Upc='{1}'", PriceAmt, Upc));

            // StartDate comes from the options unless a startdate field replaced it; an unset one
            // only adds a warning and does not change the return value.
            if (StartDate == DateTime.MinValue)
                ValidationWarnings.Add(String.Format("Invalid StartDate '{0:MM/dd/yyyy}': not provided [Upc='{1}']", StartDate, Upc));

            return (ValidationErrors.Count == 0);
        }

        #region Methods

        public override void SetDefaults()
        {
            PriceMult = Defaults.PriceMult;
            // The options supply batch-wide dates and action, which individual fields may
            // override; PriceAmt and MixMatchCd are not reset here.
            StartDate = Options.StartDate;
            EndDate = Options.EndDate;
            Action = Options.Action;
        }

        public override void FillFromCurrentRecord(String name, String value, String format)
        {
            short sVal = 0;
            int intVal = 0;
            Boolean VALID = false;

            switch (name.ToLower())
            {
                case "upc": // Required, digits
                    if (String.IsNullOrWhiteSpace(value)) return;
                    var cleanedUpc = BlockUtils.CleanUpc(value);
                    // With UpcHasCheckDigit set, the check digit is stripped by
                    // BlockUtils.RemoveUpcCheckDigitSingleRight after cleaning; whether the result
                    // is numeric is checked only in Validate.
                    if (Options.UpcHasCheckDigit)
                        cleanedUpc = BlockUtils.RemoveUpcCheckDigitSingleRight(cleanedUpc);
                    Upc = cleanedUpc;
                    break;

                case "priceamt":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    // Text that is still not a number after cleaning is recorded as a validation
                    // error.
                    decimal dVal = 0;
                    // The invariant culture makes '.' the decimal separator whatever the machine
                    // culture, and NumberStyles.Number also accepts ',' thousands separators and a
                    // sign.
                    VALID = decimal.TryParse(BlockUtils.CleanDecimal(value), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out dVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Price: '{0}'", value));
                    }
                    else
                        PriceAmt = dVal;
                    break;

                case "pricemult":
                    // Unlike other fields, a blank multiplier is not skipped silently: it records
                    // a warning and resets to the default of 1.
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        ValidationWarnings.Add(String.Format("Blank PriceMult defaulted to 1, source value:{0}", value));
                        PriceMult = Defaults.PriceMult;
                        break;
                    }
                    // An unparsable multiplier keeps its current value. Only values above 1 are
                    // applied, so '3' sets 3 while '0', '1' or '-2' leave the existing value,
                    // normally the default 1.
                    VALID = Int16.TryParse(value, out sVal);
                    if (!VALID)
                    {
                        ValidationWarnings.Add(String.Format("Invalid PriceMult defaulted to 1, source value: '{0}'", value));
                    }
                    else
                        if (sVal > 1) PriceMult = sVal;
                    break;

                case "startdate":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    // Parsing uses the format passed in with the field; an unparsable date is an
                    // error, unlike a missing StartDate, which Validate only warns about.
                    var bStartDate = BlockUtils.GetDateTimeFromValue(value, format);
                    if (!bStartDate.IsValid)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Start Date: '{0}'", value));
                    }
                    else
                        StartDate = bStartDate.DtVal;
                    break;

                case "enddate":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    var bEndDate = BlockUtils.GetDateTimeFromValue(value, format);
                    if (!bEndDate.IsValid)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid End Date: '{0}'", value));
                    }
                    else
                        EndDate = bEndDate.DtVal;
                    break;

                case "actioncode":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    // An unrecognised action code keeps the batch-wide action from the options and
                    // only adds a warning.
                    var actionCode = BlockUtils.GetActionCode(value);
                    if (!actionCode.IsValid)
                    {
                        ValidationWarnings.Add(String.Format("Invalid ActionCode: '{0}'", value));
                    }
                    else
                        Action = actionCode.ActionCd;
                    break;
                case "mixmatchcd":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    VALID = Int32.TryParse(value, out intVal);
                    if(!VALID)
                    {
                        ValidationWarnings.Add(String.Format("Invalid MixMatch: '{0}'", value));
                        break;
                    }
                    // Zero and negative codes are ignored, leaving MixMatchCd at its current
                    // value, 0 on a new block.
                    if (intVal > 0)
                        MixMatchCd = intVal;
                    break;
                default:
                    // Unknown field names throw ArgumentException instead of being recorded.
                    throw new System.ArgumentException(String.Format("Unknown field name '{0}'", name), "name");
            }
        }
        #endregion Methods

        #endregion Methods

    }
}
