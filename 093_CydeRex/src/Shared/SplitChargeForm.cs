using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared
{
    /// <summary>
    /// Edits a split charge (product markup): its description and amount. OK saves the entity through
    /// SplitChargeService, so a new charge has its MarkupId when the dialog closes.
    /// </summary>
    public class SplitChargeForm : XtraForm
    {
        private readonly TextEdit txtDescription;
        private readonly SpinEdit spnAmount;

        public SplitChargeForm(ProductMarkupEntity productMarkup)
        {
            ProductMarkupEntity = productMarkup;
            Text = productMarkup.IsNew ? "New Split Charge" : string.Format("Split Charge {0}", productMarkup.MarkupId);
            Controls.Add(new LabelControl { Text = "Description", Location = new Point(12, 15), AutoSize = true });
            txtDescription = new TextEdit { Location = new Point(114, 12), Size = new Size(188, 20) };
            txtDescription.Properties.MaxLength = 50;
            Controls.Add(txtDescription);
            Controls.Add(new LabelControl { Text = "Amount", Location = new Point(12, 41), AutoSize = true });
            spnAmount = new SpinEdit { Location = new Point(114, 38), Size = new Size(100, 20) };
            Controls.Add(spnAmount);
            var btnOk = new SimpleButton { Text = "OK", Location = new Point(146, 72) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(227, 72) };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(314, 106);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            txtDescription.Text = productMarkup.MarkupDescription;
            spnAmount.Value = productMarkup.MarkupAmount;
        }

        public ProductMarkupEntity ProductMarkupEntity { get; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtDescription.Text.Trim().Length == 0)
            {
                Messenger.Warn("A description is required.", this);
                return;
            }
            ProductMarkupEntity.MarkupDescription = txtDescription.Text.Trim();
            ProductMarkupEntity.MarkupAmount = spnAmount.Value;
            ServiceResult result;
            using (new CursorChanger())
                result = new SplitChargeService().SaveSplitCharge(ProductMarkupEntity);
            if (!result.Successful)
            {
                Messenger.Show(result.MessagesToString(), this);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
