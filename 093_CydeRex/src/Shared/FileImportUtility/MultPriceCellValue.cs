/*
 * Splits a multi-price cell such as "3 for $5.00" or "3/5.00" into a quantity multiplier and a
 * price amount, and validates each with its own cell value object.
 */
using DevExpress.Spreadsheet;

namespace CydeRex.Shared.FileImportUtility
{
    internal class MultPriceCellValue : StringCellValue
    {
        public ShortCellValue PriceMultValue { get; set; }

        public DecimalCellValue PriceAmtValue { get; set; }


        public MultPriceCellValue(Worksheet sheet, int rowNum, string colName)
            : base(sheet, rowNum, colName, 1, 255, "As Is", true)
        {
            //Base class will take care of initial validation
            if (!IsValid) return;


            // Dollar signs are removed, the text is lowercased and "for" becomes "/", so "3 for
            // $5" becomes "3 / 5". ReplaceInput is called only when the text changed.
            string result = this.Input.Replace("$", "");
            result = result.ToLower().Replace("for", "/");
            if (result != this.Input) ReplaceInput(result);

            int pos = this.Result.IndexOf('/');
            if (pos > -1)
            {
                // The multiplier must parse within 0 to 99, and the price must fall within 0 to
                // 99999.99.
                string mult = Result.Substring(0, pos);
                PriceMultValue = new ShortCellValue(mult, 0, 99);
                string price = Result.Substring(pos + 1).Trim();
                PriceAmtValue = new DecimalCellValue(price, 0, 99999.99M);
            }
            else
            {
                // Without a slash the multiplier defaults to 1 and the whole Input is parsed as
                // the price.
                PriceMultValue = new ShortCellValue("1", 0, 99);
                this.PriceAmtValue = new DecimalCellValue(this.Input, 0, 99999.99m);
            }
        }
    }
}
