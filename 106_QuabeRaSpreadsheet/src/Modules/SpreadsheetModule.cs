using System.Windows.Forms;
using DevExpress.XtraSpreadsheet;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Spreadsheet.ViewModels;

namespace QuabeRa.Spreadsheet.Modules
{
    /// <summary>
    /// The document module of a spreadsheet: a spreadsheet editor holding the document's content, handed to the view
    /// model, which saves it back.
    /// </summary>
    public class SpreadsheetModule : DocumentModuleBase, ISpreadsheetModule
    {
        public SpreadsheetModule() : this(TypeRepository.GetItem<ISpreadsheetModuleViewModel>()) { }

        public SpreadsheetModule(ISpreadsheetModuleViewModel viewModel) : base(viewModel)
        {
            Caption = "Spreadsheet";
        }

        protected override void OnViewModelAttached()
        {
            var control = new SpreadsheetControl { Dock = DockStyle.Fill };
            var content = ((SpreadsheetModuleViewModel)ViewModel).Content;
            if (content != null && content.Length > 0)
                control.LoadDocument(content);
            Controls.Add(control);
            ViewModelHelper.SetParameter(ViewModel, control);
            base.OnViewModelAttached();
        }
    }
}
