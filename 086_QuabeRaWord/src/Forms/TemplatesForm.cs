using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Word.Forms
{
    /// <summary>
    /// The mail-merge templates made for records of one type; OK hands back the selected one.
    /// </summary>
    public class TemplatesForm : XtraForm
    {
        private readonly ListBoxControl templateList = new ListBoxControl();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Enabled = false };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public TemplatesForm(Type objectType)
        {
            Text = "Document Templates";
            ClientSize = new Size(420, 320);
            templateList.SetBounds(10, 10, 400, 260);
            btnOk.SetBounds(240, 285, 80, 25);
            btnCancel.SetBounds(330, 285, 80, 25);
            Controls.AddRange(new Control[] { templateList, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            templateList.DisplayMember = nameof(DocumentMergeObject.Name);
            var session = ((IXpoSession)TypeRepository.GetItem<IConnectionManager>().GetSession()).Session;
            templateList.DataSource = new XPCollection<DocumentMergeObject>(session).Where(t => t.ObjectTypeName == objectType.FullName).OrderBy(t => t.Name).ToList();
            templateList.SelectedIndexChanged += (s, e) => btnOk.Enabled = SelectedTemplate != null;
            templateList.DoubleClick += (s, e) =>
            {
                if (SelectedTemplate != null)
                    DialogResult = DialogResult.OK;
            };
        }

        public DocumentMergeObject SelectedTemplate => templateList.SelectedItem as DocumentMergeObject;
    }
}
