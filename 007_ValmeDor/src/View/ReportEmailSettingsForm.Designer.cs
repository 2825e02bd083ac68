namespace ValmeDor.View
{
    partial class ReportEmailSettingsForm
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
            emailSubjectEdit = new ValmeDor.Controls.MyTextEdit();
            emailBodyEdit = new DevExpress.XtraEditors.MemoEdit();
            myLabelControl3 = new ValmeDor.Controls.MyLabelControl();
            myLabelControl4 = new ValmeDor.Controls.MyLabelControl();
            cancelBtn = new ValmeDor.Controls.ExcelButton();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            emailSignatureEdit = new DevExpress.XtraEditors.MemoEdit();
            okBtn = new ValmeDor.Controls.ExcelButton();
            ((System.ComponentModel.ISupportInitialize)emailSubjectEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emailBodyEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emailSignatureEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // emailSubjectEdit
            // 
            emailSubjectEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            emailSubjectEdit.EvvotixValue = null;
            emailSubjectEdit.Location = new System.Drawing.Point(12, 33);
            emailSubjectEdit.Name = "emailSubjectEdit";
            emailSubjectEdit.Size = new System.Drawing.Size(857, 20);
            emailSubjectEdit.TabIndex = 2;
            // 
            // emailBodyEdit
            // 
            emailBodyEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            emailBodyEdit.Location = new System.Drawing.Point(12, 95);
            emailBodyEdit.Name = "emailBodyEdit";
            emailBodyEdit.Properties.LinesCount = 1;
            emailBodyEdit.Size = new System.Drawing.Size(857, 132);
            emailBodyEdit.TabIndex = 3;
            // 
            // myLabelControl3
            // 
            myLabelControl3.Location = new System.Drawing.Point(12, 14);
            myLabelControl3.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            myLabelControl3.Name = "myLabelControl3";
            myLabelControl3.Size = new System.Drawing.Size(63, 13);
            myLabelControl3.TabIndex = 9;
            myLabelControl3.Text = "Email Subject";
            // 
            // myLabelControl4
            // 
            myLabelControl4.Location = new System.Drawing.Point(12, 76);
            myLabelControl4.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            myLabelControl4.Name = "myLabelControl4";
            myLabelControl4.Size = new System.Drawing.Size(51, 13);
            myLabelControl4.TabIndex = 10;
            myLabelControl4.Text = "Email Body";
            // 
            // cancelBtn
            // 
            cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cancelBtn.Location = new System.Drawing.Point(794, 449);
            cancelBtn.LookAndFeel.SkinName = "Seven Classic";
            cancelBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            cancelBtn.Name = "cancelBtn";
            cancelBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            cancelBtn.Size = new System.Drawing.Size(75, 23);
            cancelBtn.TabIndex = 1;
            cancelBtn.Text = "Cancel";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(12, 259);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(73, 13);
            labelControl4.TabIndex = 20;
            labelControl4.Text = "Email Signature";
            // 
            // emailSignatureEdit
            // 
            emailSignatureEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            emailSignatureEdit.Location = new System.Drawing.Point(12, 278);
            emailSignatureEdit.Name = "emailSignatureEdit";
            emailSignatureEdit.Properties.LinesCount = 1;
            emailSignatureEdit.Size = new System.Drawing.Size(857, 115);
            emailSignatureEdit.TabIndex = 4;
            // 
            // okBtn
            // 
            okBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            okBtn.Location = new System.Drawing.Point(713, 449);
            okBtn.LookAndFeel.SkinName = "Seven Classic";
            okBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            okBtn.Name = "okBtn";
            okBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            okBtn.Size = new System.Drawing.Size(75, 23);
            okBtn.TabIndex = 0;
            okBtn.Text = "OK";
            // 
            // ReportEmailSettingsForm
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(881, 484);
            Controls.Add(okBtn);
            Controls.Add(labelControl4);
            Controls.Add(emailSignatureEdit);
            Controls.Add(cancelBtn);
            Controls.Add(myLabelControl4);
            Controls.Add(myLabelControl3);
            Controls.Add(emailBodyEdit);
            Controls.Add(emailSubjectEdit);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ReportEmailSettingsForm";
            ShowIcon = false;
            Text = "Report";
            ((System.ComponentModel.ISupportInitialize)emailSubjectEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)emailBodyEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)emailSignatureEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        public sealed override string Text {
            get => base.Text;
            set => base.Text = value;
        }
        private ValmeDor.Controls.MyTextEdit emailSubjectEdit;
        private DevExpress.XtraEditors.MemoEdit emailBodyEdit;
        private ValmeDor.Controls.MyLabelControl myLabelControl3;
        private ValmeDor.Controls.MyLabelControl myLabelControl4;
        private Controls.ExcelButton cancelBtn;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit emailSignatureEdit;
        private Controls.ExcelButton okBtn;
    }
}
