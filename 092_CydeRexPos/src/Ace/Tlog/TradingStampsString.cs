/*
 * Exposes a stamp amount decoded from the second substring, so the array must hold at least two
 * elements.
 */
using System;

namespace CydeRex.Pos.Ace.Tlog
{
    public class TradingStampsString
    {
        string[] _substrings;

        public TradingStampsString()
        {
        }

        public TradingStampsString(string[] substrings)
        {
            _substrings = substrings;
        }

        public Decimal Stamps
        {
            get
            {
                string ss = TlogHelpers.DecodePackedDecimal(_substrings[1]);
                decimal res = Decimal.Parse(ss);
                // Two implied decimals: bytes 0x01 0x23 decode to "0123", giving 1.23.
                res /= 100;
                return res;
            }
        }
    }
}
