/*
 * Spreadsheet view model that edits the spreadsheet's name and description in a ModuleNameControl.
 * It exposes the attached object as IMainObject and the parent view model as IMainViewModel, each
 * null when the cast fails.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Extensions;
using System.Windows.Forms;
using QuabeRa.Spreadsheet.Services;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.ModuleBase.Controls;

using ISpreadsheetObject = QuabeRa.Office.Spreadsheet.Interfaces.ISpreadsheetObject;

namespace QuabeRa.Spreadsheet.ViewModels
{
    public class SpreadsheetModuleViewModel : SpreadsheetViewModel
    {
        public SpreadsheetModuleViewModel() { }
        public SpreadsheetModuleViewModel(ISpreadsheetObject spreadsheetObject) : base(spreadsheetObject) { }
        public IMainObject MainObject => ViewModelObject as IMainObject;
        public IMainViewModel MainViewModel => ((DevExpress.Mvvm.ISupportParentViewModel)this).ParentViewModel as IMainViewModel;
        /// <summary>
        /// Creating a new spreadsheet does nothing at this level.
        /// </summary>
        public override void New() { }
        public override bool Edit()
        {
            using (ModuleNameControl ed = new ModuleNameControl())
            {
                ed.ModuleName = Spreadsheet.Name;
                ed.ModuleDescription = Spreadsheet.Description;
                var result = ShowDialog(ed);
                // Name and description are written back only on OK and are not persisted here; the
                // using block disposes the control either way.
                if (result == DialogResult.OK)
                {
                    Spreadsheet.Name = ed.ModuleName;
                    Spreadsheet.Description = ed.ModuleDescription;
                    return true;
                }
                return false;
            }
        }
    }
}
