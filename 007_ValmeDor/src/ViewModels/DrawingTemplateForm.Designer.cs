namespace ValmeDor.ViewModels
{
    partial class DrawingTemplateForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.templateLbl = new DevExpress.XtraEditors.LabelControl();
            this.cancelBtn = new ValmeDor.Controls.ExcelButton();
            this.okBtn = new ValmeDor.Controls.ExcelButton();
            this.openFolderBtn = new ValmeDor.Controls.ExcelButton();
            this.folderNameEdit = new DevExpress.XtraEditors.MemoEdit();
            this.fileNameEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.folderNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Template folder";
            // 
            // templateLbl
            // 
            this.templateLbl.Location = new System.Drawing.Point(12, 119);
            this.templateLbl.Name = "templateLbl";
            this.templateLbl.Size = new System.Drawing.Size(177, 13);
            this.templateLbl.TabIndex = 1;
            this.templateLbl.Text = "Shell and Tube Setting Plan Template";
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.Location = new System.Drawing.Point(452, 215);
            this.cancelBtn.LookAndFeel.SkinName = "Seven Classic";
            this.cancelBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 4;
            this.cancelBtn.Text = "Cancel";
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(371, 215);
            this.okBtn.LookAndFeel.SkinName = "Seven Classic";
            this.okBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okBtn.Name = "okBtn";
            this.okBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 5;
            this.okBtn.Text = "OK";
            // 
            // openFolderBtn
            // 
            this.openFolderBtn.Location = new System.Drawing.Point(422, 35);
            this.openFolderBtn.LookAndFeel.SkinName = "Seven Classic";
            this.openFolderBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.openFolderBtn.Name = "openFolderBtn";
            this.openFolderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.openFolderBtn.Size = new System.Drawing.Size(106, 23);
            this.openFolderBtn.TabIndex = 7;
            this.openFolderBtn.Text = "Open Folder...";
            // 
            // folderNameEdit
            // 
            this.folderNameEdit.Location = new System.Drawing.Point(12, 34);
            this.folderNameEdit.Name = "folderNameEdit";
            this.folderNameEdit.Properties.ReadOnly = true;
            this.folderNameEdit.Size = new System.Drawing.Size(404, 61);
            this.folderNameEdit.TabIndex = 8;
            // 
            // fileNameEdit
            // 
            this.fileNameEdit.Location = new System.Drawing.Point(12, 138);
            this.fileNameEdit.Name = "fileNameEdit";
            this.fileNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fileNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.fileNameEdit.Size = new System.Drawing.Size(404, 20);
            this.fileNameEdit.TabIndex = 9;
            // 
            // DrawingTemplateForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 250);
            this.ControlBox = false;
            this.Controls.Add(this.fileNameEdit);
            this.Controls.Add(this.folderNameEdit);
            this.Controls.Add(this.openFolderBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.templateLbl);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DrawingTemplateForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project Drawing Templates";
            ((System.ComponentModel.ISupportInitialize)(this.folderNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl templateLbl;
        private ValmeDor.Controls.ExcelButton cancelBtn;
        private ValmeDor.Controls.ExcelButton okBtn;
        private ValmeDor.Controls.ExcelButton openFolderBtn;
        private DevExpress.XtraEditors.MemoEdit folderNameEdit;
        private DevExpress.XtraEditors.ComboBoxEdit fileNameEdit;
    }
}
