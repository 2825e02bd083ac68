using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.ModuleBase.Documents.Controls
{
    /// <summary>
    /// Side panel listing the documents attached to the item in view: a double click asks to open
    /// the selected one, the Delete key to remove it.
    /// </summary>
    public class DocumentLinksControl : XtraUserControl, IDocumentLinksControl
    {
        private readonly ListBoxControl documentList = new ListBoxControl { Dock = DockStyle.Fill };

        public event EventHandler RemoveSelectedDocument;

        public event EventHandler OpenSelectedDocument;

        public DocumentLinksControl()
        {
            documentList.DisplayMember = nameof(IDocumentModuleObject.Name);
            documentList.DoubleClick += (s, e) => OpenSelectedDocument?.Invoke(this, EventArgs.Empty);
            documentList.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete)
                    RemoveSelectedDocument?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(documentList);
        }

        public List<IDocumentModuleObject> Documents
        {
            get { return documentList.DataSource as List<IDocumentModuleObject>; }
            set { documentList.DataSource = value; }
        }

        public object SelectedDocument => documentList.SelectedItem;
    }
}
