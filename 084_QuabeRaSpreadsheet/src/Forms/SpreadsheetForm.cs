using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.ModuleBase.Events;
using QuabeRa.Spreadsheet.Commands;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Utils.Events;

namespace QuabeRa.Spreadsheet.Forms
{
    /// <summary>
    /// The spreadsheet designer window: the workbook control of the view model under a ribbon with
    /// the module's New, Save, Edit, Delete and Close commands; Close (the view model's CloseModuleEvent) closes it.
    /// Closing asks the view model first.
    /// </summary>
    public class SpreadsheetForm : RibbonForm, IEventListener<CloseModuleEvent>
    {
        private readonly ISpreadsheetModuleViewModel viewModel;
        private readonly CommandManager commandManager;
        private readonly SpreadsheetControl spreadsheetControl = new SpreadsheetControl { Dock = DockStyle.Fill };

        public SpreadsheetForm(ISpreadsheetModuleViewModel viewModel)
        {
            this.viewModel = viewModel;
            Size = new System.Drawing.Size(900, 650);
            Ribbon = new RibbonControl { Dock = DockStyle.Top };
            var group = new RibbonPageGroup { Text = "Spreadsheet" };
            var page = new RibbonPage { Text = "Home" };
            page.Groups.Add(group);
            Ribbon.Pages.Add(page);
            Controls.Add(spreadsheetControl);
            Controls.Add(Ribbon);

            viewModel.SpreadsheetControl = spreadsheetControl;
            commandManager = new CommandManager((IUpdateUI)viewModel);
            Bind(group, new NewCommand(viewModel));
            Bind(group, new SaveCommand(viewModel));
            Bind(group, new EditCommand(viewModel));
            Bind(group, new DeleteCommand(viewModel));
            Bind(group, new CloseCommand(viewModel));
            Text = viewModel.GetName();
            EventPublisher.RegisterListener(this);
        }

        void IEventListener<CloseModuleEvent>.Handle(CloseModuleEvent message)
        {
            if (message.ViewModel == viewModel)
                Close();
        }

        private void Bind(RibbonPageGroup group, ICommand command)
        {
            var item = new BarButtonItem();
            Ribbon.Items.Add(item);
            group.ItemLinks.Add(item);
            commandManager.Bind(command, item);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && viewModel.NeedSave)
                e.Cancel = !viewModel.QueryCanClose();
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            EventPublisher.UnregisterListener(this);
            if (disposing)
            {
                commandManager.Dispose();
                viewModel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
