/*
 * Reads the header fields of an import record and checks them. FillFromCurrentRecord is called
 * once per named field and turns the text into a customer number, a record type and an action
 * type, or stores the date and time strings as given. A blank or unparseable value leaves the
 * property as it was. CreateDt builds a DateTime from the stored strings each time it is read and
 * falls back to 1900-01-01. Validate adds messages to ValidationErrors and returns true only when
 * that list is empty.
 */
using System;
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    // Record Identifier:  Pos 1-3, All Records          3 Byte(1-3)
    // Record Header
    public class PrivaNoNonSilRecordHeader : Block
    {
        public int CustNo { get; set; }
        public RecordType RecordType { get; set; }
        public ActionType ActionType { get; set; }
        public string CreateDate { get; set; }
        public string CreateTime { get; set; }

        /// <summary>
        /// CreateDate holds a four-digit year followed by a three-digit day of the year. A day part
        /// of 045 gives 44 days added to 1 January of that year. CreateTime must be exactly
        /// HHmmssff after trimming, so "13455012" means 13:45:50.12.
        /// </summary>
        public DateTime CreateDt
        {
            get
            {
                // for a failed/default case return a very old date (1900-1-1)
                DateTime DefaultDate = new DateTime(1900, 1, 1);

                //Validations 
                if (String.IsNullOrEmpty(CreateDate) || CreateDate.Length < 7) return DefaultDate;
                string SourceDate = String.Format("01/01/{0}", CreateDate.Substring(0, 4));
                //Day in year
                int IncreaseDays;
                // The length check above guarantees that positions 4 to 6 exist. Any characters
                // after the seventh are ignored, and the year part is only checked when
                // TryParseExact runs.
                if (!Int32.TryParse(CreateDate.Substring(4, 3), out IncreaseDays)) return DefaultDate;
                //We need to start counting from 1st of January therefore the following line needs to be added
                IncreaseDays--;

                //Validations 
                if (String.IsNullOrEmpty(CreateTime)) return DefaultDate;
                string FullFormattedDate = String.Format("{0} {1}", SourceDate, CreateTime.Trim());

                DateTime ParsedDate = new DateTime(1900, 1, 1);
                // The time is parsed together with 1 January, and the day offset is added only
                // after a successful parse. Because of this, a bad time string also yields the
                // default date.
                bool IsParsed = DateTime.TryParseExact(FullFormattedDate, "MM/dd/yyyy HHmmssff", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out ParsedDate);

                if (IsParsed)
                    return ParsedDate.AddDays(IncreaseDays);

                //returning older date
                return DefaultDate;
            }
        }

        /// <summary>
        /// Validate only appends to these lists and never clears them, so calling it twice repeats
        /// the messages.
        /// </summary>
        public List<string> ValidationErrors { get; set; }
        public List<string> ValidationWarnings { get; set; }

        public PrivaNoNonSilRecordHeader()
        {
            ValidationErrors = new List<string>();
            ValidationWarnings = new List<string>();
            // SetDefaults sets both enums to None, so Validate reports any field that
            // FillFromCurrentRecord never recognised.
            SetDefaults();
        }

        public override void SetDefaults()
        {
            RecordType = RecordType.None;
            ActionType = ActionType.None;
        }

        public override void FillFromCurrentRecord(string name, string value, string format)
        {
            int intValue = 0;
            BlockDateTime docDate = new BlockDateTime();
            bool boolVal = false;
            // Field names are matched without regard to case, and unknown names are ignored.
            switch (name.ToLower())
            {
                case "custno":
                    // A blank or non-integer customer number keeps the previous value, which is 0
                    // unless it was set before.
                    if (string.IsNullOrWhiteSpace(value)) return;
                    boolVal = int.TryParse(value, out intValue);
                    if (!boolVal) return;
                    CustNo = intValue;
                    break;
                case "recordtype":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    // Values are trimmed and lowercased before they are matched, and "mdscl" maps
                    // to MDSECL. An unrecognised value leaves RecordType as it was.
                    switch (value.ToLower().Trim())
                    {
                        case "item":
                            RecordType = RecordType.ITEM;
                            break;
                        case "fcost":
                            RecordType = RecordType.FCOST;
                            break;
                        case "fprice":
                            RecordType = RecordType.FPRICE;
                            break;
                        case "cstbrk":
                            RecordType = RecordType.CSTBRK;
                            break;
                        case "allow":
                            RecordType = RecordType.ALLOW;
                            break;
                        case "catcls":
                            RecordType = RecordType.CATCLS;
                            break;
                        case "mdscl":
                            RecordType = RecordType.MDSECL;
                            break;
                        case "itemauth":
                            RecordType = RecordType.ITEMAUTH;
                            break;
                        case "coupon":
                            RecordType = RecordType.COUPON;
                            break;
                    }
                    break;
                case "actiontype":
                    if (String.IsNullOrWhiteSpace(value)) return;
                    switch (value.ToLower().Trim())
                    {
                        case "addrpl":
                            ActionType = ActionType.ADDRPL;
                            break;
                        case "remove":
                            ActionType = ActionType.REMOVE;
                            break;
                    }
                    break;
                // The date and time are stored as raw text, and parsing waits until CreateDt is
                // read.
                case "createdate":                    
                    if (String.IsNullOrWhiteSpace(value)) return;                    
                    CreateDate = value;
                    break;
                case "createtime":                    
                    if (String.IsNullOrWhiteSpace(value)) return;                    
                    CreateTime = value;
                    break;

                default:
                    break;
            }
        }

        public override bool Validate()
        {
            if (RecordType == RecordType.None) ValidationErrors.Add("RecordType not set");
            // COUPON, MDSECL and ITEMAUTH are recognised when the fields are read, but this check
            // rejects them, so such records still fail validation.
            if (RecordType == RecordType.COUPON || RecordType == RecordType.MDSECL	|| RecordType == RecordType.ITEMAUTH) ValidationErrors.Add(String.Format("Unsupported RecordType [{0}]",RecordType));
            if (ActionType == ActionType.None) ValidationErrors.Add("ActionType not set");
            // Errors added by earlier calls also count here, so the result can be false even when
            // the current fields are valid.
            return (ValidationErrors.Count == 0);
        }
    }
}
