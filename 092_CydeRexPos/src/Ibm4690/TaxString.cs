/*
 * Reads a split tax record: fields 1 to 4 as four tax amounts and fields 5 to 8 as four matching
 * sale amounts, each decoded and parsed to decimal on every read. Unlike TenderString and
 * HeaderString, no amount here is divided by 100, so values stay in the units the decoded text
 * gives. TaxRefundString derives from it and reads the same fields.
 */
namespace CydeRex.Pos.Ibm4690
{
    public class TaxString
    {
        private string[] _substrings;

        public TaxString()
        {
        }

        public TaxString(string[] substrings)
        {
            _substrings = substrings;
        }

        public decimal TaxAmountA
        {
            // decimal.Parse throws when the decoded text is empty or not numeric.
            get { return decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[1])); }
        }

        public decimal TaxAmountB
        {
            get { return decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[2])); }
        }

        public decimal TaxAmountC
        {
            get { return decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[3])); }
        }

        public decimal TaxAmountD
        {
            get { return decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[4])); }
        }

        public decimal SaleAmountA
        {
            get { return decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[5])); }
        }

        public decimal SaleAmountB
        {
            get { return decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[6])); }
        }

        public decimal SaleAmountC
        {
            get { return decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[7])); }
        }

        public decimal SaleAmountD
        {
            get { return decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[8])); }
        }

    }
}
