/*
 * Splits a size cell such as "12.5 OZ" into a leading numeric size and a trailing unit of measure,
 * and validates each with its own cell value object.
 */
using DevExpress.Spreadsheet;
using CydeRex.Data.AppDb;
using CydeRex.UiCore;

namespace CydeRex.Shared.FileImportUtility
{

    internal class SizeUomCellValue : StringCellValue
    {
        public DecimalCellValue SizeValue { get; set; }

        public UomCellValue UomValue { get; private set; }


        public SizeUomCellValue(AppDb db, Worksheet sheet, int rowNum, string colName)
            : base(sheet, rowNum, colName, 3, 255, "As Is", true)
        {
            //Base class will take care of initial validation
            if (!IsValid) return;
            // Counts the leading run of digits and dots; for example "12.5 OZ" gives a count of 4,
            // the size "12.5" and the unit "OZ". Text that starts with a letter yields an empty
            // size string, which DecimalCellValue rejects as unparseable.
            int count = 0;
            var charList = Result.ToCharArray();
            for (int i = 0; i < charList.Length; i++)
            {
                char charVal = charList[i];
                if ((charVal >= '0' && charVal <= '9') || (charVal == '.'))
                    count++;
                else
                    break;
            }

            string sizeStr = Result.Substring(0, count);
            // The size must lie between 0 and 99999.999.
            SizeValue = new DecimalCellValue(sizeStr, 0, 99999.999m);

            string uom = Result.Substring(count).Trim();
            UomValue = new UomCellValue(db, uom, 2, 2, "UPPERCASE"); 
        }
    }
}
