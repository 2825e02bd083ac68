using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataBridge
{
    /// <summary>
    /// Tells the user that QuickBooks could not be reached, so the import tab cannot load its
    /// customers; closing it returns to the dialog, which then shows the export tab.
    /// </summary>
    public class frmQBOffline : System.Windows.Forms.Form
    {
        private Label lblMessage;
        private Button cmdOK;

        public frmQBOffline()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblMessage = new Label();
            cmdOK = new Button();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.Font = new Font("Verdana", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMessage.Location = new Point(23, 21);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(476, 76);
            lblMessage.TabIndex = 0;
            lblMessage.Text = My.Resources.Resources.RS_QBNotOpened;
            lblMessage.UseMnemonic = false;
            // 
            // cmdOK
            // 
            cmdOK.BackColor = Color.Gainsboro;
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Location = new Point(222, 117);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(75, 23);
            cmdOK.TabIndex = 1;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = false;
            // 
            // frmQBOffline
            // 
            AcceptButton = cmdOK;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(522, 156);
            ControlBox = false;
            Controls.Add(cmdOK);
            Controls.Add(lblMessage);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmQBOffline";
            StartPosition = FormStartPosition.CenterParent;
            Text = "QuickBooks Import ...";
            ResumeLayout(false);
        }
    }
}
