/*
 * Reads a brand name cell through the string checks of its base class and looks the text up in the
 * brand table. A found brand supplies BrandId; otherwise CreateNew is set and BrandId stays 0
 * until OverrideBrandId assigns one.
 */
using DevExpress.Spreadsheet;
using CydeRex.Data.AppDb;
using CydeRex.UiCore;

namespace CydeRex.Shared.FileImportUtility
{
    internal class BrandCellValue : StringCellValue
    {
        public int BrandId { get; private set; }

        public bool CreateNew
        { get; }


        public BrandCellValue(AppDb db, Worksheet sheet, int rowNum, string colName, int minLen, int maxLen, string textCasing, bool truncate = true) : base(sheet, rowNum, colName, minLen, maxLen, textCasing, truncate)
        {
            if (!IsValid) return;

            var brand = db.Brand.Get(Result, null);

            if (brand != null) BrandId = brand.BrandId; else CreateNew = true;
        }

        public void OverrideBrandId(int brandId)
        {
            this.BrandId = brandId;
        }
    }
}
