/*
 * Holds one price record as strings plus its source DataRow; CleanKey is recomputed from RawKey on
 * every read.
 */
using System.Data;
using WELVANIX.Common;

namespace CydeRex.Shared
{
    public class ExcelClipboardPriceRecord
    {
        public string RawKey { get; set; }
        public string CleanKey { get { return StringUtils.StripNonDigits(RawKey); } }
        public string PriceAmount { get; set; }
        public string PriceMultiple { get; set; }
        public DataRow Row { get; set; }
    }
}
