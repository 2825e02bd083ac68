namespace ValmeDor.View
{
  partial class CodeLineItemSelectionForm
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
      if (disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            this.materialsGridControl = new DevExpress.XtraGrid.GridControl();
            this.materialsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.resetBtn = new ValmeDor.Controls.ExcelButton();
            this.acceptBtn = new ValmeDor.Controls.ExcelButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cancelBtn = new ValmeDor.Controls.ExcelButton();
            this.selectedMatLabel = new DevExpress.XtraEditors.LabelControl();
            this.notesGridControl1 = new DevExpress.XtraGrid.GridControl();
            this.stressTableNoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.notesGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.materialsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressTableNoteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // materialsGridControl
            // 
            this.materialsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialsGridControl.Location = new System.Drawing.Point(0, 0);
            this.materialsGridControl.MainView = this.materialsGridView;
            this.materialsGridControl.Name = "materialsGridControl";
            this.materialsGridControl.Size = new System.Drawing.Size(1007, 342);
            this.materialsGridControl.TabIndex = 0;
            this.materialsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.materialsGridView});
            // 
            // materialsGridView
            // 
            this.materialsGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.materialsGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.materialsGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.materialsGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.materialsGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.materialsGridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.materialsGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.materialsGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.materialsGridView.GridControl = this.materialsGridControl;
            this.materialsGridView.Name = "materialsGridView";
            this.materialsGridView.OptionsDetail.EnableMasterViewMode = false;
            // 
            // resetBtn
            // 
            this.resetBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.resetBtn.Location = new System.Drawing.Point(12, 570);
            this.resetBtn.Name = "resetBtn";
            this.resetBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.resetBtn.Size = new System.Drawing.Size(137, 23);
            this.resetBtn.TabIndex = 1;
            this.resetBtn.Text = "Select Default Material";
            // 
            // acceptBtn
            // 
            this.acceptBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.acceptBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.acceptBtn.Location = new System.Drawing.Point(825, 570);
            this.acceptBtn.Name = "acceptBtn";
            this.acceptBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.acceptBtn.Size = new System.Drawing.Size(114, 23);
            this.acceptBtn.TabIndex = 2;
            this.acceptBtn.Text = "Accept and Close";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(901, 13);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "Select the desired material from ASME Section II, Part D";
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(945, 570);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 32;
            this.cancelBtn.Text = "Cancel";
            // 
            // selectedMatLabel
            // 
            this.selectedMatLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.selectedMatLabel.Appearance.Options.UseFont = true;
            this.selectedMatLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.selectedMatLabel.Location = new System.Drawing.Point(0, 0);
            this.selectedMatLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.selectedMatLabel.Name = "selectedMatLabel";
            this.selectedMatLabel.Padding = new System.Windows.Forms.Padding(3, 3, 0, 5);
            this.selectedMatLabel.Size = new System.Drawing.Size(78, 21);
            this.selectedMatLabel.TabIndex = 33;
            this.selectedMatLabel.Text = "labelControl2";
            // 
            // notesGridControl1
            // 
            this.notesGridControl1.DataSource = this.stressTableNoteBindingSource;
            this.notesGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesGridControl1.Location = new System.Drawing.Point(0, 21);
            this.notesGridControl1.MainView = this.notesGridView1;
            this.notesGridControl1.Name = "notesGridControl1";
            this.notesGridControl1.Size = new System.Drawing.Size(1007, 155);
            this.notesGridControl1.TabIndex = 34;
            this.notesGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.notesGridView1});
            // 
            // stressTableNoteBindingSource
            // 
            this.stressTableNoteBindingSource.DataSource = typeof(ValmeDor.Data.StressTableNote);
            // 
            // notesGridView1
            // 
            this.notesGridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.White;
            this.notesGridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.notesGridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.notesGridView1.Appearance.Row.Options.UseBackColor = true;
            this.notesGridView1.Appearance.VertLine.BackColor = System.Drawing.Color.White;
            this.notesGridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.notesGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.notesGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colRemark});
            this.notesGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.notesGridView1.GridControl = this.notesGridControl1;
            this.notesGridView1.Name = "notesGridView1";
            this.notesGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.notesGridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.notesGridView1.OptionsView.ShowColumnHeaders = false;
            this.notesGridView1.OptionsView.ShowGroupPanel = false;
            this.notesGridView1.OptionsView.ShowIndicator = false;
            // 
            // colNumber
            // 
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.FixedWidth = true;
            this.colNumber.OptionsColumn.ReadOnly = true;
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colNumber.Width = 36;
            // 
            // colRemark
            // 
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 1;
            this.colRemark.Width = 976;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(13, 41);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.materialsGridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.notesGridControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.selectedMatLabel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1007, 523);
            this.splitContainerControl1.SplitterPosition = 342;
            this.splitContainerControl1.TabIndex = 35;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // CodeMaterialSelectionForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(1032, 605);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.acceptBtn);
            this.Controls.Add(this.resetBtn);
            this.MinimizeBox = false;
            this.Name = "CodeMaterialSelectionForm";
            this.ShowIcon = false;
            this.Text = "ValmeDor";
            ((System.ComponentModel.ISupportInitialize)(this.materialsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressTableNoteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

        #endregion
        private DevExpress.XtraGrid.GridControl materialsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView materialsGridView;
        private Controls.ExcelButton resetBtn;
        private Controls.ExcelButton acceptBtn;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Controls.ExcelButton cancelBtn;
        private DevExpress.XtraEditors.LabelControl selectedMatLabel;
        private DevExpress.XtraGrid.GridControl notesGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView notesGridView1;
        private System.Windows.Forms.BindingSource stressTableNoteBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    }
}
