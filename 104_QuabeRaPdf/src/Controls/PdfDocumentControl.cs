using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Pdf.BusinessObjects;

namespace QuabeRa.Pdf.Controls
{
    /// <summary>
    /// Lists the documents of a PDF with a box each; those unchecked when the dialog closes with OK are
    /// removed from the PDF.
    /// </summary>
    public class PdfDocumentControl : XtraUserControl
    {
        private readonly CheckedListBox documentList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly PdfObject pdf;

        public PdfDocumentControl(PdfObject pdf)
        {
            this.pdf = pdf;
            Text = "Documents";
            Width = 320;
            Height = 240;
            documentList.DisplayMember = nameof(PdfDocumentItem.Name);
            foreach (PdfDocumentItem document in pdf.Documents)
                documentList.Items.Add(document, true);
            Controls.Add(documentList);
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            Form form = FindForm();
            if (form != null)
                form.FormClosed += (s, args) =>
                {
                    if (form.DialogResult == DialogResult.OK)
                        foreach (PdfDocumentItem document in pdf.Documents.Where(d => !documentList.CheckedItems.Contains(d)).ToList())
                            pdf.Documents.Remove(document);
                };
        }
    }
}
