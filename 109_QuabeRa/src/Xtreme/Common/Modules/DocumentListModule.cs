using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Office.Enums;
using QuabeRa.Xtreme.Common.Interfaces;

namespace QuabeRa.Xtreme.Common.Modules
{
    /// <summary>
    /// The project's documents (the main window's "Documents" button), grouped by kind: a double click or Open opens
    /// the selected one, Edit renames it, through the document list view model.
    /// </summary>
    public class DocumentListModule : BaseModuleControl
    {
        private readonly ListView documentList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };

        public DocumentListModule(IDocumentListViewModel viewModel) : base(viewModel)
        {
            Caption = "Documents";
            documentList.Columns.Add("Name", 260);
            documentList.Columns.Add("Description", 360);
            documentList.SelectedIndexChanged += (s, e) => ListViewModel.SelectedItem = documentList.SelectedItems.Cast<ListViewItem>().FirstOrDefault()?.Tag as IModuleViewModelObject;
            documentList.DoubleClick += (s, e) => Open();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var open = new SimpleButton { Text = "Open" };
            open.Click += (s, e) => Open();
            var edit = new SimpleButton { Text = "Edit", Name = "edit" };
            edit.Click += (s, e) => { if (ListViewModel.SelectedItem != null) { ListViewModel.EditDocument(); RefreshDocuments(); } };
            edit.Visible = !viewModel.ReadOnly;
            buttons.Controls.Add(open);
            buttons.Controls.Add(edit);
            Controls.Add(documentList);
            Controls.Add(buttons);
        }

        private IDocumentListViewModel ListViewModel => (IDocumentListViewModel)ViewModel;

        private void Open()
        {
            if (ListViewModel.SelectedItem != null)
                ListViewModel.OpenDocument();
        }

        /// <summary>
        /// Reads the documents of every kind again from the view model.
        /// </summary>
        public void RefreshDocuments()
        {
            documentList.BeginUpdate();
            documentList.Items.Clear();
            documentList.Groups.Clear();
            foreach (ContentTypeEnum content in Enum.GetValues(typeof(ContentTypeEnum)).Cast<ContentTypeEnum>().Distinct())
            {
                var documents = ListViewModel.GetDocuments(content);
                if (documents == null || documents.Count == 0)
                    continue;
                var group = documentList.Groups.Add(content.ToString(), content.ToString());
                foreach (var document in documents)
                    documentList.Items.Add(new ListViewItem(new[] { document.Name, document.Description }, group) { Tag = document });
            }
            documentList.EndUpdate();
        }
    }
}
