/*
 * Decodes a transaction header record from its split fields, reading fields 1 through 14 on each
 * property access rather than caching them. Terminal, transaction number, type, operator and
 * timing values come back as decoded text. The two gross amounts are scaled from cents, the
 * timestamp is parsed with a fixed pattern, and field 14 holds indicator bits that are read as
 * booleans. Items starts as an empty table and RecordIndex as zero; callers set both, and nothing
 * here fills them.
 */
using System;
using System.Collections;

namespace CydeRex.Pos.Ibm4690
{
    public class HeaderString
    {
        private int _recordIndex;
        private string[] _substrings;
        private Hashtable _items = new Hashtable();
        /// <summary>
        /// One fixed culture is shared by all instances, so the TransDateTime parse does not follow
        /// the thread's current culture.
        /// </summary>
        private static IFormatProvider _culture = new System.Globalization.CultureInfo("en-US", true);

        public HeaderString()
        {
        }

        public HeaderString(string[] substrings)
        {
            _substrings = substrings;
        }

        public override string ToString()
        {
            return string.Format("Terminal:{0},Trans:{1}", Terminal, TransNum);
        }

        #region public properties

        public Hashtable Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Returns the stored array itself, so any change made through it changes what every
        /// property reads.
        /// </summary>
        public string[] SubString
        {
            get { return _substrings; }
        }

        public int RecordIndex
        {
            get { return _recordIndex; }
            set { _recordIndex = value; }
        }

        public string Terminal
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[1]); }
        }
        
        public string TransNum
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[2]); }
        }

        public DateTime TransDateTime
        {
            get
            {
                string s = TlogHelpers.DecodePackedDecimal(_substrings[3]);

                // The decoded text must match yyMMddHHmm exactly: ten digits, with no seconds.
                // Anything else throws FormatException.
                DateTime RetVal = DateTime.ParseExact(s, "yyMMddHHmm", _culture);
                return RetVal;
            }
        }

        public string TransType
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[4]); }
        }

        public string NumStrings
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[5]); }
        }

        public string Opr
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[6]); }
        }

        public string Pwd
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[7]); }
        }

        public decimal GrossPositive
        {
            get
            {
                // The field holds cents, so decoded 12345 becomes 123.45. decimal.Parse throws if
                // the decoded text is not numeric.
                decimal amt = decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[8]));
                amt /= new decimal(100);
                return amt;
            }
        }
        public decimal GrossNegative
        {
            get
            {
                decimal amt = decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[9]));
                amt /= new decimal(100);
                return amt;
            }
        }

        public string RingTime
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[10]); }
        }

        public string TenderTime
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[11]); }
        }

        public string SpecialSignOffTime
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[12]); }
        }

        public string InactiveTime
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[13]); }
        }

        public bool AdditionalRecords
        {
            get
            {
                string s = TlogHelpers.DecodePackedDecimal(_substrings[14]);
                // The text is parsed through double and then cast to uint before its bits are
                // viewed as HeaderIndicat1Enum.
                HeaderIndicat1Enum flags = (HeaderIndicat1Enum)(uint)double.Parse(s);
                // True only when some flag is set and the AdditionalRecords bit is set.
                return (flags != HeaderIndicat1Enum.None &&
                    (flags & HeaderIndicat1Enum.AdditionalRecords) != 0);
            }
        }
        
        public bool NotFirstRecord
        {
            get
            {
                // Reads the same indicator field 14 as AdditionalRecords but tests a different
                // bit, so both can be true at once.
                string s = TlogHelpers.DecodePackedDecimal(_substrings[14]);
                HeaderIndicat1Enum flags = (HeaderIndicat1Enum)(uint)double.Parse(s);
                return (flags != HeaderIndicat1Enum.None &&
                    (flags & HeaderIndicat1Enum.NotFirstRecord) != 0);
            }
        }

        /// <summary>
        /// Counts whatever callers have placed in Items; the header itself adds nothing.
        /// </summary>
        public int ItemCount
        {
            get { return _items.Count; }
        }
        #endregion public properties
    }
}
