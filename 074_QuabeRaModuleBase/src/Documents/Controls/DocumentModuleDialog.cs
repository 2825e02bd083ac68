using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.ModuleBase.Documents.Controls
{
    /// <summary>
    /// Lists the documents attached to an item with a check box each; OK hands back the checked
    /// ones (the callers remove them).
    /// </summary>
    public class DocumentModuleDialog : XtraUserControl
    {
        private readonly CheckedListBox documentList = new CheckedListBox { CheckOnClick = true };
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public DocumentModuleDialog()
        {
            Text = "Documents";
            Size = new Size(420, 320);
            documentList.SetBounds(10, 10, 390, 250);
            btnOk.SetBounds(230, 270, 80, 25);
            btnCancel.SetBounds(320, 270, 80, 25);
            Controls.AddRange(new Control[] { documentList, btnOk, btnCancel });
            documentList.DisplayMember = nameof(IDocumentModuleObject.Name);
        }

        public void Initialize(List<IDocumentModuleObject> documents)
        {
            documentList.Items.Clear();
            foreach (var document in documents)
                documentList.Items.Add(document);
        }

        public List<IDocumentModuleObject> SelectedDocuments => documentList.CheckedItems.Cast<IDocumentModuleObject>().ToList();
    }
}
