/*
 * Parses one SQL-style "INSERT INTO HEADER_DCT VALUES(...)" line into 23 header text fields and
 * can print them back as one pipe-separated line. Fill removes the statement wrapper and hands the
 * rest to SplitFields, which cuts it on commas outside single quotes. Fill then trims each piece,
 * drops its quotes and assigns it by position to H01 through H23. ToString writes the fields out
 * in that same order. Each header also gets its own DetailInfo, created in the constructor, which
 * holds detail lines, data values and a SilTable value that starts as None.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CydeRex.ImportLib
{
    public class HEADER_DCT
    {
        #region Prop
        /// <summary>
        /// Each H property keeps raw text only, with no date or number conversion, so
        /// H07_OriginDate and H18_MaximumErrorCount stay strings.
        /// </summary>
        public string H01_BatchType { get; set; }
        public string H02_BatchIdentifier { get; set; }
        public string H03_SourceIdentifer { get; set; }
        public string H04_DestinationIdentifer { get; set; }
        public string H05_AuditFileName { get; set; }
        public string H06_ResponseFileName { get; set; }
        public string H07_OriginDate { get; set; }
        public string H08_OriginTime { get; set; }
        public string H09_ExecutionApplyDate { get; set; }
        public string H10_ExecutionApplyTime { get; set; }
        public string H11_PurgeDate { get; set; }
        public string H12_ActionType { get; set; }
        public string H13_BatchDescription { get; set; }
        public string H14_UserDefined1 { get; set; }
        public string H15_UserDefined2 { get; set; }
        public string H16_UserDefined3 { get; set; }
        public string H17_WarningLevel { get; set; }
        public string H18_MaximumErrorCount { get; set; }
        public string H19_SilLevelRevision { get; set; }
        public string H20_SoftwareRevision { get; set; }
        public string H21_PrimaryKey { get; set; }
        public string H22_SystemSpecificCommand { get; set; }
        public string H23_DictionaryRevision { get; set; }

        /// <summary>
        /// Set in the constructor, so it is not null after construction unless a caller assigns
        /// null.
        /// </summary>
        public DetailInfo Detail { get; set; }
        #endregion

        #region Method
        public HEADER_DCT()
        {
            Detail = new DetailInfo();
        }

        /// <summary>
        /// A null or empty line returns at once and leaves every property as it was. Otherwise all
        /// 23 properties are overwritten, and any pieces past the 23rd are ignored.
        /// </summary>
        public void Fill(string ln)
        {
            if (string.IsNullOrEmpty(ln))
                return;

            // Both Replace calls remove every match anywhere in the line, not only at its ends, so
            // a value that contains ");" loses those characters as well.
            var lnData = ln.Replace("INSERT INTO HEADER_DCT VALUES(", "").Replace(");", "");
            // Splits on commas that are outside single quotes, so a quoted value may contain a
            // comma. Fewer than 23 pieces makes the indexing below throw ArgumentOutOfRangeException.
            var aryData = SplitFields(lnData).Select(x => x.Trim()).ToList();

            // Replace("'", "") strips every apostrophe, including doubled ones inside a value. For
            // example, 'O''Neil' becomes ONeil.
            H01_BatchType = aryData[0].Replace("'", "").Trim();
            H02_BatchIdentifier = aryData[1].Replace("'", "").Trim();
            H03_SourceIdentifer = aryData[2].Replace("'", "").Trim();
            H04_DestinationIdentifer = aryData[3].Replace("'", "").Trim();
            H05_AuditFileName = aryData[4].Replace("'", "").Trim();
            H06_ResponseFileName = aryData[5].Replace("'", "").Trim();
            H07_OriginDate = aryData[6].Replace("'", "").Trim();
            H08_OriginTime = aryData[7].Replace("'", "").Trim();
            H09_ExecutionApplyDate = aryData[8].Replace("'", "").Trim();
            H10_ExecutionApplyTime = aryData[9].Replace("'", "").Trim();
            H11_PurgeDate = aryData[10].Replace("'", "").Trim();
            H12_ActionType = aryData[11].Replace("'", "").Trim();
            H13_BatchDescription = aryData[12].Replace("'", "").Trim();
            H14_UserDefined1 = aryData[13].Replace("'", "").Trim();
            H15_UserDefined2 = aryData[14].Replace("'", "").Trim();
            H16_UserDefined3 = aryData[15].Replace("'", "").Trim();
            H17_WarningLevel = aryData[16].Replace("'", "").Trim();
            H18_MaximumErrorCount = aryData[17].Replace("'", "").Trim();
            H19_SilLevelRevision = aryData[18].Replace("'", "").Trim();
            H20_SoftwareRevision = aryData[19].Replace("'", "").Trim();
            H21_PrimaryKey = aryData[20].Replace("'", "").Trim();
            H22_SystemSpecificCommand = aryData[21].Replace("'", "").Trim();
            H23_DictionaryRevision = aryData[22].Replace("'", "").Trim();

        }

        /// <summary>
        /// Flips the quote state at every apostrophe, so a doubled '' inside a quoted value flips
        /// it twice and changes nothing. Quotes stay in the returned pieces. For example, "'a,b',3"
        /// yields "'a,b'" and "3".
        /// </summary>
        private static List<string> SplitFields(string data)
        {
            var fields = new List<string>();
            var current = new StringBuilder();
            var inQuotes = false;
            foreach (var c in data)
            {
                if (c == '\'')
                    inQuotes = !inQuotes;
                if (c == ',' && !inQuotes)
                {
                    fields.Add(current.ToString());
                    // Setting Length to 0 empties the builder so it can be reused for the next
                    // field.
                    current.Length = 0;
                }
                else
                    current.Append(c);
            }
            // The last field has no comma after it, so it is added here. As a result, n unquoted
            // commas give n+1 fields, a trailing comma gives an empty last field, and empty input
            // gives one empty string.
            fields.Add(current.ToString());
            return fields;
        }

        /// <summary>
        /// Placeholder {0} is the '|' separator and {1} through {23} map to H01 through H23. The
        /// output looks like "H01: X | H02: Y | ... H23: Z". A null property prints as empty text.
        /// </summary>
        public override string ToString()
        {
            var sbTxt = new StringBuilder();
            sbTxt.Append("H01: {1} {0} ");
            sbTxt.Append("H02: {2} {0} ");
            sbTxt.Append("H03: {3} {0} ");
            sbTxt.Append("H04: {4} {0} ");
            sbTxt.Append("H05: {5} {0} ");
            sbTxt.Append("H06: {6} {0} ");
            sbTxt.Append("H07: {7} {0} ");
            sbTxt.Append("H08: {8} {0} ");
            sbTxt.Append("H09: {9} {0} ");
            sbTxt.Append("H10: {10} {0} ");
            sbTxt.Append("H11: {11} {0} ");
            sbTxt.Append("H12: {12} {0} ");
            sbTxt.Append("H13: {13} {0} ");
            sbTxt.Append("H14: {14} {0} ");
            sbTxt.Append("H15: {15} {0} ");
            sbTxt.Append("H16: {16} {0} ");
            sbTxt.Append("H17: {17} {0} ");
            sbTxt.Append("H18: {18} {0} ");
            sbTxt.Append("H19: {19} {0} ");
            sbTxt.Append("H20: {20} {0} ");
            sbTxt.Append("H21: {21} {0} ");
            sbTxt.Append("H22: {22} {0} ");
            sbTxt.Append("H23: {23}");
            return string.Format(sbTxt.ToString(), '|'
                , this.H01_BatchType, this.H02_BatchIdentifier, this.H03_SourceIdentifer, this.H04_DestinationIdentifer
                , this.H05_AuditFileName
                , this.H06_ResponseFileName, this.H07_OriginDate, this.H08_OriginTime, this.H09_ExecutionApplyDate
                , this.H10_ExecutionApplyTime
                , this.H11_PurgeDate, this.H12_ActionType, this.H13_BatchDescription, this.H14_UserDefined1
                , this.H15_UserDefined2, this.H16_UserDefined3
                , this.H17_WarningLevel
                , this.H18_MaximumErrorCount, this.H19_SilLevelRevision, this.H20_SoftwareRevision, this.H21_PrimaryKey
                , this.H22_SystemSpecificCommand, this.H23_DictionaryRevision);
        }
        #endregion
    }

    /// <summary>
    /// Holds detail data for one header. Nothing in this file fills it.
    /// </summary>
    public class DetailInfo
    {
        #region Properties

        public List<string> AllDetailLines { get; set; }

        public List<string> DataValues { get; set; }

        public NSSilTable SilTable { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them at once.
        /// </summary>
        public DetailInfo()
        {
            AllDetailLines = new List<string>();
            DataValues = new List<string>();
            SilTable = NSSilTable.None;
        }
        #endregion

    }
}
