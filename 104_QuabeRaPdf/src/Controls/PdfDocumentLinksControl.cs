using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using QuabeRa.Pdf.BusinessObjects;

namespace QuabeRa.Pdf.Controls
{
    /// <summary>
    /// Side panel listing the documents attached to a PDF: a double click asks to open the selected one, the
    /// Delete key to remove it.
    /// </summary>
    public class PdfDocumentLinksControl : XtraUserControl
    {
        private readonly ListBoxControl documentList = new ListBoxControl { Dock = DockStyle.Fill };

        public event EventHandler RemoveSelectedDocument;

        public event EventHandler OpenSelectedDocument;

        public PdfDocumentLinksControl()
        {
            documentList.DisplayMember = nameof(PdfDocumentItem.Name);
            documentList.DoubleClick += (s, e) => OpenSelectedDocument?.Invoke(this, EventArgs.Empty);
            documentList.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete)
                    RemoveSelectedDocument?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(documentList);
        }

        public XPCollection<PdfDocumentItem> Documents
        {
            get { return documentList.DataSource as XPCollection<PdfDocumentItem>; }
            set { documentList.DataSource = value; }
        }

        public object SelectedDocument => documentList.SelectedItem;
    }
}
