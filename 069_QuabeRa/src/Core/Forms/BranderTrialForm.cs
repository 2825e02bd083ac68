using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Core.Forms
{
    /// <summary>
    /// The trial prompt of a branded software: OK activates with the serial typed in, Yes runs the
    /// trial once more, Cancel leaves the program.
    /// </summary>
    public class BranderTrialForm : XtraForm
    {
        private readonly TextBox txtSerial;

        public BranderTrialForm()
        {
            Text = "Trial Version";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 110);

            Controls.Add(new Label { Text = "Activation serial:", Location = new Point(12, 15), AutoSize = true });
            txtSerial = new TextBox { Location = new Point(120, 12), Width = 228 };
            Controls.Add(txtSerial);

            Button btnActivate = new Button { Text = "Activate", DialogResult = DialogResult.OK, Location = new Point(12, 70), Width = 105 };
            Button btnTrial = new Button { Text = "Continue Trial", DialogResult = DialogResult.Yes, Location = new Point(127, 70), Width = 105 };
            Button btnExit = new Button { Text = "Exit", DialogResult = DialogResult.Cancel, Location = new Point(243, 70), Width = 105 };
            Controls.AddRange(new Control[] { btnActivate, btnTrial, btnExit });
            AcceptButton = btnActivate;
            CancelButton = btnExit;
        }

        /// <summary>The serial typed in, compared with Brander.TrialActivationSerial.</summary>
        public string Serial => txtSerial.Text;
    }
}
