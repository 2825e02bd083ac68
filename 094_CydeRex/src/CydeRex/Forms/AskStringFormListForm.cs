using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CydeRex.Forms
{
    /// <summary>
    /// Asks the user to pick one string of a list (Messenger.AskStringFromList).
    /// </summary>
    public class AskStringFormListForm : XtraForm
    {
        private ListBoxControl lstItems;

        public AskStringFormListForm(string title, List<string> items)
        {
            Text = title;
            lstItems = new ListBoxControl { Location = new Point(12, 12), Size = new Size(260, 200) };
            foreach (var item in items)
                lstItems.Items.Add(item);
            var btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 222) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 222) };
            lstItems.DoubleClick += (s, e) => { if (lstItems.SelectedItem != null) DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { lstItems, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 257);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }

        public string SelectedItem => lstItems.SelectedItem as string;
    }
}
