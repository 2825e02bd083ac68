/*
 * A designer that accepts merge fields passed as an untyped object.
 */
namespace QuabeRa.Spreadsheet.Interfaces
{
    public interface ISpreadsheetMergeDesigner
    {
        void SetMergeFields(object items);
    }
}
