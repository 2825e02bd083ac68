using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.ModuleBase.Forms
{
    /// <summary>
    /// Registration window of a branded program: the brand's trial text, a serial to activate
    /// (OK), the trial (Yes) and the purchase page (Ignore).
    /// </summary>
    public class TrialForm : XtraForm
    {
        private readonly WebBrowser trialText = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
        private readonly TextBox serial = new TextBox { Dock = DockStyle.Fill, Name = "serial" };
        private readonly Button activate = new Button { Text = "Activate", DialogResult = DialogResult.OK, Name = "activate", AutoSize = true };
        private readonly Button trial = new Button { Text = "Trial", DialogResult = DialogResult.Yes, Name = "trial", AutoSize = true };
        private readonly Button purchase = new Button { Text = "Purchase", DialogResult = DialogResult.Ignore, Name = "purchase", AutoSize = true };
        private readonly Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "cancel", AutoSize = true };

        public TrialForm()
        {
            Text = "Registration";
            ClientSize = new Size(480, 320);
            var serialRow = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 30, ColumnCount = 2 };
            serialRow.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            serialRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            serialRow.Controls.Add(new Label { Text = "Serial:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            serialRow.Controls.Add(serial, 1, 0);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, purchase, trial, activate });
            Controls.Add(trialText);
            Controls.Add(serialRow);
            Controls.Add(buttons);
            AcceptButton = activate;
            CancelButton = cancel;
        }

        public string TrialHtml
        {
            get => trialText.DocumentText;
            set => trialText.DocumentText = value ?? string.Empty;
        }

        public string Serial => serial.Text.Trim();

        public bool TrialButtonVisible
        {
            get => trial.Visible;
            set => trial.Visible = value;
        }

        public bool PurchaseButtonVisible
        {
            get => purchase.Visible;
            set => purchase.Visible = value;
        }
    }
}
