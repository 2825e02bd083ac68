using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WELVANIX.UI;

namespace CydeRex.Shared
{
    /// <summary>
    /// Asks for an inventory batch description: batch type and short description (its key, fixed when an
    /// existing one is edited), comments and the balancing batch's short description. The Inventory Batch
    /// Descriptions screen reads the values back and saves them.
    /// </summary>
    public class BatchDescriptionForm : XtraForm
    {
        private readonly TextEdit txtBatchType, txtShortDescription, txtComments, txtBalancing;

        public BatchDescriptionForm()
        {
            Text = "New Batch Description";
            txtBatchType = AddField("Batch type", 12, 10);
            txtShortDescription = AddField("Short description", 38, 30);
            txtComments = AddField("Comments", 64, 255);
            txtBalancing = AddField("Balancing batch", 90, 30);
            var btnOk = new SimpleButton { Text = "OK", Location = new Point(196, 124) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(277, 124) };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(364, 158);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }

        public BatchDescriptionForm(string batchType, string shortDescription, string comments, string balancingBatchShortDescription)
            : this()
        {
            Text = string.Format("Batch Description {0}-{1}", batchType, shortDescription);
            txtBatchType.Text = batchType;
            txtShortDescription.Text = shortDescription;
            txtComments.Text = comments;
            txtBalancing.Text = balancingBatchShortDescription;
            txtBatchType.Properties.ReadOnly = txtShortDescription.Properties.ReadOnly = true;
        }

        public string BatchType => txtBatchType.Text.Trim();
        public string ShortDescription => txtShortDescription.Text.Trim();
        public string Comments => NullIfEmpty(txtComments.Text);
        public string BalancingBatchShortDescription => NullIfEmpty(txtBalancing.Text);

        private static string NullIfEmpty(string text) => string.IsNullOrWhiteSpace(text) ? null : text.Trim();

        private TextEdit AddField(string caption, int top, int maxLength)
        {
            var edit = new TextEdit { Location = new Point(114, top), Size = new Size(238, 20) };
            edit.Properties.MaxLength = maxLength;
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            Controls.Add(edit);
            return edit;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (BatchType.Length == 0 || ShortDescription.Length == 0)
            {
                Messenger.Warn("A batch type and a short description are required.", this);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
