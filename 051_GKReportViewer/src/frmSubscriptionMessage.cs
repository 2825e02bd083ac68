using System.Drawing;
using System.Windows.Forms;

namespace GKReportViewer
{
    /// <summary>
    /// Shown instead of the eMail screen when the host uses the eMail subscription and reports it
    /// as not valid.
    /// </summary>
    internal class frmSubscriptionMessage : Form
    {
        private PictureBox pcbStatus;
        private Label lblMessage;
        private Button cmdOK;

        public frmSubscriptionMessage()
        {
            pcbStatus = new PictureBox();
            lblMessage = new Label();
            cmdOK = new Button();

            pcbStatus.BackgroundImage = My.Resources.Resources.Exclamation;
            pcbStatus.BackgroundImageLayout = ImageLayout.Center;
            pcbStatus.Location = new Point(16, 20);
            pcbStatus.Size = new Size(55, 55);

            lblMessage.Font = new Font("Verdana", 10f);
            lblMessage.Location = new Point(84, 20);
            lblMessage.Size = new Size(400, 90);
            lblMessage.Text = "Your " + Viewer.AppName + " eMail subscription is not active, so reports cannot be eMailed.\r\n\r\nPlease renew the subscription to send eMail again.";

            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Location = new Point(394, 120);
            cmdOK.Size = new Size(90, 30);
            cmdOK.Text = "OK";

            AcceptButton = cmdOK;
            BackColor = Color.FromArgb(235, 235, 235);
            ClientSize = new Size(500, 165);
            Controls.Add(pcbStatus);
            Controls.Add(lblMessage);
            Controls.Add(cmdOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = " eMail Subscription";
        }
    }
}
