namespace CydeRex
{
    partial class LoginForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblUser = new DevExpress.XtraEditors.LabelControl();
            txtUser = new DevExpress.XtraEditors.TextEdit();
            btnLogin = new DevExpress.XtraEditors.SimpleButton();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            lblPassword = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cbConnection = new DevExpress.XtraEditors.ComboBoxEdit();
            chkDefault = new DevExpress.XtraEditors.CheckEdit();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblVersion = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)txtUser.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbConnection.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDefault.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lblUser
            // 
            lblUser.Appearance.ForeColor = System.Drawing.Color.White;
            lblUser.Appearance.Options.UseForeColor = true;
            lblUser.Location = new System.Drawing.Point(44, 328);
            lblUser.Name = "lblUser";
            lblUser.Size = new System.Drawing.Size(22, 13);
            lblUser.TabIndex = 0;
            lblUser.Text = "&User";
            // 
            // txtUser
            // 
            txtUser.Location = new System.Drawing.Point(105, 321);
            txtUser.Name = "txtUser";
            txtUser.Size = new System.Drawing.Size(100, 20);
            txtUser.TabIndex = 1;
            // 
            // btnLogin
            // 
            btnLogin.Location = new System.Drawing.Point(211, 321);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(95, 47);
            btnLogin.TabIndex = 4;
            btnLogin.Text = "Login";
            btnLogin.Click += btnLogin_Click;
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(105, 347);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.UseSystemPasswordChar = true;
            txtPassword.Size = new System.Drawing.Size(100, 20);
            txtPassword.TabIndex = 3;
            // 
            // lblPassword
            // 
            lblPassword.Appearance.ForeColor = System.Drawing.Color.White;
            lblPassword.Appearance.Options.UseForeColor = true;
            lblPassword.Location = new System.Drawing.Point(44, 350);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(46, 13);
            lblPassword.TabIndex = 2;
            lblPassword.Text = "&Password";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(42, 376);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(54, 13);
            labelControl1.TabIndex = 5;
            labelControl1.Text = "&Connection";
            // 
            // cbConnection
            // 
            cbConnection.Location = new System.Drawing.Point(105, 373);
            cbConnection.Name = "cbConnection";
            cbConnection.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cbConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton() });
            cbConnection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cbConnection.Size = new System.Drawing.Size(201, 20);
            cbConnection.TabIndex = 6;
            cbConnection.ButtonClick += cbConnection_ButtonClick;
            cbConnection.SelectedIndexChanged += cbConnection_SelectedIndexChanged;
            // 
            // chkDefault
            // 
            chkDefault.Location = new System.Drawing.Point(312, 375);
            chkDefault.Name = "chkDefault";
            chkDefault.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            chkDefault.Properties.Appearance.Options.UseForeColor = true;
            chkDefault.Properties.Caption = "&Default";
            chkDefault.Size = new System.Drawing.Size(75, 19);
            chkDefault.TabIndex = 7;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = UiCore.Properties.Resources.sn_wordmark_138_36;
            pictureBox1.Location = new System.Drawing.Point(129, 420);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(138, 36);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 8;
            pictureBox1.TabStop = false;
            // 
            // lblVersion
            // 
            lblVersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblVersion.Appearance.ForeColor = System.Drawing.Color.White;
            lblVersion.Appearance.Options.UseForeColor = true;
            lblVersion.Appearance.Options.UseTextOptions = true;
            lblVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblVersion.Location = new System.Drawing.Point(278, 12);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(109, 13);
            lblVersion.TabIndex = 9;
            lblVersion.Text = "{InformationalVersion}";
            lblVersion.UseMnemonic = false;
            // 
            // LoginForm
            // 
            AcceptButton = btnLogin;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(398, 468);
            Controls.Add(lblVersion);
            Controls.Add(pictureBox1);
            Controls.Add(chkDefault);
            Controls.Add(cbConnection);
            Controls.Add(labelControl1);
            Controls.Add(txtPassword);
            Controls.Add(lblPassword);
            Controls.Add(btnLogin);
            Controls.Add(txtUser);
            Controls.Add(lblUser);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "LoginForm";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Login";
            FormClosed += LoginForm_FormClosed;
            Shown += LoginForm_Shown;
            ((System.ComponentModel.ISupportInitialize)txtUser.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbConnection.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDefault.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbConnection;
        private DevExpress.XtraEditors.CheckEdit chkDefault;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblVersion;
    }
}
