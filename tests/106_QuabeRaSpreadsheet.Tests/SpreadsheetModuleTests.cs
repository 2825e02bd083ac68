using System.Linq;
using DevExpress.XtraSpreadsheet;
using QuabeRa.Office.Tests;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Modules;
using QuabeRa.Spreadsheet.ViewModels;
using Xunit;

namespace QuabeRa.Spreadsheet.Tests
{
    public class SpreadsheetModuleTests
    {
        /// <summary>
        /// A spreadsheet document opened in its module is edited in the module's editor and saved by
        /// the view model; opened again in a new module, the editor shows the formula's result.
        /// </summary>
        [Fact]
        public void ASheetEditedInTheModuleIsSavedAndShownAgainWhenReopened()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var sheet = (SpreadsheetObject)connections.GetSession().GetNewObject(typeof(SpreadsheetObject));
            sheet.Name = "Budget";
            sheet.SaveChanges(true);

            var viewModel = new SpreadsheetModuleViewModel(sheet);
            var module = new SpreadsheetModule(viewModel);
            var editor = module.Controls.OfType<SpreadsheetControl>().Single();
            Assert.False(viewModel.NeedSave);
            var cells = editor.ActiveWorksheet.Cells;
            cells["B1"].SetValue(1200);
            cells["B2"].SetValue(300);
            cells["B3"].FormulaInvariant = "=B1-B2";
            editor.Modified = true;
            Assert.True(viewModel.NeedSave);
            viewModel.Save();
            Assert.False(viewModel.NeedSave);

            var stored = (SpreadsheetObject)connections.GetSession().GetObjectByKey(typeof(SpreadsheetObject), sheet.Oid);
            var reopened = new SpreadsheetModule(new SpreadsheetModuleViewModel(stored));
            var result = reopened.Controls.OfType<SpreadsheetControl>().Single().ActiveWorksheet.Cells["B3"];
            Assert.Equal(900, result.Value.NumericValue);
        }

        /// <summary>
        /// A read-only spreadsheet (as the viewer opens documents) never asks to be saved, even
        /// after its editor was changed.
        /// </summary>
        [Fact]
        public void AReadOnlySheetDoesNotAskToBeSavedAfterAnEdit()
        {
            var connections = QuabeRaOfficeDatabase.Open();
            var sheet = (SpreadsheetObject)connections.GetSession().GetNewObject(typeof(SpreadsheetObject));
            sheet.Name = "Budget";
            sheet.SaveChanges(true);

            var viewModel = new SpreadsheetModuleViewModel(sheet) { ReadOnly = true };
            var editor = new SpreadsheetModule(viewModel).Controls.OfType<SpreadsheetControl>().Single();
            editor.ActiveWorksheet.Cells["A1"].SetValue(5);
            editor.Modified = true;
            Assert.False(viewModel.NeedSave);
        }
    }
}
