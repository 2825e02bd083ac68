/*
 * Reads a split food-stamp change record: field 1 as the tender type through packed-decimal
 * decoding, and field 2 as the change amount through byte decoding.
 */
namespace CydeRex.Pos.Ibm4690
{
    public class FoodStampChangeString
    {
        private string[] _substrings;

        public FoodStampChangeString()
        {
        }

        public FoodStampChangeString(string[] substrings)
        {
            _substrings = substrings;
        }

        public string TenderType
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[1]); }
        }

        public string AmtChange
        {
            get
            {
                // The amount is returned as decoded text, with no division by 100.
                string s = TlogHelpers.DecodeBytes(_substrings[2]);
                return s;
            }
        }

    }
}
