/*
 * Builds one labor clock record from named text fields and then checks it. A caller creates the
 * block with LaborClockItemOptions, which runs SetDefaults, then feeds each field through
 * FillFromCurrentRecord, and finally calls Validate. Parse failures and validation failures go
 * into the same ValidationErrors list, so Validate returns true only when neither stage recorded a
 * problem. Shift length either comes from a shiftlength field converted to minutes, or is computed
 * in Validate as the span between pay period start and end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CydeRex.ImportLib
{
    public class LaborClockItemBlock : Block
    {
        #region Properties

        public string ClockCode { get; set; }

        public short StoreId { get; set; }

        public DateTime ShiftDate { get; set; }

        public DateTime PayPeriodStart { get; set; }

        public DateTime PayPeriodEnd { get; set; }

        /// <summary>
        /// When true, Validate overwrites ShiftLength with PayPeriodEnd minus PayPeriodStart in
        /// minutes; a successfully parsed shiftlength field sets it false so the supplied value is
        /// kept.
        /// </summary>
        private bool CalculateShiftLength { get; set; }
        /// <summary>
        /// Held in minutes whichever way it was obtained.
        /// </summary>
        public double ShiftLength { get; set; }

        public string PayCodeName { get; set; }

        public LaborClockItemBlockDefaults Defaults { get; set; }

        /// <summary>
        /// Filled by both FillFromCurrentRecord and Validate; none of the methods here clears it,
        /// including SetDefaults, so entries accumulate for the life of the block.
        /// </summary>
        public List<string> ValidationErrors { get; set; }
        public List<string> ValidationWarnings { get; set; }

        public LaborClockItemOptions Options { get; set; }
        #endregion

        #region Methods

        #region constructors

        public LaborClockItemBlock(LaborClockItemOptions options)
        {
            Options = options;
            Defaults = new LaborClockItemBlockDefaults();
            ValidationErrors = new List<string>();
            ValidationWarnings = new List<string>();
            SetDefaults();
        }
        #endregion constructors

        public override void SetDefaults()
        {
            // StoreId starts from the options and is replaced only if a storeid field parses as a
            // short.
            StoreId = Options.StoreId;
            ClockCode = Defaults.ClockCode;
            PayCodeName = Defaults.PayCodeName;
            // All three dates start at the defaults' sentinel date, which Validate recognises as a
            // missing shift date.
            ShiftDate = PayPeriodStart = PayPeriodEnd = Defaults.PayPeriodStart;
            CalculateShiftLength = Defaults.CalculateShiftLength;
        }


        public override bool Validate()
        {
            if (String.IsNullOrWhiteSpace(ClockCode))
                ValidationErrors.Add(String.Format("Invalid Clock Code '{0}':  cannot be null or empty", ClockCode));
            // A ShiftDate still equal to the sentinel from SetDefaults means no usable shiftdate
            // field was supplied.
            if (ShiftDate == new DateTime(1900,1,1))
                ValidationErrors.Add(String.Format("Invalid Shift Date '{0:MM/dd/yyyy}'", ShiftDate));

            if(CalculateShiftLength)
            {
                // Example: a start of 08:00 and an end of 16:30 on the same day give 510 minutes.
                // If neither pay period field was filled, both are the sentinel date, the span is
                // 0 and an error is recorded, though ShiftLength is still set to 0.
                var timeSpan = PayPeriodEnd.Subtract(PayPeriodStart);
                var Length = timeSpan.TotalMinutes;
                if (Length <= 0)
                    ValidationErrors.Add(String.Format("Invalid Shift Length '{0}(minutes)'", Length));
                ShiftLength = Length;
            }
            
            if (Options.LimitOnPayCodeNames)
            {
                // List<string>.Contains compares case-sensitively, and a missing paycodename
                // leaves the empty default, which fails unless the list holds an empty string.
                if (!Options.IncludedPayCodeNames.Contains(PayCodeName))
                    ValidationErrors.Add(String.Format("Pay code '{0}' not included in reporting", PayCodeName));
            }
            return (ValidationErrors.Count == 0);
        }

        public override void FillFromCurrentRecord(string name, string value, string format)
        {
            int intVal = 0;
            short sIntVal = 0;
            DateTime dtVal = DateTime.Now;
            double dblVal = 0d;
            bool VALID = false;
            // Field names match case-insensitively; a blank value for any known field returns
            // early and keeps the current value without recording an error.
            switch (name.ToLower())
            {
                case "clockcode": // Required, int
                    if (String.IsNullOrWhiteSpace(value)) return;
                    if (Options.ParseClockCode)
                    {
                        var ck = value.Trim();
                        // Only codes longer than ParseClockSettings.Length are cut. Example with
                        // Length 4: '0012345' becomes '2345' for Right and '0012' for Left, while
                        // a 3-character code is kept whole.
                        if (ck.Length > Options.ParseClockSettings.Length)
                        {
                            switch (Options.ParseClockSettings.Position)
                            {
                                case ParseClockCodePosition.Right:
                                    ck = ck.Substring(ck.Length - Options.ParseClockSettings.Length, Options.ParseClockSettings.Length);
                                    break;
                                case ParseClockCodePosition.Left:
                                    ck = ck.Substring(0, Options.ParseClockSettings.Length);
                                    break;
                                default:
                                    break;
                            }
                        }
                        value = ck;
                    }
                    // The code must parse as an Int32 but is stored as trimmed text, so leading
                    // zeros survive: '00123' stays '00123'.
                    VALID = Int32.TryParse(value, out intVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Clock Code: '{0}'", value));
                    }
                    else
                        ClockCode = value.Trim();
                    break;

                case "storeid": // Required, short
                    if (String.IsNullOrWhiteSpace(value)) return;
                    VALID = Int16.TryParse(value, out sIntVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Store Id: '{0}'", value));
                    }
                    else
                        StoreId = sIntVal;
                    break;

                case "shiftdate": // Required, DateTime
                    if (String.IsNullOrWhiteSpace(value)) return;
                    // ShiftDate keeps only the date part, while payperiodstart and payperiodend
                    // keep their time of day, which the length calculation in Validate depends on.
                    VALID = DateTime.TryParse(value, out dtVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Shift Date: '{0}'", value));
                    }
                    else
                        ShiftDate = dtVal.Date;
                    break;

                case "payperiodstart":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    VALID = DateTime.TryParse(value, out dtVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Pay Period Start: '{0}'", value));
                    }
                    else
                        PayPeriodStart = dtVal;
                    break;

                case "payperiodend":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    VALID = DateTime.TryParse(value, out dtVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Pay Period End: '{0}'", value));
                    }
                    else
                        PayPeriodEnd = dtVal;
                    break;

                case "shiftlength":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    VALID = Double.TryParse(value, out dblVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Shift Length: '{0}'", value));
                    }
                    else
                    {
                        // Converts to minutes. Example: HundrethsOfHrs 850 gives 850/100*60 = 510,
                        // Hours 8.5 gives 510, and any other type takes the number as minutes
                        // already.
                        switch (Options.ShiftLengthType)
                        {
                            case LaborClockItemShiftLengthType.HundrethsOfHrs:
                                ShiftLength = (dblVal/100d) * 60d;
                                break;
                            case LaborClockItemShiftLengthType.Hours:
                                ShiftLength = dblVal * 60d;
                                break;
                            default:
                                ShiftLength = dblVal;
                                break;
                        }
                        // Stops Validate from replacing the supplied length with the pay period
                        // span.
                        CalculateShiftLength = false;
                    }
                    break;
                case "paycodename":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    PayCodeName = value.Trim();
                    break;
                default:
                    // An unrecognised field name throws ArgumentException instead of being
                    // recorded in ValidationErrors, ending the fill call for that field.
                    throw new System.ArgumentException(String.Format("Unknown field name '{0}'", name), "name");
            }
        }


        #endregion Methods

    }
}
