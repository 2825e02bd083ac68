using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.ModuleBase.Forms
{
    /// <summary>
    /// Asks for the e-mail address the program is registered with.
    /// </summary>
    public class EmailActivationForm : XtraForm
    {
        private readonly TextBox email = new TextBox { Dock = DockStyle.Top, Name = "email" };

        public EmailActivationForm()
        {
            Text = "Activation";
            ClientSize = new Size(360, 110);
            var ok = new Button { Text = "Activate", DialogResult = DialogResult.OK, Name = "activate", AutoSize = true };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "cancel", AutoSize = true };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(email);
            Controls.Add(new Label { Text = "Enter the e-mail address of your purchase:", Dock = DockStyle.Top, AutoSize = true });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string Email => email.Text.Trim();
    }
}
