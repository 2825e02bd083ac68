using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.Xtreme.Common.Modules;

namespace PdfXtreme.UI.Modules
{
    /// <summary>
    /// PdfXtreme's project list (the main window's home): the PDF projects; a double click or Open opens the selected one,
    /// New starts another, Edit renames it, Delete removes it (refused while it is open).
    /// </summary>
    public class PdfListModule : XtremeListModuleBase
    {
        private readonly ListBox projectList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "Name" };

        public PdfListModule() : this(TypeRepository.GetItem<IModuleListViewModel>()) { }

        public PdfListModule(IModuleListViewModel viewModel) : base(viewModel)
        {
            Caption = "Projects";
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            AddButton(buttons, "New", () => ListViewModel.New());
            AddButton(buttons, "Open", () => ListViewModel.Open());
            AddButton(buttons, "Edit", () => { ListViewModel.Edit(); RefreshProjects(); });
            AddButton(buttons, "Delete", () => { if (ListViewModel.SelectedItem != null) { Delete(ListViewModel.SelectedItem); RefreshProjects(); } });
            projectList.SelectedIndexChanged += (s, e) => ListViewModel.SelectedItem = projectList.SelectedItem;
            projectList.DoubleClick += (s, e) => ListViewModel.Open();
            Controls.Add(projectList);
            Controls.Add(buttons);
            RefreshProjects();
            // The main window's Open Project reloads the view model's projects (ListViewModel.Refresh); the list shows
            // them as they are then.
            ((System.ComponentModel.IBindingList)viewModel.ViewModelObjects).ListChanged += (s, e) => RefreshProjects();
        }

        private IListViewModel ListViewModel => (IListViewModel)ViewModel;

        private static void AddButton(FlowLayoutPanel buttons, string text, System.Action click)
        {
            var button = new SimpleButton { Text = text };
            button.Click += (s, e) => click();
            buttons.Controls.Add(button);
        }

        /// <summary>
        /// Shows the view model's projects again.
        /// </summary>
        public void RefreshProjects()
        {
            projectList.DataSource = ((IModuleListViewModel)ViewModel).ViewModelObjects?.Cast<object>().ToList();
        }
    }
}
