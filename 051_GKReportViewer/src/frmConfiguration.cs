/*
 * Lets the user add, edit, test-save and delete outgoing mail accounts, with one account shown in
 * the form's fields at a time. Loading starts on Shown: tooltips are attached, then
 * LoadAccountsCombo either lists the stored account names or starts a blank account through
 * cmdAdd_Click. Each account goes into the fields through DisplayMailAccount and comes back out
 * through LoadMailAccountFromDisplay, with SelectedAccountID carrying the account's id between the
 * two. HideShowServerControls runs after every display and switches the layout into service mode,
 * which hides the server group, the account list and the Add, Delete and Help buttons. After a
 * save, a delete or an add, the combo is rebuilt so that it matches the stored accounts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GKReportViewer
{
    /// <summary>
    /// Designer-style WinForms dialog whose controls are built in InitializeComponent and whose
    /// behaviour sits in the handlers below it.
    /// </summary>
    [DesignerGenerated()]
    internal class frmConfiguration : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        internal GroupBox grpAccount;
        internal GroupBox grpServer;
        internal Label lblSenderName;
        internal Label lblEmailAddress;
        internal Label lblPassword;
        internal Label lblLoginName;
        internal Label lblSettingsName;
        internal DevExpress.XtraEditors.TextEdit txtServerURL;
        internal Label lblServerAddress;
        internal Button cmdHelp;
        internal Button cmdSave;
        internal PictureBox infoLogin;
        internal PictureBox infoDisplayName;
        internal PictureBox infoAccountName;
        internal PictureBox infoEmailAddress;
        internal PictureBox infoServer;
        internal DevExpress.XtraEditors.TextEdit txtFriendlyName;
        internal DevExpress.XtraEditors.TextEdit txtReplyTo;
        internal DevExpress.XtraEditors.TextEdit txtEmailLogin;
        internal DevExpress.XtraEditors.TextEdit txtEmailPassword;
        internal Button cmdAdd;
        internal Button cmdDelete;
        internal CheckBox chkDefaultAccount;
        internal Button cmdClose;
        internal Label lblAccounts;
        internal ComboBox cboAccounts;
        internal DevExpress.XtraEditors.TextEdit txtAccountName;
        internal DevExpress.XtraEditors.TextEdit txtServerPort;
        internal CheckBox chkEncrypted;
        internal Label Label1;
        internal PictureBox infoEncryption;
        internal PictureBox infoPassword;
        internal Label lblHelp;

        /// <summary>
        /// Is reset to false on every Shown. Only cmdAdd_Click sets it to true, when it creates the
        /// first account under Viewer.UsingAMS, so the service-account defaults are applied at most
        /// once per showing.
        /// </summary>
        private bool IsFormOpened;
        /// <summary>
        /// Is written by DisplayMailAccount and read back by LoadMailAccountFromDisplay, so the id
        /// of the account being edited survives the round trip through the controls.
        /// </summary>
        private short SelectedAccountID;

        /// <summary>
        /// The handler is attached before InitializeComponent, but nothing runs until the form is
        /// shown. That is why accounts are loaded in frmConfiguration_Shown and not here.
        /// </summary>
        public frmConfiguration()
        {
            Shown += frmConfiguration_Shown;
            IsFormOpened = false;
            SelectedAccountID = 0;
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, and always lets
        /// the base form finish its own cleanup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds and places every control and then wires the seven event handlers. The regex masks
        /// on several edit boxes block some punctuation characters as the user types.
        /// HideShowServerControls depends on the normal-mode values set here: account name top 81
        /// and group height 214. SelectionChangeCommitted fires only on user action, so code that
        /// changes the selection has to call its handler directly.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            grpAccount = new GroupBox();
            lblAccounts = new Label();
            cboAccounts = new ComboBox();
            txtAccountName = new DevExpress.XtraEditors.TextEdit();
            chkDefaultAccount = new CheckBox();
            infoDisplayName = new PictureBox();
            infoAccountName = new PictureBox();
            infoEmailAddress = new PictureBox();
            lblSettingsName = new Label();
            lblSenderName = new Label();
            lblEmailAddress = new Label();
            txtFriendlyName = new DevExpress.XtraEditors.TextEdit();
            txtReplyTo = new DevExpress.XtraEditors.TextEdit();
            txtEmailPassword = new DevExpress.XtraEditors.TextEdit();
            txtEmailLogin = new DevExpress.XtraEditors.TextEdit();
            infoLogin = new PictureBox();
            lblPassword = new Label();
            lblLoginName = new Label();
            grpServer = new GroupBox();
            lblHelp = new Label();
            infoPassword = new PictureBox();
            infoEncryption = new PictureBox();
            chkEncrypted = new CheckBox();
            Label1 = new Label();
            txtServerPort = new DevExpress.XtraEditors.TextEdit();
            txtServerURL = new DevExpress.XtraEditors.TextEdit();
            lblServerAddress = new Label();
            infoServer = new PictureBox();
            cmdClose = new Button();
            cmdDelete = new Button();
            cmdAdd = new Button();
            cmdHelp = new Button();
            cmdSave = new Button();
            grpAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtAccountName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoDisplayName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoAccountName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoEmailAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFriendlyName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReplyTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmailPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmailLogin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoLogin).BeginInit();
            grpServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)infoPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoEncryption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtServerPort.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtServerURL.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)infoServer).BeginInit();
            SuspendLayout();

            // grpAccount
            grpAccount.Controls.Add(lblAccounts);
            grpAccount.Controls.Add(cboAccounts);
            grpAccount.Controls.Add(txtAccountName);
            grpAccount.Controls.Add(chkDefaultAccount);
            grpAccount.Controls.Add(infoDisplayName);
            grpAccount.Controls.Add(infoAccountName);
            grpAccount.Controls.Add(infoEmailAddress);
            grpAccount.Controls.Add(lblSettingsName);
            grpAccount.Controls.Add(lblSenderName);
            grpAccount.Controls.Add(lblEmailAddress);
            grpAccount.Controls.Add(txtFriendlyName);
            grpAccount.Controls.Add(txtReplyTo);
            grpAccount.ForeColor = System.Drawing.Color.DarkSlateBlue;
            grpAccount.Location = new System.Drawing.Point(21, 23);
            grpAccount.Margin = new Padding(4, 5, 4, 5);
            grpAccount.Name = "grpAccount";
            grpAccount.Padding = new Padding(4, 5, 4, 5);
            grpAccount.Size = new System.Drawing.Size(497, 214);
            grpAccount.TabIndex = 42;
            grpAccount.TabStop = false;
            grpAccount.Text = "Sending eMail Account";

            // lblAccounts
            lblAccounts.AutoSize = true;
            lblAccounts.ForeColor = System.Drawing.SystemColors.ControlText;
            lblAccounts.Location = new System.Drawing.Point(32, 41);
            lblAccounts.Name = "lblAccounts";
            lblAccounts.Size = new System.Drawing.Size(141, 28);
            lblAccounts.TabIndex = 76;
            lblAccounts.Text = "Select Account";

            // cboAccounts
            cboAccounts.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAccounts.FormattingEnabled = true;
            cboAccounts.Location = new System.Drawing.Point(159, 38);
            cboAccounts.Name = "cboAccounts";
            cboAccounts.Size = new System.Drawing.Size(278, 36);
            cboAccounts.TabIndex = 1;

            // txtAccountName
            txtAccountName.EditValue = "";
            txtAccountName.Location = new System.Drawing.Point(157, 81);
            txtAccountName.Name = "txtAccountName";
            txtAccountName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAccountName.Properties.Appearance.Options.UseFont = true;
            txtAccountName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Cornsilk;
            txtAccountName.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtAccountName.Properties.MaxLength = 255;
            txtAccountName.Properties.NullValuePrompt = "[Name of Account]";
            txtAccountName.Properties.NullValuePromptShowForEmptyValue = true;
            txtAccountName.Size = new System.Drawing.Size(280, 34);
            txtAccountName.TabIndex = 2;

            // chkDefaultAccount
            chkDefaultAccount.AutoSize = true;
            chkDefaultAccount.Font = new System.Drawing.Font("Segoe UI", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkDefaultAccount.Location = new System.Drawing.Point(157, 185);
            chkDefaultAccount.Name = "chkDefaultAccount";
            chkDefaultAccount.Size = new System.Drawing.Size(201, 27);
            chkDefaultAccount.TabIndex = 5;
            chkDefaultAccount.Text = "Default Email Account";
            chkDefaultAccount.UseVisualStyleBackColor = true;

            // infoDisplayName
            infoDisplayName.BackgroundImage = GKReportViewer.My.Resources.Resources.Info;
            infoDisplayName.BackgroundImageLayout = ImageLayout.Center;
            infoDisplayName.Location = new System.Drawing.Point(460, 151);
            infoDisplayName.Name = "infoDisplayName";
            infoDisplayName.Size = new System.Drawing.Size(20, 20);
            infoDisplayName.TabIndex = 73;
            infoDisplayName.TabStop = false;

            // infoAccountName
            infoAccountName.BackgroundImage = GKReportViewer.My.Resources.Resources.Info;
            infoAccountName.BackgroundImageLayout = ImageLayout.Center;
            infoAccountName.Location = new System.Drawing.Point(460, 85);
            infoAccountName.Name = "infoAccountName";
            infoAccountName.Size = new System.Drawing.Size(20, 20);
            infoAccountName.TabIndex = 72;
            infoAccountName.TabStop = false;

            // infoEmailAddress
            infoEmailAddress.BackgroundImage = GKReportViewer.My.Resources.Resources.Info;
            infoEmailAddress.BackgroundImageLayout = ImageLayout.Center;
            infoEmailAddress.Location = new System.Drawing.Point(460, 118);
            infoEmailAddress.Name = "infoEmailAddress";
            infoEmailAddress.Size = new System.Drawing.Size(20, 20);
            infoEmailAddress.TabIndex = 71;
            infoEmailAddress.TabStop = false;

            // lblSettingsName
            lblSettingsName.AutoSize = true;
            lblSettingsName.ForeColor = System.Drawing.SystemColors.ControlText;
            lblSettingsName.Location = new System.Drawing.Point(32, 85);
            lblSettingsName.Name = "lblSettingsName";
            lblSettingsName.Size = new System.Drawing.Size(141, 28);
            lblSettingsName.TabIndex = 70;
            lblSettingsName.Text = "Account Name";

            // lblSenderName
            lblSenderName.AutoSize = true;
            lblSenderName.ForeColor = System.Drawing.SystemColors.ControlText;
            lblSenderName.Location = new System.Drawing.Point(32, 151);
            lblSenderName.Name = "lblSenderName";
            lblSenderName.Size = new System.Drawing.Size(139, 28);
            lblSenderName.TabIndex = 68;
            lblSenderName.Text = "Friendly Name";

            // lblEmailAddress
            lblEmailAddress.AutoSize = true;
            lblEmailAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            lblEmailAddress.Location = new System.Drawing.Point(32, 118);
            lblEmailAddress.Name = "lblEmailAddress";
            lblEmailAddress.Size = new System.Drawing.Size(138, 28);
            lblEmailAddress.TabIndex = 67;
            lblEmailAddress.Text = "Reply To eMail";

            // txtFriendlyName
            txtFriendlyName.Location = new System.Drawing.Point(157, 147);
            txtFriendlyName.Name = "txtFriendlyName";
            txtFriendlyName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtFriendlyName.Properties.Appearance.Options.UseFont = true;
            txtFriendlyName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Cornsilk;
            txtFriendlyName.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            txtFriendlyName.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtFriendlyName.Properties.MaxLength = 255;
            txtFriendlyName.Properties.NullValuePrompt = "[User-Friendly Name for Sender]";
            txtFriendlyName.Properties.NullValuePromptShowForEmptyValue = true;
            txtFriendlyName.Size = new System.Drawing.Size(280, 34);
            txtFriendlyName.TabIndex = 4;

            // txtReplyTo
            txtReplyTo.EditValue = "";
            txtReplyTo.Location = new System.Drawing.Point(157, 114);
            txtReplyTo.Name = "txtReplyTo";
            txtReplyTo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtReplyTo.Properties.Appearance.Options.UseFont = true;
            txtReplyTo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Cornsilk;
            txtReplyTo.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtReplyTo.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            txtReplyTo.Properties.Mask.BeepOnError = true;
            txtReplyTo.Properties.Mask.EditMask = "[^{#'\"?&}]*";
            txtReplyTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtReplyTo.Properties.MaxLength = 255;
            txtReplyTo.Properties.NullValuePrompt = "[Your eMail Address]";
            txtReplyTo.Properties.NullValuePromptShowForEmptyValue = true;
            txtReplyTo.Size = new System.Drawing.Size(280, 34);
            txtReplyTo.TabIndex = 3;

            // txtEmailPassword
            txtEmailPassword.Location = new System.Drawing.Point(150, 72);
            txtEmailPassword.Name = "txtEmailPassword";
            txtEmailPassword.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEmailPassword.Properties.Appearance.Options.UseFont = true;
            txtEmailPassword.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Cornsilk;
            txtEmailPassword.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtEmailPassword.Properties.Mask.BeepOnError = true;
            txtEmailPassword.Properties.Mask.EditMask = "[^{'\"}]*";
            txtEmailPassword.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtEmailPassword.Properties.MaxLength = 255;
            txtEmailPassword.Properties.NullValuePrompt = "[Mail Server Password]";
            txtEmailPassword.Properties.NullValuePromptShowForEmptyValue = true;
            txtEmailPassword.Properties.PasswordChar = '*';
            txtEmailPassword.Properties.UseSystemPasswordChar = true;
            txtEmailPassword.Size = new System.Drawing.Size(278, 34);
            txtEmailPassword.TabIndex = 8;

            // txtEmailLogin
            txtEmailLogin.Location = new System.Drawing.Point(150, 35);
            txtEmailLogin.Name = "txtEmailLogin";
            txtEmailLogin.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEmailLogin.Properties.Appearance.Options.UseFont = true;
            txtEmailLogin.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Cornsilk;
            txtEmailLogin.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtEmailLogin.Properties.Mask.BeepOnError = true;
            txtEmailLogin.Properties.Mask.EditMask = "[^{#'\"?&}]*";
            txtEmailLogin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtEmailLogin.Properties.MaxLength = 255;
            txtEmailLogin.Properties.NullValuePrompt = "[Mail Server Login Name]";
            txtEmailLogin.Properties.NullValuePromptShowForEmptyValue = true;
            txtEmailLogin.Size = new System.Drawing.Size(278, 34);
            txtEmailLogin.TabIndex = 7;

            // infoLogin
            infoLogin.BackgroundImage = GKReportViewer.My.Resources.Resources.Info;
            infoLogin.BackgroundImageLayout = ImageLayout.Center;
            infoLogin.Location = new System.Drawing.Point(460, 38);
            infoLogin.Name = "infoLogin";
            infoLogin.Size = new System.Drawing.Size(20, 20);
            infoLogin.TabIndex = 74;
            infoLogin.TabStop = false;

            // lblPassword
            lblPassword.AutoSize = true;
            lblPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPassword.Location = new System.Drawing.Point(25, 75);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(146, 28);
            lblPassword.TabIndex = 66;
            lblPassword.Text = "eMail Password";

            // lblLoginName
            lblLoginName.AutoSize = true;
            lblLoginName.ForeColor = System.Drawing.SystemColors.ControlText;
            lblLoginName.Location = new System.Drawing.Point(25, 38);
            lblLoginName.Name = "lblLoginName";
            lblLoginName.Size = new System.Drawing.Size(114, 28);
            lblLoginName.TabIndex = 65;
            lblLoginName.Text = "eMail Login";

            // grpServer
            grpServer.Controls.Add(lblHelp);
            grpServer.Controls.Add(infoPassword);
            grpServer.Controls.Add(infoEncryption);
            grpServer.Controls.Add(chkEncrypted);
            grpServer.Controls.Add(Label1);
            grpServer.Controls.Add(txtServerPort);
            grpServer.Controls.Add(txtEmailPassword);
            grpServer.Controls.Add(txtServerURL);
            grpServer.Controls.Add(lblServerAddress);
            grpServer.Controls.Add(txtEmailLogin);
            grpServer.Controls.Add(infoServer);
            grpServer.Controls.Add(infoLogin);
            grpServer.Controls.Add(lblPassword);
            grpServer.Controls.Add(lblLoginName);
            grpServer.ForeColor = System.Drawing.Color.DarkSlateBlue;
            grpServer.Location = new System.Drawing.Point(21, 250);
            grpServer.Margin = new Padding(4, 5, 4, 5);
            grpServer.Name = "grpServer";
            grpServer.Padding = new Padding(4, 5, 4, 5);
            grpServer.Size = new System.Drawing.Size(497, 200);
            grpServer.TabIndex = 43;
            grpServer.TabStop = false;
            grpServer.Text = "Email Server Settings";

            // lblHelp
            lblHelp.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblHelp.Location = new System.Drawing.Point(7, 177);
            lblHelp.Name = "lblHelp";
            lblHelp.Size = new System.Drawing.Size(483, 19);
            lblHelp.TabIndex = 86;
            lblHelp.Text = "Alternate configuration settings can be provided by contacting your email provider";
            lblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // infoPassword
            infoPassword.BackgroundImage = GKReportViewer.My.Resources.Resources.Info;
            infoPassword.BackgroundImageLayout = ImageLayout.Center;
            infoPassword.Location = new System.Drawing.Point(460, 75);
            infoPassword.Name = "infoPassword";
            infoPassword.Size = new System.Drawing.Size(20, 20);
            infoPassword.TabIndex = 85;
            infoPassword.TabStop = false;

            // infoEncryption
            infoEncryption.BackgroundImage = GKReportViewer.My.Resources.Resources.Info;
            infoEncryption.BackgroundImageLayout = ImageLayout.Center;
            infoEncryption.Location = new System.Drawing.Point(460, 147);
            infoEncryption.Name = "infoEncryption";
            infoEncryption.Size = new System.Drawing.Size(20, 20);
            infoEncryption.TabIndex = 84;
            infoEncryption.TabStop = false;

            // chkEncrypted
            chkEncrypted.AutoSize = true;
            chkEncrypted.Font = new System.Drawing.Font("Segoe UI", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chkEncrypted.Location = new System.Drawing.Point(238, 147);
            chkEncrypted.Name = "chkEncrypted";
            chkEncrypted.Size = new System.Drawing.Size(234, 27);
            chkEncrypted.TabIndex = 11;
            chkEncrypted.Text = "Use Encrypted Connection";
            chkEncrypted.UseVisualStyleBackColor = true;

            // Label1
            Label1.AutoSize = true;
            Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            Label1.Location = new System.Drawing.Point(25, 143);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(125, 28);
            Label1.TabIndex = 81;
            Label1.Text = "Server Port #";

            // txtServerPort
            txtServerPort.Location = new System.Drawing.Point(150, 140);
            txtServerPort.Name = "txtServerPort";
            txtServerPort.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtServerPort.Properties.Appearance.Options.UseFont = true;
            txtServerPort.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Cornsilk;
            txtServerPort.Properties.AppearanceFocused.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            txtServerPort.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtServerPort.Properties.Mask.BeepOnError = true;
            txtServerPort.Properties.Mask.EditMask = "[^{#'\"?&}]*";
            txtServerPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtServerPort.Properties.MaxLength = 255;
            txtServerPort.Properties.NullValuePrompt = "[Port Number]";
            txtServerPort.Properties.NullValuePromptShowForEmptyValue = true;
            txtServerPort.Size = new System.Drawing.Size(70, 34);
            txtServerPort.TabIndex = 10;

            // txtServerURL
            txtServerURL.EditValue = "";
            txtServerURL.EnterMoveNextControl = true;
            txtServerURL.Location = new System.Drawing.Point(150, 106);
            txtServerURL.Name = "txtServerURL";
            txtServerURL.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtServerURL.Properties.Appearance.Options.UseFont = true;
            txtServerURL.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Cornsilk;
            txtServerURL.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtServerURL.Properties.Mask.BeepOnError = true;
            txtServerURL.Properties.Mask.EditMask = "[^{#'\"?&}]*";
            txtServerURL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtServerURL.Properties.MaxLength = 250;
            txtServerURL.Properties.NullValuePrompt = "[Server Address or IP]";
            txtServerURL.Properties.NullValuePromptShowForEmptyValue = true;
            txtServerURL.Size = new System.Drawing.Size(280, 34);
            txtServerURL.TabIndex = 9;

            // lblServerAddress
            lblServerAddress.AutoSize = true;
            lblServerAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            lblServerAddress.Location = new System.Drawing.Point(25, 109);
            lblServerAddress.Name = "lblServerAddress";
            lblServerAddress.Size = new System.Drawing.Size(142, 28);
            lblServerAddress.TabIndex = 57;
            lblServerAddress.Text = "Server Address";

            // infoServer
            infoServer.BackgroundImage = GKReportViewer.My.Resources.Resources.Info;
            infoServer.BackgroundImageLayout = ImageLayout.Center;
            infoServer.Location = new System.Drawing.Point(460, 109);
            infoServer.Name = "infoServer";
            infoServer.Size = new System.Drawing.Size(20, 20);
            infoServer.TabIndex = 65;
            infoServer.TabStop = false;

            // cmdClose
            cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdClose.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            cmdClose.Image = GKReportViewer.My.Resources.Resources.LeaveForm;
            cmdClose.Location = new System.Drawing.Point(341, 481);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new System.Drawing.Size(66, 85);
            cmdClose.TabIndex = 15;
            cmdClose.Text = "Exit";
            cmdClose.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdClose.UseVisualStyleBackColor = true;

            // cmdDelete
            cmdDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdDelete.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            cmdDelete.Image = GKReportViewer.My.Resources.Resources.DeleteAccount;
            cmdDelete.Location = new System.Drawing.Point(257, 481);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new System.Drawing.Size(66, 85);
            cmdDelete.TabIndex = 14;
            cmdDelete.Text = "Delete";
            cmdDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdDelete.UseVisualStyleBackColor = true;

            // cmdAdd
            cmdAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdAdd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            cmdAdd.Image = GKReportViewer.My.Resources.Resources.AddNew;
            cmdAdd.Location = new System.Drawing.Point(173, 481);
            cmdAdd.Name = "cmdAdd";
            cmdAdd.Size = new System.Drawing.Size(66, 85);
            cmdAdd.TabIndex = 13;
            cmdAdd.Text = "Add";
            cmdAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdAdd.UseVisualStyleBackColor = true;

            // cmdHelp
            cmdHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdHelp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            cmdHelp.BackgroundImageLayout = ImageLayout.Stretch;
            cmdHelp.Image = GKReportViewer.My.Resources.Resources.Question;
            cmdHelp.Location = new System.Drawing.Point(425, 481);
            cmdHelp.Name = "cmdHelp";
            cmdHelp.Size = new System.Drawing.Size(66, 85);
            cmdHelp.TabIndex = 16;
            cmdHelp.Text = "Help";
            cmdHelp.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdHelp.UseVisualStyleBackColor = true;

            // cmdSave
            cmdSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            cmdSave.Image = GKReportViewer.My.Resources.Resources.Save;
            cmdSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdSave.Location = new System.Drawing.Point(32, 481);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new System.Drawing.Size(110, 85);
            cmdSave.TabIndex = 12;
            cmdSave.Text = "Test && Save";
            cmdSave.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdSave.UseVisualStyleBackColor = true;

            // frmConfiguration
            AutoScaleDimensions = new System.Drawing.SizeF(11f, 28f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new System.Drawing.Size(535, 603);
            Controls.Add(cmdClose);
            Controls.Add(cmdDelete);
            Controls.Add(cmdAdd);
            Controls.Add(cmdHelp);
            Controls.Add(cmdSave);
            Controls.Add(grpServer);
            Controls.Add(grpAccount);
            Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConfiguration";
            StartPosition = FormStartPosition.CenterParent;
            Text = " eMail Configuration";

            // event wiring
            cmdHelp.Click += cmdHelp_Click;
            cmdSave.Click += cmdSave_Click;
            txtEmailLogin.Leave += txtEmailLogin_Leave;
            cmdAdd.Click += cmdAdd_Click;
            cmdDelete.Click += cmdDelete_Click;
            cmdClose.Click += cmdClose_Click;
            cboAccounts.SelectionChangeCommitted += cboAccounts_SelectionChangeCommitted;

            grpAccount.ResumeLayout(false);
            grpAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtAccountName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoDisplayName).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoAccountName).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoEmailAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFriendlyName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtReplyTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmailPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmailLogin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoLogin).EndInit();
            grpServer.ResumeLayout(false);
            grpServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)infoPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoEncryption).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtServerPort.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtServerURL.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)infoServer).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// The order matters. LoadAccountsCombo may call cmdAdd_Click, which reads IsFormOpened, so
        /// the flag is cleared first. Focus and centring follow once the data is in place. Any
        /// exception is swallowed.
        /// </summary>
        private void frmConfiguration_Shown(object sender, System.EventArgs e)
        {
            try
            {
                IsFormOpened = false;
                LoadToolTips();
                LoadAccountsCombo();
                cboAccounts.Focus();
                CenterToScreen();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The login and password boxes are filled before HideShowServerControls runs because that
        /// method reads them to decide on service mode. If pAccount is null, the first member
        /// access throws, the catch absorbs it, and the fields keep their previous values.
        /// </summary>
        private void DisplayMailAccount(MailAccount pAccount)
        {
            try
            {
                // accept the inbound account
                var thisAccount = pAccount;

                // align the data
                SelectedAccountID = thisAccount.AccountID;
                txtAccountName.Text = thisAccount.DisplayName;
                txtReplyTo.Text = thisAccount.ReplyToAddress;
                txtFriendlyName.Text = thisAccount.FriendlyName;
                txtServerURL.Text = thisAccount.ServerURL;
                txtEmailLogin.Text = thisAccount.EmailLogin;
                txtEmailPassword.Text = thisAccount.EmailPassword;
                chkDefaultAccount.Checked = thisAccount.IsDefault;
                // The integer port is shown as text. A new account with no port set therefore
                // shows its default value, not an empty box.
                txtServerPort.Text = Conversions.ToString(thisAccount.ServerPort);
                chkEncrypted.Checked = thisAccount.Encrypted;
                chkDefaultAccount.Enabled = true;
                HideShowServerControls();

                // clean up
                thisAccount = null;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The fields are copied in order. If the port text is not an integer, the conversion
        /// throws and the catch returns the object as built so far, so Encrypted is left at the
        /// MailAccount default and ServerPort is left unassigned.
        /// </summary>
        private MailAccount LoadMailAccountFromDisplay()
        {
            var MailAccountForReturn = new MailAccount();
            try
            {
                // load the given object from the display
                MailAccountForReturn.AccountID = SelectedAccountID;
                MailAccountForReturn.DisplayName = txtAccountName.Text;
                MailAccountForReturn.EmailLogin = txtEmailLogin.Text;
                MailAccountForReturn.EmailPassword = txtEmailPassword.Text;
                MailAccountForReturn.ReplyToAddress = txtReplyTo.Text;
                MailAccountForReturn.FriendlyName = txtFriendlyName.Text;
                MailAccountForReturn.ServerURL = txtServerURL.Text;
                MailAccountForReturn.IsDefault = chkDefaultAccount.Checked;
                MailAccountForReturn.ServerPort = Conversions.ToInteger(txtServerPort.Text);
                MailAccountForReturn.Encrypted = chkEncrypted.Checked;
            }
            catch (Exception ex)
            {
            }
            return MailAccountForReturn;
        }

        /// <summary>
        /// The form is in service mode when Viewer.UsingAMS is set or when the login and password
        /// boxes hold the pair AssignFentadexService writes. Both are compared upper-cased, so any
        /// letter case of that pair counts. This reads the text boxes, so callers must fill them
        /// before calling.
        /// </summary>
        private void HideShowServerControls()
        {
            // AMS Controls
            bool isFentadex = Viewer.UsingAMS || (Operators.CompareString(txtEmailLogin.Text.ToUpper(), "FENTADEX", false) == 0 && Operators.CompareString(txtEmailPassword.Text.ToUpper(), "ORANGE", false) == 0);
            // Every visibility and enabled flag below is the negation of isFentadex, so a single
            // value switches the whole layout between the two modes.
            grpServer.Visible = !isFentadex;
            cmdAdd.Visible = !isFentadex;
            cmdDelete.Visible = !isFentadex;
            // This is set whatever the mode: Delete is enabled only while the combo holds at least
            // one account name.
            cmdDelete.Enabled = cboAccounts.Items.Count > 0;
            cmdHelp.Visible = !isFentadex;
            // The account group shrinks to 150 in service mode because the Select Account row is
            // hidden, and it goes back to 214 otherwise.
            grpAccount.Height = Conversions.ToInteger(Interaction.IIf(isFentadex, 150, 214));
            cboAccounts.Visible = !isFentadex;
            lblAccounts.Visible = !isFentadex;
            txtAccountName.Enabled = !isFentadex;

            // reposition the user account stuff
            txtAccountName.Top = Conversions.ToInteger(Interaction.IIf(isFentadex, cboAccounts.Top, 81));
            // Each label and info icon sits 4 below its box, and each row is 35 below the one
            // before it. Moving txtAccountName therefore carries all three rows with it.
            lblSettingsName.Top = txtAccountName.Top + 4;
            infoAccountName.Top = txtAccountName.Top + 4;
            txtReplyTo.Top = txtAccountName.Top + 35;
            lblEmailAddress.Top = txtReplyTo.Top + 4;
            infoEmailAddress.Top = txtReplyTo.Top + 4;
            txtFriendlyName.Top = txtReplyTo.Top + 35;
            lblSenderName.Top = txtFriendlyName.Top + 4;
            infoDisplayName.Top = txtFriendlyName.Top + 4;
            chkDefaultAccount.Visible = !isFentadex;

            // enable or disable the server setting controls
            txtServerURL.Enabled = !isFentadex;
            txtEmailLogin.Enabled = !isFentadex;
            txtEmailPassword.Enabled = !isFentadex;
            txtServerPort.Enabled = !isFentadex;
            chkEncrypted.Enabled = !isFentadex;
            // In service mode the server address, login and port are shown masked, so the
            // service's values stay hidden while remaining in the fields.
            txtServerURL.Properties.PasswordChar = Conversions.ToChar(Interaction.IIf(isFentadex, "*", string.Empty));
            txtEmailLogin.Properties.PasswordChar = Conversions.ToChar(Interaction.IIf(isFentadex, "*", string.Empty));
            txtServerPort.Properties.PasswordChar = Conversions.ToChar(Interaction.IIf(isFentadex, "*", string.Empty));

            // reposition the save button
            cmdSave.Left = Conversions.ToInteger(Interaction.IIf(isFentadex, 176, 39));
            cmdClose.Left = Conversions.ToInteger(Interaction.IIf(isFentadex, 300, 341));
            Height = Conversions.ToInteger(Interaction.IIf(isFentadex, 350, 630));
        }

        /// <summary>
        /// Returns true only when every required box is non-empty and the account name is 2 to 32
        /// characters long. The local holds true for that passing case. Under Viewer.UsingAMS only
        /// the account name, reply-to and friendly name are required. In all other cases every
        /// account and server box is required.
        /// </summary>
        private bool RequiredFieldsPresent()
        {
            // handle AMS
            bool requiredFieldsAreMissing;
            try
            {
                if (Viewer.UsingAMS)
                {
                    if (Operators.CompareString(txtAccountName.Text, string.Empty, false) != 0 && Operators.CompareString(txtReplyTo.Text, string.Empty, false) != 0 && Operators.CompareString(txtFriendlyName.Text, string.Empty, false) != 0)
                    {
                        requiredFieldsAreMissing = true;
                    }
                    else
                    {
                        requiredFieldsAreMissing = false;
                        // A warning is shown here and the result is false, so the later length
                        // check does not run and only one dialog appears.
                        frmGenericDialog.Display(DialogType.Warning, GKReportViewer.My.Resources.Resources.MSG_MISSING_FIELDS);
                    }
                }
                else if ((Operators.CompareString(txtAccountName.Text, string.Empty, false) != 0 && Operators.CompareString(txtReplyTo.Text, string.Empty, false) != 0) && (Operators.CompareString(txtEmailLogin.Text, string.Empty, false) != 0 && Operators.CompareString(txtEmailPassword.Text, string.Empty, false) != 0 && Operators.CompareString(txtFriendlyName.Text, string.Empty, false) != 0 && Operators.CompareString(txtServerPort.Text, string.Empty, false) != 0 && Operators.CompareString(txtServerURL.Text, string.Empty, false) != 0))
                {
                    requiredFieldsAreMissing = true;
                }
                else
                {
                    requiredFieldsAreMissing = false;
                    frmGenericDialog.Display(DialogType.Warning, GKReportViewer.My.Resources.Resources.MSG_MISSING_FIELDS);
                }

                // check - length of account name
                if (requiredFieldsAreMissing && (txtAccountName.Text.Length > 32 | txtAccountName.Text.Length < 2))
                {
                    frmGenericDialog.Display(DialogType.Warning, GKReportViewer.My.Resources.Resources.MSG_ACCOUNT_NAME_LENGTH);
                    requiredFieldsAreMissing = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception counts as a failed check, so the save does not go ahead.
                requiredFieldsAreMissing = false;
            }

            // bang out
            return requiredFieldsAreMissing;
        }

        /// <summary>
        /// Refills only the server boxes from the stored account that matches the combo's selected
        /// name. It has no catch, so exceptions go to the caller.
        /// </summary>
        private void RecallServerSettings()
        {
            // get this account from the database
            MailAccount tAccountOnFile = MailAccount.Retrieve(Conversions.ToString(cboAccounts.SelectedItem));

            // if fentadex service, blank the controls and drop out
            if (tAccountOnFile.IsFentadexService)
            {
                // A service account shows blank server boxes, port "0" and encryption on, and the
                // method returns without reading the stored server values.
                txtServerURL.Text = string.Empty;
                txtEmailLogin.Text = string.Empty;
                txtEmailPassword.Text = string.Empty;
                txtServerPort.Text = "0";
                chkEncrypted.Checked = true;
                return;
            }

            // align the objects and controls
            var thisAccount = tAccountOnFile;
            txtServerURL.Text = thisAccount.ServerURL;
            txtEmailLogin.Text = thisAccount.EmailLogin;
            txtEmailPassword.Text = thisAccount.EmailPassword;
            txtServerPort.Text = Conversions.ToString(thisAccount.ServerPort);
            chkEncrypted.Checked = thisAccount.Encrypted;
            thisAccount = null;
        }

        /// <summary>
        /// Writes the login and password pair that HideShowServerControls recognises. The layout
        /// changes only when that method runs next.
        /// </summary>
        private void AssignFentadexService()
        {
            txtEmailLogin.Text = "FENTADEX";
            txtEmailPassword.Text = "ORANGE";
        }

        /// <summary>
        /// Each info icon gets its own titled tooltip. The login and password icons share the same
        /// text. This runs on every Shown, so new tooltip objects are created each time the form
        /// appears.
        /// </summary>
        private void LoadToolTips()
        {
            try
            {
                // account name
                var AccountTip = new CustomToolTip("Account Name");
                AccountTip.SetToolTip(infoAccountName, "Create a name for this account configuration\r\n(only you can see this name)");

                // email address
                var EmailAddressTip = new CustomToolTip("Reply To eMail");
                EmailAddressTip.SetToolTip(infoEmailAddress, "What eMail address do you want replies to go to?");

                // sender display name
                var DisplayNameTip = new CustomToolTip("Friendly Name");
                DisplayNameTip.SetToolTip(infoDisplayName, "Sender friendly name (usually your business name)");

                // login
                var LoginTip = new CustomToolTip("eMail Login and Password");
                LoginTip.SetToolTip(infoLogin, "The user login and password for your eMail server.");

                // password
                var PasswordTip = new CustomToolTip("eMail Login and Password");
                PasswordTip.SetToolTip(infoPassword, "The user login and password for your eMail server.");

                // server address
                var ServerAddressTip = new CustomToolTip("Server Address");
                ServerAddressTip.SetToolTip(infoServer, "The format varies but is usually similar to [smtp.domain.com].");

                // port and encryption
                var PortAndEncryptionTip = new CustomToolTip("Ports and Encryption");
                PortAndEncryptionTip.SetToolTip(infoEncryption, "Port numbers are typically 587, 2525, 486 or 25 (in that order)\r\nand encryption is nomally required");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Rebuilds the account list from storage and keeps the edited account selected where it
        /// can.
        /// </summary>
        private void LoadAccountsCombo()
        {
            // get the account names
            var slist = new List<string>();
            var strOldValue = string.Empty;
            try
            {
                // add a new account if none are present
                if (MailAccount.TotalMailAccounts() == 0)
                {
                    // With no stored accounts, the form goes straight into a blank new account
                    // instead of showing an empty list.
                    cmdAdd_Click(null, null);
                }
                else
                {
                    // The current name is captured before rebinding, because the selection handler
                    // will overwrite the text box.
                    strOldValue = txtAccountName.Text;
                    slist = MailAccount.AccountNames();

                    // combo
                    cboAccounts.Enabled = true;
                    // Clearing the source first makes the combo rebind even when the new list is
                    // the same object type as the old one.
                    cboAccounts.DataSource = null;
                    cboAccounts.DataSource = slist;
                    cboAccounts.SelectedIndex = 0;

                    // try to align the last value
                    var intLastPosition = slist.IndexOf(strOldValue);
                    // If the previous name is no longer in the list, for example after a delete,
                    // index 0 stays selected. After saving a renamed account, the new name is
                    // found and reselected.
                    if (intLastPosition != -1)
                    {
                        cboAccounts.SelectedIndex = intLastPosition;
                    }

                    // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so
                    // the handler is called here to show the chosen account.
                    cboAccounts_SelectionChangeCommitted(cboAccounts, null);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            MailAccount thisAccountToSave;
            var frmFailure = new frmSendMailFailure();
            try
            {
                // uncheck the default box when using FENTADEX service
                if (Viewer.UsingAMS)
                {
                    // Under Viewer.UsingAMS the default flag is cleared before validation, so the
                    // saved account is never marked default here.
                    chkDefaultAccount.Checked = false;
                }

                // check for all required fields
                if (RequiredFieldsPresent())
                {
                    // check the format of the provided eMail address
                    if (IsValidEmailFormat())
                    {
                        // store the info from the controls to object
                        thisAccountToSave = LoadMailAccountFromDisplay();

                        // save first, then test
                        Form argParentForm = this;
                        // Saving and testing happen inside TestSettings, which is given this form,
                        // the account id, the trimmed reply-to address and true. Only the four
                        // statuses below are handled; any other result leaves the form without a
                        // message.
                        switch (thisAccountToSave.TestSettings(ref argParentForm, thisAccountToSave.AccountID, txtReplyTo.Text.Trim(), true))
                        {
                            case AccountTestStatus.PASSED:
                                {
                                    // show sucess message
                                    frmGenericDialog.Display(DialogType.Success, GKReportViewer.My.Resources.Resources.MSG_EMAIL_SETTING_SAVED);
                                    // The list is rebuilt so that a newly saved account appears
                                    // and stays selected by its name.
                                    LoadAccountsCombo();
                                    break;
                                }

                            case AccountTestStatus.SAVE_SETTINGS_FAILED:
                                {
                                    frmGenericDialog.Display(DialogType.Failure, GKReportViewer.My.Resources.Resources.MSG_EMAIL_SAVE_FAILURE);
                                    break;
                                }

                            case AccountTestStatus.SEND_MAIL_FAILED:
                                {
                                    // The failure form was created before the try, so it is shown
                                    // modally here without any further setup.
                                    frmFailure.ShowDialog();
                                    break;
                                }

                            case AccountTestStatus.SERVER_NAME_INVALID:
                                {
                                    frmGenericDialog.Display(DialogType.Failure, GKReportViewer.My.Resources.Resources.MSG_FAILURE_INVALID_SERVER);
                                    break;
                                }
                        }
                    }
                    else
                    {
                        frmGenericDialog.Display(DialogType.Warning, GKReportViewer.My.Resources.Resources.MSG_FAILURE_EMAIL_FORMAT_NOT_VALID);
                    }
                }
            }
            // CATCH: trap any errors
            catch (Exception ex)
            {
                // The exception's full text is appended to the message shown to the user.
                frmGenericDialog.Display(DialogType.Failure, GKReportViewer.My.Resources.Resources.MSG_UNEXPECTED + ex.ToString());
            }
        }

        /// <summary>
        /// Deletes the stored account whose name is selected. The finally block reloads the list
        /// even when the delete fails. After the last account is deleted, that reload falls into
        /// the new-account path.
        /// </summary>
        private void cmdDelete_Click(object sender, System.EventArgs e)
        {
            var thisAccount = new MailAccount();
            try
            {
                // retrieve record from database
                thisAccount = MailAccount.Retrieve(Conversions.ToString(cboAccounts.SelectedItem));
                // A null result from Retrieve skips the delete, and the reload still runs.
                if (thisAccount is object)
                    thisAccount.Delete();
            }
            // CATCH: trap any errors
            catch (Exception ex)
            {
                frmGenericDialog.Display(DialogType.Failure, GKReportViewer.My.Resources.Resources.MSG_UNEXPECTED + ex.ToString());
            }
            // FINALLY: Always reload the combo
            finally
            {
                LoadAccountsCombo();
            }
        }

        /// <summary>
        /// Clearing and disabling the combo first means no stale selection or selection event can
        /// point at a stored account while the new one is being entered.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            var thisAccount = new MailAccount();
            try
            {
                // before doing anything
                cboAccounts.DataSource = null;
                cboAccounts.SelectedIndex = -1;
                cboAccounts.Enabled = false;

                // we need a local empty MailAccount
                thisAccount = new MailAccount();

                // If this is the first account, default it
                if (MailAccount.TotalMailAccounts() == 0)
                {
                    // The first account ever created becomes the default.
                    thisAccount.IsDefault = true;
                    // The fixed service name and flag are applied only under Viewer.UsingAMS and
                    // only once per showing. IsFormOpened then blocks a second pass within the
                    // same showing.
                    if (!IsFormOpened & Viewer.UsingAMS)
                    {
                        thisAccount.DisplayName = "Fentadex Mail Server";
                        thisAccount.IsFentadexService = true;
                        txtAccountName.Enabled = false;
                        IsFormOpened = true;
                    }
                    else
                    {
                        txtAccountName.Enabled = true;
                    }
                }

                // DisplayMailAccount runs HideShowServerControls, which resets
                // txtAccountName.Enabled from the service-mode test. Under Viewer.UsingAMS that
                // leaves the name box disabled whatever was set above.
                DisplayMailAccount(thisAccount);

                // default some of the info from settings
                txtReplyTo.Text = Viewer.CompanyEmail;
                txtFriendlyName.Text = Viewer.CompanyName;
                txtAccountName.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        private void cmdHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Any failure to launch the help address is silently ignored.
                System.Diagnostics.Process.Start(Viewer.HelpFileURL);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Looks the account up by its display text and shows it. Failures are absorbed inside
        /// DisplayMailAccount.
        /// </summary>
        private void cboAccounts_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // get this account from the database
            MailAccount thisAccount = MailAccount.Retrieve(Conversions.ToString(cboAccounts.SelectedItem));
            DisplayMailAccount(thisAccount);
        }

        private void txtEmailLogin_Leave(object sender, System.EventArgs e)
        {
            // Presets are filled in only while the server address is empty, so an address the user
            // has typed is never overwritten.
            if (Operators.CompareString(txtServerURL.Text, string.Empty, false) == 0)
            {
                // The login is lower-cased before matching, so any letter case of a listed domain
                // matches. Each match sets the provider's server, port 587 and encryption on.
                if (txtEmailLogin.Text.ToLower().Contains("@gmail.com"))
                {
                    // google
                    txtServerURL.Text = "smtp.gmail.com";
                    txtServerPort.Text = Conversions.ToString(587);
                    chkEncrypted.Checked = true;
                }

                else if (txtEmailLogin.Text.ToLower().Contains("@yahoo.com"))
                {
                    // yahoo
                    txtServerURL.Text = "smtp.mail.yahoo.com";
                    txtServerPort.Text = Conversions.ToString(587);
                    chkEncrypted.Checked = true;
                }

                else if (txtEmailLogin.Text.ToLower().Contains("@aol.com"))
                {
                    // aol
                    txtServerURL.Text = "smtp.aol.com";
                    txtServerPort.Text = Conversions.ToString(587);
                    chkEncrypted.Checked = true;
                }

                else if (txtEmailLogin.Text.ToLower().Contains("@live.com") || txtEmailLogin.Text.ToLower().Contains("@hotmail.com") || txtEmailLogin.Text.ToLower().Contains("@outlook.com"))
                {
                    // live.com/hotmail/outlook
                    txtServerURL.Text = "smtp.live.com";
                    txtServerPort.Text = Conversions.ToString(587);
                    chkEncrypted.Checked = true;
                }
            }
        }

        /// <summary>
        /// Both checks must pass. The MailAddress constructor throws on text it cannot parse,
        /// including empty text, which gives false. The regex then requires the whole trimmed text
        /// to be a local part and domain labels that start and end with a letter or digit, followed
        /// by a final label of 2 to 9 letters.
        /// </summary>
        private bool IsValidEmailFormat()
        {
            var blnResult = true;
            try
            {
                // does this validate to a mailagent?
                var test = new System.Net.Mail.MailAddress(txtReplyTo.Text.Trim());
                blnResult = System.Text.RegularExpressions.Regex.IsMatch(txtReplyTo.Text.Trim(), "^([0-9a-zA-Z]([-\\.\\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,9})$");
            }
            catch (Exception ex)
            {
                blnResult = false;
            }

            // bang out
            return blnResult;
        }
    }
}
