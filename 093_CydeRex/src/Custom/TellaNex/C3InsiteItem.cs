/*
 * Holds one item's scan results for an offer and renders them as a delimited text line. The line
 * holds the store, offer number, UPC without leading zeros, scan units, promo unit price, and
 * regular price for a single unit.
 */
using System;
using System.Text;

namespace CydeRex.Custom.TellaNex
{
    public class C3InsiteItem
    {
        public Char FieldDelimiter { get; set; }
        public Int16 StoreNumber { get; set; }
        public Int32 OfferNumber { get; set; }
        public String Upc { get; set; }
        public Decimal ScanUnits { get; set; }
        public Decimal ScanAmount { get; set; }
        public DateTime OfferStart { get; set; }
        public DateTime OfferEnd { get; set; }
        public DateTime ExportDate { get; set; }
        public Decimal PromoUnitPrice { get; set; }
        public Decimal RegularPriceAmt { get; set; }
        public Int16 RegularPriceMult { get; set; }

        public C3InsiteItem() 
        {
            this.FieldDelimiter = ',';
        }
            
        public override string ToString()
        {
            StringBuilder outputString = new StringBuilder();
            // Placeholder {0} is the delimiter, so every field but the last is followed by the
            // delimiter and a space.
            outputString.Append("{1:g0}{0} "); //Store
            outputString.Append("{2:g0}{0} "); //ReasonID
            outputString.Append("{3}{0} "); //UPC
            outputString.Append("{4:g0}{0} "); //ScanUnits
            // The #.## pattern rounds to at most two decimals and drops trailing zeros, so 2.50
            // prints as 2.5 and 0 prints as nothing.
            outputString.Append("{5:#.##}{0} "); //Promo Unit Price
            outputString.Append("{6:#.##}"); //Regular Price

            Decimal regularPrice = RegularPriceAmt;
            // A multi-unit price is divided down to one unit: 3 for 5.00 gives about 1.667, which
            // prints as 1.67.
            if (RegularPriceMult > 1)
                regularPrice = RegularPriceAmt / RegularPriceMult;

            return String.Format(outputString.ToString(), FieldDelimiter, 
                StoreNumber, 
                OfferNumber, 
                Upc.TrimStart(new char[] { '0' }), 
                ScanUnits, 
                PromoUnitPrice, 
                regularPrice);
        }
    }

}
