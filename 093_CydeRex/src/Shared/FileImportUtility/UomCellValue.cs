/*
 * Validates a text cell or string through StringCellValue, then looks the result up as a unit of
 * measure: a match sets UomCd, and no match sets CreateNew.
 */
using DevExpress.Spreadsheet;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared.FileImportUtility
{
    class UomCellValue : StringCellValue
    {
        public string UomCd { get; }

        public bool CreateNew { get;  }

        public UomCellValue(AppDb db, Worksheet sheet, int rowNum, string colName, int minLen, int maxLen, string textCasing = "UPPERCASE", bool truncate = true) : base(sheet, rowNum, colName, minLen, maxLen, textCasing, truncate)
        {
            // Invalid text skips the lookup, so UomCd stays null and CreateNew stays false.
            if (!IsValid) return;
            
            UnitOfMeasure uom = db.UnitOfMeasure.Get(Result, null);
            if (uom != null)
                UomCd = uom.UOMCode;
            else
                CreateNew = true;
        }
        
        public UomCellValue(AppDb db, string input, int minLen, int maxLen, string textCasing = "UPPERCASE", bool truncate = true) : base(input, minLen, maxLen, textCasing, truncate)
        {
            if (!IsValid) return;
            
            // This is the same lookup as the worksheet constructor, here applied to a string
            // passed in directly.
            UnitOfMeasure uom = db.UnitOfMeasure.Get(Result, null);
            if (uom != null)
                UomCd = uom.UOMCode;
            else
                CreateNew = true;
        }        
    }
}
