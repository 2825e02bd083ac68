using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GKReportViewer
{
    /// <summary>
    /// Sends the host's messages one after another through the default mail account while showing
    /// progress. Cancel stops before the next message and sets Viewer.IsBulkMailCancelled; a
    /// message that cannot be sent stops the run, sets Viewer.IsEmailServerFailure and says so, as
    /// the single report's eMail screen does. The host reads both flags back after the form closes.
    /// </summary>
    internal class frmBulkEmail : Form
    {
        private readonly List<Message> Messages;
        private BackgroundWorker SendWorker;
        private Label lblStatus;
        private ProgressBar prgSend;
        private Button cmdCancel;

        public frmBulkEmail(List<Message> pMessages)
        {
            this.Messages = pMessages;
            InitializeComponent();
            this.Shown += frmBulkEmail_Shown;
            this.FormClosing += frmBulkEmail_FormClosing;
        }

        private void InitializeComponent()
        {
            SendWorker = new BackgroundWorker();
            lblStatus = new Label();
            prgSend = new ProgressBar();
            cmdCancel = new Button();
            SuspendLayout();

            SendWorker.WorkerReportsProgress = true;
            SendWorker.WorkerSupportsCancellation = true;
            SendWorker.DoWork += SendWorker_DoWork;
            SendWorker.ProgressChanged += SendWorker_ProgressChanged;
            SendWorker.RunWorkerCompleted += SendWorker_RunWorkerCompleted;

            lblStatus.Name = "lblStatus";
            lblStatus.Font = new Font("Verdana", 10f);
            lblStatus.Location = new Point(16, 16);
            lblStatus.Size = new Size(468, 40);

            prgSend.Name = "prgSend";
            prgSend.Location = new Point(16, 62);
            prgSend.Size = new Size(468, 24);

            cmdCancel.Name = "cmdCancel";
            cmdCancel.Location = new Point(394, 100);
            cmdCancel.Size = new Size(90, 30);
            cmdCancel.Text = "Cancel";
            cmdCancel.Click += cmdCancel_Click;

            BackColor = Color.FromArgb(235, 235, 235);
            ClientSize = new Size(500, 145);
            Controls.Add(lblStatus);
            Controls.Add(prgSend);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = " Bulk eMail";
            ResumeLayout(false);
        }

        private void frmBulkEmail_Shown(object sender, EventArgs e)
        {
            prgSend.Maximum = Math.Max(1, Messages.Count);
            SendWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the screen's thread, so Cancel is taken while a message is being sent; it is
        /// looked at before each message.
        /// </summary>
        private void SendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            MailAccount account = MailAccount.Retrieve();
            e.Result = true;
            for (int i = 0; i < Messages.Count; i++)
            {
                if (SendWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                SendWorker.ReportProgress(i, Messages[i]);
                if (!Hermes.Send(account, Messages[i]))
                {
                    e.Result = false;
                    return;
                }
            }
        }

        private void SendWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            prgSend.Value = e.ProgressPercentage;
            lblStatus.Text = "Sending eMail " + (e.ProgressPercentage + 1) + " of " + Messages.Count + " to " + ((Message)e.UserState).RecipientList();
        }

        private void SendWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || (!e.Cancelled && !(bool)e.Result))
            {
                Viewer.IsEmailServerFailure = true;
                frmGenericDialog.Display(DialogType.Failure, My.Resources.Resources.MSG_FAILURE_SEND_EMAIL);
            }
            else if (e.Cancelled)
            {
                Viewer.IsBulkMailCancelled = true;
            }
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            SendWorker.CancelAsync();
            cmdCancel.Enabled = false;
            lblStatus.Text = "Cancelling after the eMail being sent...";
        }

        /// <summary>
        /// Closing the window while sending counts as Cancel; the form closes once the message
        /// being sent is done.
        /// </summary>
        private void frmBulkEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SendWorker.IsBusy)
            {
                e.Cancel = true;
                cmdCancel_Click(this, EventArgs.Empty);
            }
        }
    }
}
