using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Documents.Controls
{
    /// <summary>
    /// Lists the stored documents of one type by name; OK hands back the selected one.
    /// </summary>
    public class DocumentListDialog : XtraUserControl
    {
        private readonly ListBoxControl documentList = new ListBoxControl();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Enabled = false };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public DocumentListDialog(Type objectType)
        {
            Text = "Documents";
            Size = new Size(420, 320);
            documentList.SetBounds(10, 10, 390, 250);
            btnOk.SetBounds(230, 270, 80, 25);
            btnCancel.SetBounds(320, 270, 80, 25);
            Controls.AddRange(new Control[] { documentList, btnOk, btnCancel });
            documentList.DisplayMember = nameof(IModuleObject.Name);
            var session = TypeRepository.GetItem<IConnectionManager>().GetSession();
            documentList.DataSource = ((IEnumerable)session.GetObjects(objectType)).OfType<IModuleObject>().OrderBy(d => d.Name).ToList();
            documentList.SelectedIndexChanged += (s, e) => btnOk.Enabled = SelectedItem != null;
        }

        public IModuleObject SelectedItem => documentList.SelectedItem as IModuleObject;
    }
}
