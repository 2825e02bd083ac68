using System.Drawing;
using System.Windows.Forms;

namespace GKReportViewer
{
    /// <summary>
    /// The plug-in's message box: an icon and title for the kind of message, the text, and OK
    /// (with Cancel when the user is asked to confirm).
    /// </summary>
    internal class frmGenericDialog : Form
    {
        private PictureBox pcbIcon;
        private Label lblMessage;
        private Button cmdOK;
        private Button cmdCancel;

        /// <summary>
        /// Shows the message modally and returns OK, or Cancel when a confirmation is declined or
        /// the dialog is closed.
        /// </summary>
        internal static DialogResult Display(DialogType pDialogType, string pMessage)
        {
            using (frmGenericDialog lForm = new frmGenericDialog(pDialogType, pMessage))
            {
                return lForm.ShowDialog();
            }
        }

        private frmGenericDialog(DialogType pDialogType, string pMessage)
        {
            InitializeComponent();
            this.Text = " " + pDialogType.ToString();
            this.lblMessage.Text = pMessage;
            switch (pDialogType)
            {
                case DialogType.Success:
                    pcbIcon.BackgroundImage = My.Resources.Resources.Info;
                    break;
                case DialogType.Confirm:
                    pcbIcon.BackgroundImage = My.Resources.Resources.Question;
                    break;
                default:
                    pcbIcon.BackgroundImage = My.Resources.Resources.Exclamation;
                    break;
            }
            // Only a confirmation can be declined.
            cmdCancel.Visible = pDialogType == DialogType.Confirm;
            this.CancelButton = pDialogType == DialogType.Confirm ? cmdCancel : cmdOK;
        }

        private void InitializeComponent()
        {
            pcbIcon = new PictureBox();
            lblMessage = new Label();
            cmdOK = new Button();
            cmdCancel = new Button();
            SuspendLayout();

            pcbIcon.Name = "pcbIcon";
            pcbIcon.BackgroundImageLayout = ImageLayout.Center;
            pcbIcon.Location = new Point(16, 20);
            pcbIcon.Size = new Size(55, 55);

            lblMessage.Name = "lblMessage";
            lblMessage.Font = new Font("Verdana", 10f);
            lblMessage.Location = new Point(84, 20);
            lblMessage.MaximumSize = new Size(420, 0);
            lblMessage.AutoSize = true;

            cmdOK.Name = "cmdOK";
            cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Location = new Point(316, 130);
            cmdOK.Size = new Size(90, 30);
            cmdOK.Text = "OK";

            cmdCancel.Name = "cmdCancel";
            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(414, 130);
            cmdCancel.Size = new Size(90, 30);
            cmdCancel.Text = "Cancel";

            AcceptButton = cmdOK;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowOnly;
            BackColor = Color.FromArgb(235, 235, 235);
            ClientSize = new Size(520, 172);
            Controls.Add(pcbIcon);
            Controls.Add(lblMessage);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
