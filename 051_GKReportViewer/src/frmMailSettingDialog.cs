/*
 * A modal dialog for choosing the account that sends email and for two email options kept in the
 * application settings. On Load it moves the carbon-copy row up into the hidden warning row's
 * place, shrinks the form and reads both options from the settings. On Shown it fills the account
 * list from MailAccount, or disables OK when there are no accounts. Each check box writes its
 * setting the moment it is clicked, whatever button later closes the dialog. OK puts the chosen
 * account name in SelectedAccountName and Cancel empties it; either button closes the dialog by
 * setting DialogResult.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace GKReportViewer
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmMailSettingDialog : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // A true disposing flag means Dispose() was called directly, so the designer's
                // component container is released only then; the finally block still runs the base
                // cleanup if that throws.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing fields for the control properties below. Going through a property setter is what
        /// hooks up each control's event handler.
        /// </summary>
        private System.Windows.Forms.Button _cmdOK;
        private System.Windows.Forms.CheckBox _chkShowWarningMessages;
        private System.Windows.Forms.CheckBox _chkSendCarbonCopies;
        private System.Windows.Forms.PictureBox _infoShowWarning;
        private System.Windows.Forms.PictureBox _infoSendCopy;
        private System.Windows.Forms.ComboBox _cboMailAccount;
        private System.Windows.Forms.Button _cmdCancel;
        private System.Windows.Forms.Label _lblMessage;
        private System.Windows.Forms.Label _lblWarningMessages;
        private System.Windows.Forms.Label _lblCarbonCopies;
        private System.Windows.Forms.Panel _Panel1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailSettingDialog));
            Label1 = new System.Windows.Forms.Label();
            cmdOK = new System.Windows.Forms.Button();
            chkShowWarningMessages = new System.Windows.Forms.CheckBox();
            chkSendCarbonCopies = new System.Windows.Forms.CheckBox();
            infoShowWarning = new System.Windows.Forms.PictureBox();
            infoSendCopy = new System.Windows.Forms.PictureBox();
            cboMailAccount = new System.Windows.Forms.ComboBox();
            cmdCancel = new System.Windows.Forms.Button();
            lblMessage = new System.Windows.Forms.Label();
            lblWarningMessages = new System.Windows.Forms.Label();
            lblCarbonCopies = new System.Windows.Forms.Label();
            Panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)infoShowWarning).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoSendCopy).BeginInit();
            Panel1.SuspendLayout();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label1.ForeColor = System.Drawing.Color.MidnightBlue;
            Label1.Location = new System.Drawing.Point(43, 32);
            Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(173, 18);
            Label1.TabIndex = 1;
            Label1.Text = "Sending eMail Account";
            // 
            // cmdOK
            // 
            cmdOK.Location = new System.Drawing.Point(393, 183);
            cmdOK.Margin = new System.Windows.Forms.Padding(4);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(100, 28);
            cmdOK.TabIndex = 2;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = true;
            // 
            // chkShowWarningMessages
            // 
            chkShowWarningMessages.AutoSize = true;
            chkShowWarningMessages.Location = new System.Drawing.Point(332, 84);
            chkShowWarningMessages.Margin = new System.Windows.Forms.Padding(4);
            chkShowWarningMessages.Name = "chkShowWarningMessages";
            chkShowWarningMessages.Size = new System.Drawing.Size(269, 21);
            chkShowWarningMessages.TabIndex = 4;
            chkShowWarningMessages.Text = "Always display any warning messages";
            chkShowWarningMessages.UseVisualStyleBackColor = true;
            chkShowWarningMessages.Visible = false;
            // 
            // chkSendCarbonCopies
            // 
            chkSendCarbonCopies.AutoSize = true;
            chkSendCarbonCopies.Location = new System.Drawing.Point(332, 119);
            chkSendCarbonCopies.Margin = new System.Windows.Forms.Padding(4);
            chkSendCarbonCopies.Name = "chkSendCarbonCopies";
            chkSendCarbonCopies.Size = new System.Drawing.Size(313, 21);
            chkSendCarbonCopies.TabIndex = 6;
            chkSendCarbonCopies.Text = "Always send me a carbon copy of each email";
            chkSendCarbonCopies.UseVisualStyleBackColor = true;
            // 
            // infoShowWarning
            // 
            infoShowWarning.BackgroundImage = GKReportViewer.My.Resources.Resources.Info;
            infoShowWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            infoShowWarning.Location = new System.Drawing.Point(661, 81);
            infoShowWarning.Margin = new System.Windows.Forms.Padding(4);
            infoShowWarning.Name = "infoShowWarning";
            infoShowWarning.Size = new System.Drawing.Size(27, 25);
            infoShowWarning.TabIndex = 72;
            infoShowWarning.TabStop = false;
            infoShowWarning.Visible = false;
            // 
            // infoSendCopy
            // 
            infoSendCopy.BackgroundImage = GKReportViewer.My.Resources.Resources.Info;
            infoSendCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            infoSendCopy.Location = new System.Drawing.Point(661, 117);
            infoSendCopy.Margin = new System.Windows.Forms.Padding(4);
            infoSendCopy.Name = "infoSendCopy";
            infoSendCopy.Size = new System.Drawing.Size(27, 25);
            infoSendCopy.TabIndex = 73;
            infoSendCopy.TabStop = false;
            // 
            // cboMailAccount
            // 
            cboMailAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboMailAccount.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboMailAccount.FormattingEnabled = true;
            cboMailAccount.Location = new System.Drawing.Point(332, 22);
            cboMailAccount.Margin = new System.Windows.Forms.Padding(4);
            cboMailAccount.Name = "cboMailAccount";
            cboMailAccount.Size = new System.Drawing.Size(355, 36);
            cboMailAccount.TabIndex = 74;
            // 
            // cmdCancel
            // 
            cmdCancel.Location = new System.Drawing.Point(501, 183);
            cmdCancel.Margin = new System.Windows.Forms.Padding(4);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(100, 28);
            cmdCancel.TabIndex = 76;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            lblMessage.BackColor = System.Drawing.Color.Transparent;
            lblMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblMessage.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMessage.ForeColor = System.Drawing.Color.MediumBlue;
            lblMessage.Location = new System.Drawing.Point(0, 0);
            lblMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(755, 54);
            lblMessage.TabIndex = 77;
            lblMessage.Text = @"To make changes to your sending eMail account configuration, go to the Company configuration screen.";
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWarningMessages
            // 
            lblWarningMessages.AutoSize = true;
            lblWarningMessages.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblWarningMessages.ForeColor = System.Drawing.Color.MidnightBlue;
            lblWarningMessages.Location = new System.Drawing.Point(43, 84);
            lblWarningMessages.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblWarningMessages.Name = "lblWarningMessages";
            lblWarningMessages.Size = new System.Drawing.Size(145, 18);
            lblWarningMessages.TabIndex = 78;
            lblWarningMessages.Text = "Warning Messages";
            lblWarningMessages.Visible = false;
            // 
            // lblCarbonCopies
            // 
            lblCarbonCopies.AutoSize = true;
            lblCarbonCopies.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCarbonCopies.ForeColor = System.Drawing.Color.MidnightBlue;
            lblCarbonCopies.Location = new System.Drawing.Point(43, 119);
            lblCarbonCopies.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCarbonCopies.Name = "lblCarbonCopies";
            lblCarbonCopies.Size = new System.Drawing.Size(117, 18);
            lblCarbonCopies.TabIndex = 79;
            lblCarbonCopies.Text = "Carbon Copies";
            // 
            // Panel1
            // 
            Panel1.BackColor = System.Drawing.Color.Gainsboro;
            Panel1.Controls.Add(lblMessage);
            Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel1.Location = new System.Drawing.Point(0, 250);
            Panel1.Margin = new System.Windows.Forms.Padding(4);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(755, 54);
            Panel1.TabIndex = 80;
            // 
            // frmMailSettingDialog
            // 
            AcceptButton = cmdOK;
            AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            ClientSize = new System.Drawing.Size(755, 304);
            Controls.Add(Panel1);
            Controls.Add(lblCarbonCopies);
            Controls.Add(lblWarningMessages);
            Controls.Add(cmdCancel);
            Controls.Add(cboMailAccount);
            Controls.Add(infoSendCopy);
            Controls.Add(infoShowWarning);
            Controls.Add(chkSendCarbonCopies);
            Controls.Add(chkShowWarningMessages);
            Controls.Add(cmdOK);
            Controls.Add(Label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMailSettingDialog";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = " eMail Settings";
            ((System.ComponentModel.ISupportInitialize)infoShowWarning).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoSendCopy).EndInit();
            Panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

		/// <summary>
		/// An auto-property with no handlers, unlike the wrapped controls that follow.
		/// </summary>
		internal virtual System.Windows.Forms.Label Label1 { get; set; }
        /// <summary>
        /// The setter detaches cmdOK_Click from the old button before attaching it to the new one.
        /// A replaced button therefore stops calling the handler, and the handler is never attached
        /// twice. Synchronized locks on the form instance during assignment.
        /// </summary>
        internal virtual System.Windows.Forms.Button cmdOK
        {
            get
            {
                return _cmdOK;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdOK != null)
                {
                    _cmdOK.Click -= cmdOK_Click;
                }

                _cmdOK = value;
                if (_cmdOK != null)
                {
                    _cmdOK.Click += cmdOK_Click;
                }
            }
        }

        /// <summary>
        /// Assigning this property wires its Click handler, which saves the ShowWarnings setting.
        /// </summary>
        internal virtual System.Windows.Forms.CheckBox chkShowWarningMessages
        {
            get
            {
                return _chkShowWarningMessages;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkShowWarningMessages != null)
                {
                    _chkShowWarningMessages.Click -= chkShowWarningMessages_Click;
                }

                _chkShowWarningMessages = value;
                if (_chkShowWarningMessages != null)
                {
                    _chkShowWarningMessages.Click += chkShowWarningMessages_Click;
                }
            }
        }

        /// <summary>
        /// Assigning this property wires its Click handler, which saves the SendCarbonCopies
        /// setting.
        /// </summary>
        internal virtual System.Windows.Forms.CheckBox chkSendCarbonCopies
        {
            get
            {
                return _chkSendCarbonCopies;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_chkSendCarbonCopies != null)
                {
                    _chkSendCarbonCopies.Click -= chkSendCarbonCopies_Click;
                }

                _chkSendCarbonCopies = value;
                if (_chkSendCarbonCopies != null)
                {
                    _chkSendCarbonCopies.Click += chkSendCarbonCopies_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.PictureBox infoShowWarning
        {
            get
            {
                return _infoShowWarning;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _infoShowWarning = value;
            }
        }

        internal virtual System.Windows.Forms.PictureBox infoSendCopy
        {
            get
            {
                return _infoSendCopy;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _infoSendCopy = value;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user's choice, not when DataSource is assigned.
        /// That is why the Shown handler calls the handler itself after binding.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox cboMailAccount
        {
            get
            {
                return _cboMailAccount;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cboMailAccount != null)
                {
                    _cboMailAccount.SelectionChangeCommitted -= cboMailAccount_SelectionChangeCommitted;
                }

                _cboMailAccount = value;
                if (_cboMailAccount != null)
                {
                    _cboMailAccount.SelectionChangeCommitted += cboMailAccount_SelectionChangeCommitted;
                }
            }
        }

        internal virtual System.Windows.Forms.Button cmdCancel
        {
            get
            {
                return _cmdCancel;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdCancel != null)
                {
                    _cmdCancel.Click -= CmdCancel_Click;
                }

                _cmdCancel = value;
                if (_cmdCancel != null)
                {
                    _cmdCancel.Click += CmdCancel_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblMessage
        {
            get
            {
                return _lblMessage;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblMessage = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblWarningMessages
        {
            get
            {
                return _lblWarningMessages;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblWarningMessages = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblCarbonCopies
        {
            get
            {
                return _lblCarbonCopies;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblCarbonCopies = value;
            }
        }

        internal virtual System.Windows.Forms.Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        /// <summary>
        /// Holds the dialog's result: the chosen account name after OK, otherwise an empty string.
        /// </summary>
        internal string SelectedAccountName;

        public frmMailSettingDialog()
        {
            this.Load += this.frmMailServerDialog_Load;
            this.Shown += frmMailSettingDialog_Shown;
            // Starts as empty rather than null, so the field can be read before any event has run.
            this.SelectedAccountName = string.Empty;
            InitializeComponent();
        }

        /// <summary>
        /// The warning-messages label, check box and icon are hidden in the designer. The
        /// carbon-copy row takes their vertical positions so no gap is left. Any exception is
        /// recorded and cleared by ProjectData and then dropped, so the dialog still opens. The
        /// remaining steps are skipped, and the check boxes keep their designer-unchecked state.
        /// </summary>
        private void frmMailServerDialog_Load(object sender, System.EventArgs e)
        {
            try
            {
                LoadToolTips();
                this.lblCarbonCopies.Top = this.lblWarningMessages.Top;
                this.chkSendCarbonCopies.Top = this.chkShowWarningMessages.Top;
                this.infoSendCopy.Top = this.infoShowWarning.Top;
                // The buttons sit 60 pixels below the moved check box. With the designer positions
                // that is 84 + 60 = 144; the form is shortened by as much as the buttons move up.
                var buttonShift = this.cmdOK.Top - (this.chkSendCarbonCopies.Top + 60);
                // At the designer positions the shift is 183 - 144 = 39 pixels, and Cancel is kept
                // level with OK.
                this.cmdOK.Top -= buttonShift;
                this.cmdCancel.Top = this.cmdOK.Top;
                this.Height -= buttonShift;
                // The hidden warning box is loaded too, because
                // cboMailAccount_SelectionChangeCommitted may clear it.
                this.chkShowWarningMessages.Checked = My.MySettingsProperty.Settings.ShowWarnings;
                this.chkSendCarbonCopies.Checked = My.MySettingsProperty.Settings.SendCarbonCopies;
                this.SelectedAccountName = string.Empty;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exc = ex;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Shown runs after Load, so the account list is bound once the layout and settings are in
        /// place.
        /// </summary>
        private void frmMailSettingDialog_Shown(object sender, System.EventArgs e)
        {
            // Clears any earlier binding, so with no accounts the combo box is left empty.
            this.cboMailAccount.DataSource = null;
            if (MailAccount.TotalMailAccounts() < 1)
            {
                // With no accounts OK is disabled, and Enter is mapped to Cancel because the
                // accept button could not be pressed.
                cmdOK.Enabled = false;
                this.AcceptButton = cmdCancel;
            }
            else
            {
                cmdOK.Enabled = true;
                // Binding selects the first name, and calling the handler directly applies that
                // account's rules. Passing null EventArgs works because the handler never reads e.
                this.cboMailAccount.DataSource = MailAccount.AccountNames().ToList();
                cboMailAccount_SelectionChangeCommitted(this, null);
            }

            // Replaces the designer text with a two-line message.
            this.lblMessage.Text = "To make changes to your sending eMail account configuration, \r\nplease go to the company maintenance screen.";

        }

        /// <summary>
        /// Attaches hover text to the two info icons. A failure here is swallowed so that the rest
        /// of Load continues.
        /// </summary>
        private void LoadToolTips()
        {
            try
            {
                var CustomToolTip1 = new CustomToolTip("Show Warning Messages");
                CustomToolTip1.SetToolTip(this.infoShowWarning, "By checking 'Show Warning Messages' you will always\r\nreceive popups for important emailing messages.");
                var CustomToolTip2 = new CustomToolTip("Send Me a Copy");
                CustomToolTip2.SetToolTip(this.infoSendCopy, "By checking 'Send Me a Copy' you will receive a\r\na copy of the email(s) that are sent.");
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exc = ex;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// A CheckBox toggles Checked before raising Click, so the new state is saved. Saving
        /// happens at once, and pressing Cancel does not undo it.
        /// </summary>
        private void chkShowWarningMessages_Click(object sender, System.EventArgs e)
        {
            My.MySettingsProperty.Settings.ShowWarnings = this.chkShowWarningMessages.Checked;
            My.MySettingsProperty.Settings.Save();
        }

        /// <summary>
        /// Same pattern as the warning box. The carbon-copy choice is saved immediately and
        /// independently of OK or Cancel.
        /// </summary>
        private void chkSendCarbonCopies_Click(object sender, System.EventArgs e)
        {
            My.MySettingsProperty.Settings.SendCarbonCopies = this.chkSendCarbonCopies.Checked;
            My.MySettingsProperty.Settings.Save();
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog. If the conversion throws, DialogResult is
        /// never set, so the dialog stays open with an empty account name.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            var MailAcc = new MailAccount();
            try
            {
                this.SelectedAccountName = Conversions.ToString(this.cboMailAccount.SelectedValue);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exc = ex;
                this.SelectedAccountName = string.Empty;
                ProjectData.ClearProjectError();
            }

        }

        /// <summary>
        /// Emptying the name first means a caller sees no account after Cancel, even if OK had been
        /// tried before.
        /// </summary>
        private void CmdCancel_Click(object sender, System.EventArgs e)
        {
            this.SelectedAccountName = string.Empty;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Looks up the selected account by name. When its IsFentadexService flag is set, the
        /// warning option is cleared and the list is locked. Nothing shown here re-enables it, so
        /// the user cannot switch to another account. Setting Checked in code raises no Click, so
        /// the ShowWarnings setting is not saved by this step. Lookup errors are swallowed and
        /// leave the controls as they were.
        /// </summary>
        private void cboMailAccount_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            var MailAcc = new MailAccount();

            try
            {
                var acc = MailAccount.Retrieve(Conversions.ToString(this.cboMailAccount.SelectedValue));
                if (acc.IsFentadexService)
                {
                    this.chkShowWarningMessages.Checked = false;
                    this.cboMailAccount.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exc = ex;
                ProjectData.ClearProjectError();
            }
        }
    }
}
