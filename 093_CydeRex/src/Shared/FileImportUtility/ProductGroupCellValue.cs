/*
 * Reads an optional product group name and looks it up as a tag under the "Import" key.
 */
using DevExpress.Spreadsheet;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared.FileImportUtility
{
    internal class ProductGroupCellValue : StringCellValue
    {
        public bool CreateNew
        { get; }

        public int TagId
        { get; }


        public ProductGroupCellValue(AppDb db, Worksheet sheet, int rowNum, string colName)
            : base(sheet, rowNum, colName, 0, 255, "As Is", true)
        {
            // An empty cell is valid and skips the lookup, leaving TagId at 0 and CreateNew false.
            if (!IsValid || Input.Length == 0) return;

            var tag = db.Tag.Get("Import", Input, null);
            if (tag != null) TagId = tag.TagId; else CreateNew = true;
        }
    }
}
