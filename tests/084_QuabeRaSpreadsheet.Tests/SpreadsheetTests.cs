using DevExpress.XtraSpreadsheet;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Office.Tests;
using QuabeRa.Spreadsheet.ViewModels;
using Xunit;

namespace QuabeRa.Spreadsheet.Tests
{
    public class SpreadsheetTests
    {
        /// <summary>
        /// A workbook edited in the spreadsheet module is saved by its view model as the document's
        /// bytes; opened again, its formula cell shows the computed value.
        /// </summary>
        [Fact]
        public void ASheetSavedWithAFormulaShowsItsResultWhenOpenedAgain()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var sheet = (SpreadsheetObject)connections.GetSession().GetNewObject(typeof(SpreadsheetObject));
            sheet.Name = "Quote";

            var viewModel = new SpreadsheetViewModel(sheet) { SpreadsheetControl = new SpreadsheetControl() };
            var cells = viewModel.SpreadsheetControl.ActiveWorksheet.Cells;
            cells["A1"].SetValue(6);
            cells["A2"].SetValue(7);
            cells["A3"].FormulaInvariant = "=A1*A2";
            viewModel.SpreadsheetControl.Modified = true;
            Assert.True(viewModel.NeedSave);
            viewModel.Save();
            Assert.False(viewModel.NeedSave);

            var stored = (SpreadsheetObject)connections.GetSession().GetObjectByKey(typeof(SpreadsheetObject), sheet.Oid);
            var reopened = new SpreadsheetViewModel(stored) { SpreadsheetControl = new SpreadsheetControl() };
            var result = reopened.SpreadsheetControl.ActiveWorksheet.Cells["A3"];
            Assert.Equal("A1*A2", result.FormulaInvariant.TrimStart('='));
            Assert.Equal(42, result.Value.NumericValue);
        }
    }
}
