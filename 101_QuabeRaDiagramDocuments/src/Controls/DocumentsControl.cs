using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;

namespace QuabeRa.Diagram.Documents.Controls
{
    /// <summary>
    /// Side panel listing the documents of a diagram: a double click asks to open the selected one, the
    /// Delete key to remove it.
    /// </summary>
    public class DocumentsControl : XtraUserControl, IDocumentLinksControl
    {
        private readonly ListBoxControl documentList = new ListBoxControl { Dock = DockStyle.Fill };

        public event EventHandler RemoveSelectedDocument;

        public event EventHandler OpenSelectedDocument;

        public DocumentsControl()
        {
            documentList.DisplayMember = nameof(ShapeDocument.Name);
            documentList.DoubleClick += (s, e) => OpenSelectedDocument?.Invoke(this, EventArgs.Empty);
            documentList.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete)
                    RemoveSelectedDocument?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(documentList);
        }

        public BindingList<ShapeDocument> Documents
        {
            get { return documentList.DataSource as BindingList<ShapeDocument>; }
            set { documentList.DataSource = value; }
        }

        public object SelectedDocument => documentList.SelectedItem;
    }
}
