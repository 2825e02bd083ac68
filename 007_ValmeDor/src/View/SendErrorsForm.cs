/*
 * Shows a fixed-size dialog asking whether error reports should be sent automatically. The OK and
 * Cancel handlers set SendErrors and close the form, so the caller reads SendErrors after the
 * dialog returns. The Enter key triggers OK through AcceptButton.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace ValmeDor.View
{
    internal class SendErrorsForm : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private ValmeDor.Controls.ExcelButton okBtn;
        private ValmeDor.Controls.ExcelButton cancelBtn;
        private System.Windows.Forms.ImageList imageList1;
        private LabelControl labelControl1;
        private PictureEdit pictureEdit1;

        /// <summary>
        /// Starts true, so the answer stays yes unless the Cancel handler runs.
        /// </summary>
        internal bool SendErrors = true;

        internal SendErrorsForm()
        {
            InitializeComponent();
        }

        private void cancelBtn_Click(object sender, System.EventArgs e)
        {
            SendErrors = false;
            Close();
        }

        private void okBtn_Click(object sender, System.EventArgs e)
        {
            SendErrors = true;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SendErrorsForm));
            okBtn = new ValmeDor.Controls.ExcelButton();
            cancelBtn = new ValmeDor.Controls.ExcelButton();
            imageList1 = new System.Windows.Forms.ImageList(components);
            labelControl1 = new LabelControl();
            pictureEdit1 = new PictureEdit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // okBtn
            // 
            okBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            okBtn.Location = new System.Drawing.Point(111, 72);
            okBtn.Name = "okBtn";
            okBtn.ShowFocusRectangle = DefaultBoolean.False;
            okBtn.Size = new System.Drawing.Size(75, 23);
            okBtn.TabIndex = 2;
            okBtn.Text = "OK";
            okBtn.Click += new System.EventHandler(okBtn_Click);
            // 
            // cancelBtn
            // 
            cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cancelBtn.Location = new System.Drawing.Point(192, 72);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.ShowFocusRectangle = DefaultBoolean.False;
            cancelBtn.Size = new System.Drawing.Size(75, 23);
            cancelBtn.TabIndex = 3;
            cancelBtn.Text = "Cancel";
            cancelBtn.Click += new System.EventHandler(cancelBtn_Click);
            // 
            // imageList1
            // 
            imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageList1.ImageSize = new System.Drawing.Size(16, 16);
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelControl1.Location = new System.Drawing.Point(66, 23);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(280, 26);
            labelControl1.TabIndex = 6;
            labelControl1.Tag = "";
            labelControl1.Text = "Send error reports automatically to help improve ValmeDor?";
            // 
            // pictureEdit1
            // 
            pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new System.Drawing.Point(16, 18);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit1.Size = new System.Drawing.Size(38, 38);
            pictureEdit1.TabIndex = 7;
            // 
            // SendErrorsForm
            // 
            AcceptButton = okBtn;
            Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(358, 107);
            ControlBox = false;
            Controls.Add(pictureEdit1);
            Controls.Add(labelControl1);
            Controls.Add(cancelBtn);
            Controls.Add(okBtn);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            LookAndFeel.SkinName = "Office 2013";
            LookAndFeel.UseDefaultLookAndFeel = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SendErrorsForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Error Reporting";
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
