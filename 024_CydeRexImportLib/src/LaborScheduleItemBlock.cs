/*
 * Builds one labor schedule record from named text fields and derives its start, end and length in
 * Validate. The block is constructed with LaborScheduleItemOptions, fields are fed through
 * FillFromCurrentRecord, and Validate then turns minutes-after-midnight values into times on the
 * shift date, rolls overnight ends into the next day, and computes length in minutes with an
 * optional lunch deduction. Errors from parsing and from validation share one list, so Validate
 * returns true only when both stages found nothing.
 */
using System;
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    public class LaborScheduleItemBlock : Block
    {
        #region Properties

        public int ScheduleCode { get; set; }

        public short StoreId { get; set; }

        public DateTime ShiftDate { get; set; }

        /// <summary>
        /// Taken from the options in SetDefaults and cleared for this record when an explicit
        /// shiftstart parses; while true, Validate sets ShiftStart to ShiftDate plus
        /// MinutesAfterMidnightStart.
        /// </summary>
        public bool CalculateShiftStartFromMinutesAfterMidnight { get; set; }
        public int MinutesAfterMidnightStart { get; set; }
        public DateTime ShiftStart { get; set; }

        /// <summary>
        /// Same rule as the start flag, driven by shiftend and MinutesAfterMidnightEnd.
        /// </summary>
        public bool CalculateShiftEndFromMinutesAfterMidnight { get; set; }
        public int MinutesAfterMidnightEnd { get; set; }
        public DateTime ShiftEnd { get; set; }

        public bool CalculateShiftLength { get; set; }
        /// <summary>
        /// In minutes, after any lunch deduction.
        /// </summary>
        public double ShiftLength { get; set; }
        public LaborScheduleItemBlockDefaults Defaults { get; set; }

        public List<string> ValidationErrors { get; set; }
        public List<string> ValidationWarnings { get; set; }

        public LaborScheduleItemOptions Options { get; set; }
        #endregion

        #region Methods

        #region constructors

        public LaborScheduleItemBlock(LaborScheduleItemOptions options)
        {
            Options = options;
            Defaults = new LaborScheduleItemBlockDefaults();
            ValidationErrors = new List<string>();
            ValidationWarnings = new List<string>();
            SetDefaults();
        }
        #endregion constructors

        public override void SetDefaults()
        {
            StoreId = Options.StoreId;
            ScheduleCode = Defaults.ScheduleCode;
            // Start and end share the sentinel date with ShiftDate, so one never supplied or
            // computed is caught by the sentinel checks in Validate.
            ShiftDate = ShiftStart = ShiftEnd = Defaults.ShiftDate;
            ShiftLength = Defaults.ShiftLength;

            CalculateShiftLength = Defaults.CalculateShiftLength;
            CalculateShiftStartFromMinutesAfterMidnight = Options.CalculateShiftStartFromMinutesAfterMidnight;
            CalculateShiftEndFromMinutesAfterMidnight = Options.CalculateShiftEndFromMinutesAfterMidnight;
        }
        public override bool Validate()
        {
            // The default ScheduleCode of -1 fails here, so a record without a parsable
            // schedulecode is rejected.
            if(ScheduleCode <= 0)
                ValidationErrors.Add(String.Format("Invalid Schedule Code '{0}':  cannot be zero or negative", ScheduleCode));
            if (ShiftDate == new DateTime(1900, 1, 1))
                ValidationErrors.Add(String.Format("Invalid Shift Date '{0:MM/dd/yyyy}'", ShiftDate));
            // Must run after ShiftDate is final; with no startmidnightmins field the minutes stay
            // 0 and the shift starts at midnight of the shift date.
            if (CalculateShiftStartFromMinutesAfterMidnight)
                ShiftStart = ShiftDate.Date.AddMinutes(MinutesAfterMidnightStart);
            // Hit when no explicit start was supplied, or when the start was computed from a
            // missing shift date plus 0 minutes.
            if (ShiftStart == new DateTime(1900, 1, 1))
                ValidationErrors.Add(String.Format("Invalid Shift Start '{0:MM/dd/yyyy}'", ShiftStart));


            if(CalculateShiftEndFromMinutesAfterMidnight)
            {
                // An end earlier in the day than the start is read as an overnight shift. Example:
                // start 1320 (22:00) and end 360 (06:00) make the end 1800, which is 06:00 on the
                // next day, for a 480-minute span. The adjusted value is stored back, so a second
                // Validate call does not add another day.
                if (MinutesAfterMidnightStart > MinutesAfterMidnightEnd)
                    MinutesAfterMidnightEnd = MinutesAfterMidnightEnd + 1440;
                ShiftEnd = ShiftDate.Date.AddMinutes(MinutesAfterMidnightEnd);
            }
            if (ShiftEnd == new DateTime(1900, 1, 1))
                ValidationErrors.Add(String.Format("Invalid Shift End '{0:MM/dd/yyyy}'", ShiftEnd));

            if(CalculateShiftLength)
            {
                var timeSpan = ShiftEnd.Subtract(ShiftStart);
                var Length = timeSpan.TotalMinutes;
                // Example: with a 360-minute threshold and a 30-minute deduction, a 480-minute
                // span becomes 450 while a 300-minute span is unchanged. With both options left at
                // 0, every non-negative span passes the check and loses 0 minutes.
                if (Length >= Options.ShiftDurationForLunchDeductionInMinutes)
                    Length = timeSpan.TotalMinutes - Options.LunchDeductionInMinutes;
                // A start and end that are both the sentinel give 0 here and add this error next
                // to the sentinel errors above.
                if (Length <= 0)
                    ValidationErrors.Add(String.Format("Invalid Shift Length '{0}(minutes)'", Length));
                ShiftLength = Length;
            }
            return (ValidationErrors.Count == 0);
        }

        public override void FillFromCurrentRecord(string name, string value, string format)
        {
            int intVal = 0;
            short sIntVal = 0;
            DateTime dtVal = DateTime.Now;
            bool VALID = false;
            // Field names match case-insensitively; blank values return early and keep the current
            // value.
            switch (name.ToLower())
            {
                case "schedulecode": // Required, int
                    if (String.IsNullOrWhiteSpace(value)) return;
                    VALID = Int32.TryParse(value, out intVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Schedule Code: '{0}'", value));
                    }
                    else
                        ScheduleCode = intVal;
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
                    // Only the date part is kept, since Validate builds start and end by adding
                    // minutes to ShiftDate.Date.
                    VALID = DateTime.TryParse(value, out dtVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Shift Date: '{0}'", value));
                    }
                    else
                        ShiftDate = dtVal.Date;
                    break;

                case "shiftstart":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    VALID = DateTime.TryParse(value, out dtVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Shift Start: '{0}'", value));
                    }
                    else
                    {
                        // A parsed explicit start overrides minutes-after-midnight for this
                        // record, and its full date and time are used as given.
                        CalculateShiftStartFromMinutesAfterMidnight = false;
                        ShiftStart = dtVal;
                    }
                    break;

                case "shiftend":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    VALID = DateTime.TryParse(value, out dtVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Shift End: '{0}'", value));
                    }
                    else
                    {
                        CalculateShiftEndFromMinutesAfterMidnight = false;
                        ShiftEnd = dtVal;
                    }
                    break;
                // Stored with no range check; Validate uses it only while the matching calculate
                // flag is still set.
                case "startmidnightmins":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    VALID = Int32.TryParse(value, out intVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Shift Start (Mins after midnight): '{0}'", value));
                    }
                    else
                    {
                        MinutesAfterMidnightStart = intVal;
                    }
                    break;
                case "endmidnightmins":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    VALID = Int32.TryParse(value, out intVal);
                    if (!VALID)
                    {
                        ValidationErrors.Add(
                            String.Format("Invalid Shift End (Mins after midnight): '{0}'", value));
                    }
                    else
                    {
                        MinutesAfterMidnightEnd = intVal;
                    }
                    break;
                default:
                    // Unknown field names throw ArgumentException instead of being recorded as
                    // validation errors.
                    throw new System.ArgumentException(String.Format("Unknown field name '{0}'", name), "name");

            }
        }


        #endregion Methods

    }
}
