/*
 * Copies every file in an updates folder into an install folder when the install copy is missing
 * or its last-write time differs, while a small dialog shows progress. Run builds the list of
 * changed files first and only then sets the two delegates and opens the dialog modally. The
 * dialog's Shown event starts a worker thread that copies the listed files. That thread posts
 * label text and a final hide back to the UI thread through BeginInvoke, then drops the network
 * connection to the updates folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

namespace Updater
{
    public class UpdaterForm : Form
    {
        /// <summary>
        /// Both delegates are assigned in Run before ShowDialog, so they exist by the time the
        /// worker thread posts them.
        /// </summary>
        UpdateDelegate InstallUpgrade;
        UpdateCompleteDelegate UpgradeComplete;
        Thread tUpgrade = null;
        private const int CONNECT_UPDATE_PROFILE = 0x00000001;
        private Label lblMsg;
        private PictureBox pictureBox1;
        [DllImport("Mpr.dll")]
        private extern static int WNetCancelConnection2(string lpName, int dwFlags, bool fForce);

        private string _updatesDir = null, _installDir = null;
        public bool bStopped = false;

        private List<FileInfo> _updatedFiles = new List<FileInfo>();

        private System.ComponentModel.IContainer components = null;

        public UpdaterForm(string updatesDir, string installDir)
        {
            InitializeComponent();

            _updatesDir = updatesDir;
            _installDir = installDir;
        }

        /// <summary>
        /// Starting the copy on Shown ensures the window handle exists, which BeginInvoke needs.
        /// </summary>
        private void UpgradeForm_Shown(object sender, EventArgs e)
        {
            tUpgrade = new Thread(UpgradeThread);
            tUpgrade.Start();
        }

        public bool Run()
        {
            CheckForNewerFiles();

            // When nothing differs, no dialog is shown and nothing is copied.
            if(_updatedFiles.Count > 0)
            {
                InstallUpgrade = new UpdateDelegate(UpdateMessage);
                UpgradeComplete = new UpdateCompleteDelegate(UpdateComplete);
                ShowDialog();
            }

            // Returns true in every case, including when the check failed.
            return true;
        }

        public void UpdateMessage(string msg)
        {
            lblMsg.Text = msg;
        }

        public void UpdateComplete()
        {
            this.Hide();
        }

        private void CheckFiles()
        {
            DirectoryInfo dir = new DirectoryInfo(_updatesDir);
            foreach (FileInfo fi in dir.GetFiles())
            {
                FileInfo installFile = new FileInfo(Path.Combine(_installDir, fi.Name));

                // Any mismatch in last-write time counts, so an older file in the updates folder
                // still replaces the installed one.
                if(!installFile.Exists || installFile.LastWriteTime != fi.LastWriteTime)
                {
                    Logger.Debug(string.Format("newer file: {0}, {1:n0}b, {2:yyyy-MM-dd hh:mm:ss tt}", fi.Name, fi.Length, fi.LastWriteTime));
                    _updatedFiles.Add(fi);
                }
            }
        }

        private void CheckForNewerFiles()
        {
            try
            {
                CheckFiles();
            }
            catch (Exception x)
            {
                // Files added to the list before the exception stay there and are still copied.
                MessageBox.Show("Error checking update: " + x.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void UpgradeThread()
        {
            try
            {
                foreach (FileInfo fi1 in _updatedFiles)
                {
                    FileInfo fi2 = new FileInfo(Path.Combine(_installDir, fi1.Name));
                    
                    // BeginInvoke queues the label update on the UI thread without waiting, so the
                    // copy goes on at once.
                    this.BeginInvoke(InstallUpgrade, new object[] { "Copying " + fi2.Name + "..." });
                    Logger.Debug("copy " + fi1.FullName + " to " + fi2.FullName);

                    DateTime dtStart = DateTime.Now;

                    // There are up to five attempts: success sets retries to -1 to leave the loop.
                    // Five straight IOExceptions make four 5-second waits (20 s) before the last
                    // error is rethrown.
                    for (int retries = 5; retries > 0; )
                    {
                        try
                        {
                            if (retries < 5)
                                Logger.Debug(string.Format("retrying operation (retry count:{0})", 5 - retries));

                            fi1.CopyTo(fi2.FullName, true);
                            retries = -1;
                        }
                        catch (IOException x)
                        {
                            // may be file is locked.
                            Logger.Exception(x);
                            retries -= 1;
                            if (retries == 0)
                                throw;

                            Logger.Debug("retry in 5 seconds...");
                            System.Threading.Thread.Sleep(5000);
                        }
                    }

                    // Each file takes at least 50 ms, so its label text stays on screen briefly
                    // even for very fast copies.
                    if (DateTime.Now.Subtract(dtStart).TotalMilliseconds < 50)
                        System.Threading.Thread.Sleep(50);
                }

                Logger.Debug("Disconnect from " + _updatesDir + "...");
                // The forced argument is false, so the connection is not closed if files on it are
                // still open; the status is only logged.
                int status = WNetCancelConnection2(_updatesDir, CONNECT_UPDATE_PROFILE, false);
                Logger.Debug(string.Format("WNetCancelConnection2 returned {0}", status));
            }
            catch (Exception x)
            {
                Logger.Exception(x);
                MessageBox.Show("Upgrade Error: " + x.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs after success or error, and hiding the modal form lets ShowDialog in Run
            // return.
            this.BeginInvoke(UpgradeComplete);
        }

        private void UpdaterForm_Load(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.box_software;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdaterForm));
            this.lblMsg = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(50, 22);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(300, 13);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "Updating files...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // UpdaterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 57);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblMsg);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UpdaterForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CydeRex Update";
            this.Load += new System.EventHandler(this.UpdaterForm_Load);
            this.Shown += new System.EventHandler(this.UpgradeForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
