/*
 * Reads a split tender record: field 1 as the tender type text and field 2 as the amount tendered.
 */
using System;

namespace CydeRex.Pos.Ibm4690
{
    public class TenderString
    {
        private string[] _substrings;
        public TenderString()
        {
        }

        public TenderString(string[] substrings)
        {
            _substrings = substrings;
        }

        public string Type
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[1]); }
        }

        public decimal AmountTendered
        {
            get
            {
                string s = TlogHelpers.DecodePackedDecimal(_substrings[2]);
                decimal amt = decimal.Parse(s);
                // Field 2 is in cents, so decoded 2500 becomes 25.00.
                amt /= new decimal(100);
                return amt;
            }
        }
    }
}
