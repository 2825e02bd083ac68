using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;

namespace QuabeRa.Diagram.Documents.Controls
{
    /// <summary>
    /// Lists the documents of a shape with a box each; those unchecked when the dialog closes with OK are
    /// removed from the shape.
    /// </summary>
    public class ShapeDocumentsDialog : XtraUserControl
    {
        private readonly CheckedListBox documentList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly IDocumentItem item;

        public ShapeDocumentsDialog(IDocumentItem item)
        {
            this.item = item;
            Text = "Documents";
            Width = 320;
            Height = 240;
            foreach (ShapeDocument document in item.Documents)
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
                        foreach (ShapeDocument document in item.Documents.Where(d => !documentList.CheckedItems.Contains(d)).ToList())
                            item.Documents.Remove(document);
                };
        }
    }
}
