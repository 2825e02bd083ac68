using Microsoft.VisualBasic.CompilerServices;

namespace GKReportViewer
{
    [DesignerGenerated()]
    public partial class frmSendMailFailure : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendMailFailure));
            this._pcbStatus = new System.Windows.Forms.PictureBox();
            this._cmdOK = new System.Windows.Forms.Button();
            this._cmdOK.Click += new System.EventHandler(cmdOK_Click);
            this._Panel1 = new System.Windows.Forms.Panel();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._lblTitle = new System.Windows.Forms.Label();
            this._lblFinal = new System.Windows.Forms.Label();
            this._lblNoLimit = new System.Windows.Forms.Label();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._lblAlternative = new System.Windows.Forms.Label();
            this._lblPara2 = new System.Windows.Forms.Label();
            this._lblNoHelp = new System.Windows.Forms.Label();
            this._lblPara1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this._pcbStatus).BeginInit();
            this._Panel1.SuspendLayout();
            this._Panel3.SuspendLayout();
            this._Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcbStatus
            // 
            this._pcbStatus.BackgroundImage = ((System.Drawing.Image)(My.Resources.Resources.Exclamation));
            this._pcbStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this._pcbStatus.Location = new System.Drawing.Point(16, 104);
            this._pcbStatus.Name = "pcbStatus";
            this._pcbStatus.Size = new System.Drawing.Size(55, 55);
            this._pcbStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pcbStatus.TabIndex = 2;
            this._pcbStatus.TabStop = false;
            // 
            // cmdOK
            // 
            this._cmdOK.BackColor = System.Drawing.Color.Gainsboro;
            this._cmdOK.Location = new System.Drawing.Point(208, 537);
            this._cmdOK.Name = "cmdOK";
            this._cmdOK.Size = new System.Drawing.Size(90, 32);
            this._cmdOK.TabIndex = 0;
            this._cmdOK.Text = "OK";
            this._cmdOK.UseVisualStyleBackColor = false;
            // 
            // Panel1
            // 
            this._Panel1.BackColor = System.Drawing.Color.White;
            this._Panel1.Controls.Add(this._Panel3);
            this._Panel1.Controls.Add(this._lblFinal);
            this._Panel1.Controls.Add(this._cmdOK);
            this._Panel1.Controls.Add(this._lblNoLimit);
            this._Panel1.Controls.Add(this._Panel2);
            this._Panel1.Controls.Add(this._lblPara2);
            this._Panel1.Controls.Add(this._lblNoHelp);
            this._Panel1.Controls.Add(this._lblPara1);
            this._Panel1.Controls.Add(this._pcbStatus);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 0);
            this._Panel1.Name = "Panel1";
            this._Panel1.Size = new System.Drawing.Size(511, 576);
            this._Panel1.TabIndex = 1;
            // 
            // Panel3
            // 
            this._Panel3.BackColor = System.Drawing.Color.LemonChiffon;
            this._Panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Panel3.Controls.Add(this._lblTitle);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel3.Location = new System.Drawing.Point(0, 0);
            this._Panel3.Name = "Panel3";
            this._Panel3.Size = new System.Drawing.Size(511, 74);
            this._Panel3.TabIndex = 27;
            // 
            // lblTitle
            // 
            this._lblTitle.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this._lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblTitle.Font = new System.Drawing.Font("Segoe UI", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblTitle.ForeColor = System.Drawing.Color.Firebrick;
            this._lblTitle.Location = new System.Drawing.Point(0, 0);
            this._lblTitle.Name = "lblTitle";
            this._lblTitle.Size = new System.Drawing.Size(509, 72);
            this._lblTitle.TabIndex = 0;
            this._lblTitle.Text = "SENDING TEST EMAIL FAILED";
            this._lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFinal
            // 
            this._lblFinal.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblFinal.ForeColor = System.Drawing.Color.Black;
            this._lblFinal.Location = new System.Drawing.Point(12, 470);
            this._lblFinal.Name = "lblFinal";
            this._lblFinal.Size = new System.Drawing.Size(487, 61);
            this._lblFinal.TabIndex = 26;
            this._lblFinal.Text = "P2";
            // 
            // lblNoLimit
            // 
            this._lblNoLimit.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblNoLimit.ForeColor = System.Drawing.Color.Black;
            this._lblNoLimit.Location = new System.Drawing.Point(16, 397);
            this._lblNoLimit.Name = "lblNoLimit";
            this._lblNoLimit.Size = new System.Drawing.Size(483, 64);
            this._lblNoLimit.TabIndex = 25;
            this._lblNoLimit.Text = "P2";
            // 
            // Panel2
            // 
            this._Panel2.BackColor = System.Drawing.Color.LawnGreen;
            this._Panel2.Controls.Add(this._lblAlternative);
            this._Panel2.Location = new System.Drawing.Point(16, 338);
            this._Panel2.Name = "Panel2";
            this._Panel2.Size = new System.Drawing.Size(483, 47);
            this._Panel2.TabIndex = 24;
            // 
            // lblAlternative
            // 
            this._lblAlternative.BackColor = System.Drawing.Color.Transparent;
            this._lblAlternative.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblAlternative.Font = new System.Drawing.Font("Segoe UI", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblAlternative.ForeColor = System.Drawing.Color.Black;
            this._lblAlternative.Location = new System.Drawing.Point(0, 0);
            this._lblAlternative.Name = "lblAlternative";
            this._lblAlternative.Size = new System.Drawing.Size(483, 47);
            this._lblAlternative.TabIndex = 24;
            this._lblAlternative.Text = "P2";
            this._lblAlternative.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPara2
            // 
            this._lblPara2.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblPara2.ForeColor = System.Drawing.Color.Black;
            this._lblPara2.Location = new System.Drawing.Point(16, 216);
            this._lblPara2.Name = "lblPara2";
            this._lblPara2.Size = new System.Drawing.Size(483, 76);
            this._lblPara2.TabIndex = 23;
            this._lblPara2.Text = "P2";
            // 
            // lblNoHelp
            // 
            this._lblNoHelp.Font = new System.Drawing.Font("Verdana", 11.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblNoHelp.ForeColor = System.Drawing.Color.IndianRed;
            this._lblNoHelp.Location = new System.Drawing.Point(16, 282);
            this._lblNoHelp.Name = "lblNoHelp";
            this._lblNoHelp.Size = new System.Drawing.Size(487, 53);
            this._lblNoHelp.TabIndex = 22;
            this._lblNoHelp.Text = "Your Internet Security Software is Blocking";
            this._lblNoHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPara1
            // 
            this._lblPara1.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblPara1.ForeColor = System.Drawing.Color.Black;
            this._lblPara1.Location = new System.Drawing.Point(80, 98);
            this._lblPara1.Name = "lblPara1";
            this._lblPara1.Size = new System.Drawing.Size(414, 102);
            this._lblPara1.TabIndex = 9;
            this._lblPara1.Text = "P1";
            // 
            // frmSendMailFailure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.ClientSize = new System.Drawing.Size(511, 576);
            this.Controls.Add(this._Panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSendMailFailure";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "eMail Sending Failure";
            ((System.ComponentModel.ISupportInitialize)this._pcbStatus).EndInit();
            this._Panel1.ResumeLayout(false);
            this._Panel1.PerformLayout();
            this._Panel3.ResumeLayout(false);
            this._Panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox _pcbStatus;

        internal virtual System.Windows.Forms.PictureBox pcbStatus
        {
            get
            {
                return _pcbStatus;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pcbStatus = value;
            }
        }

        private System.Windows.Forms.Button _cmdOK;

        internal virtual System.Windows.Forms.Button cmdOK
        {
            get
            {
                return _cmdOK;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_cmdOK_Click = new System.EventHandler(cmdOK_Click);
                if (_cmdOK != null)
                {
                    _cmdOK.Click -= value_cmdOK_Click;
                }

                _cmdOK = value;
                if (_cmdOK != null)
                {
                    _cmdOK.Click += value_cmdOK_Click;
                }
            }
        }

        private System.Windows.Forms.Label _lblNoHelp;

        internal virtual System.Windows.Forms.Label lblNoHelp
        {
            get
            {
                return _lblNoHelp;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblNoHelp = value;
            }
        }

        private System.Windows.Forms.Label _lblPara1;

        internal virtual System.Windows.Forms.Label lblPara1
        {
            get
            {
                return _lblPara1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblPara1 = value;
            }
        }

        private System.Windows.Forms.Label _lblPara2;

        internal virtual System.Windows.Forms.Label lblPara2
        {
            get
            {
                return _lblPara2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblPara2 = value;
            }
        }

        private System.Windows.Forms.Label _lblAlternative;

        internal virtual System.Windows.Forms.Label lblAlternative
        {
            get
            {
                return _lblAlternative;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblAlternative = value;
            }
        }

        private System.Windows.Forms.Label _lblNoLimit;

        internal virtual System.Windows.Forms.Label lblNoLimit
        {
            get
            {
                return _lblNoLimit;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblNoLimit = value;
            }
        }

        private System.Windows.Forms.Label _lblFinal;

        internal virtual System.Windows.Forms.Label lblFinal
        {
            get
            {
                return _lblFinal;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblFinal = value;
            }
        }

        private System.Windows.Forms.Panel _Panel1;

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

        private System.Windows.Forms.Panel _Panel3;

        internal virtual System.Windows.Forms.Panel Panel3
        {
            get
            {
                return _Panel3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        private System.Windows.Forms.Label _lblTitle;

        internal virtual System.Windows.Forms.Label lblTitle
        {
            get
            {
                return _lblTitle;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTitle = value;
            }
        }

        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
        {
            get
            {
                return _Panel2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }
    }
}
