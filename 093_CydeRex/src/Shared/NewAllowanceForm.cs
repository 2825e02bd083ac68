using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CydeRex.Shared
{
    /// <summary>
    /// Asks what the items added to an allowance batch get: an allowance amount, or the net cost
    /// the allowance brings their case cost down to.
    /// </summary>
    public class NewAllowanceForm : XtraForm
    {
        private readonly RadioGroup modeRadioGroup = new RadioGroup();
        private readonly SpinEdit amountSpinEdit = new SpinEdit();

        public NewAllowanceForm(AllowanceEntryMode mode)
        {
            Text = "New Allowance";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(260, 130);

            modeRadioGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(AllowanceEntryMode.Allowance, "Allowance amount"));
            modeRadioGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(AllowanceEntryMode.NetCost, "Net cost"));
            modeRadioGroup.EditValue = mode;
            modeRadioGroup.SetBounds(12, 12, 236, 50);
            amountSpinEdit.Properties.DisplayFormat.FormatString = "n2";
            amountSpinEdit.EditValue = 0m;
            amountSpinEdit.SetBounds(12, 70, 236, 20);

            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(92, 100, 75, 23);
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(173, 100, 75, 23);
            Controls.AddRange(new Control[] { modeRadioGroup, amountSpinEdit, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public AllowanceEntryMode Mode => modeRadioGroup.EditValue is AllowanceEntryMode m ? m : AllowanceEntryMode.Allowance;

        public decimal Amount => Convert.ToDecimal(amountSpinEdit.EditValue ?? 0m);
    }
}
