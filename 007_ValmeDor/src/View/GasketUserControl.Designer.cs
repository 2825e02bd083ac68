namespace ValmeDor.View
{
	partial class GasketUserControl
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

		private void InitializeComponent()
		{
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.materialSpecEdit = new ValmeDor.Controls.MeasurableTextEdit();
			this.mEdit = new ValmeDor.Controls.MeasurableTextEdit();
			this.yEdit = new ValmeDor.Controls.MeasurableTextEdit();
			this.facingEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
			this.columnEdit = new ValmeDor.Controls.UnitlessComboBoxEdit();
			this.T_Edit = new ValmeDor.Controls.MeasurableTextEdit();
			this.N_Edit = new ValmeDor.Controls.MeasurableTextEdit();
			this.w_Edit = new ValmeDor.Controls.MeasurableTextEdit();
			this.insideDiameterEdit = new ValmeDor.Controls.MeasurableTextEdit();
			this.inputPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// inputPanel
			// 
			this.inputPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.inputPanel.Appearance.Options.UseBackColor = true;
			this.inputPanel.Controls.Add(this.flowLayoutPanel2);
			this.inputPanel.Padding = new System.Windows.Forms.Padding(10, 6, 0, 0);
			this.inputPanel.Size = new System.Drawing.Size(356, 298);
			this.inputPanel.TabIndex = 0;
			this.inputPanel.Controls.SetChildIndex(this.flowLayoutPanel2, 0);
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.Size = new System.Drawing.Size(356, 356);
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AutoSize = true;
			this.flowLayoutPanel2.Controls.Add(this.materialSpecEdit);
			this.flowLayoutPanel2.Controls.Add(this.mEdit);
			this.flowLayoutPanel2.Controls.Add(this.yEdit);
			this.flowLayoutPanel2.Controls.Add(this.facingEdit);
			this.flowLayoutPanel2.Controls.Add(this.columnEdit);
			this.flowLayoutPanel2.Controls.Add(this.T_Edit);
			this.flowLayoutPanel2.Controls.Add(this.N_Edit);
			this.flowLayoutPanel2.Controls.Add(this.w_Edit);
			this.flowLayoutPanel2.Controls.Add(this.insideDiameterEdit);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 100);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(329, 234);
			this.flowLayoutPanel2.TabIndex = 7;
			this.flowLayoutPanel2.WrapContents = false;
			// 
			// materialSpecEdit
			// 
			this.materialSpecEdit.AllowUomSwitching = true;
			this.materialSpecEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.materialSpecEdit.CaptionText = "";
			this.materialSpecEdit.CausesValidation = false;
			this.materialSpecEdit.DataAnnotationDisplayNameDisabled = false;
			this.materialSpecEdit.Description = null;
			this.materialSpecEdit.DisplayName = null;
			this.materialSpecEdit.EditorOffset = 104;
			this.materialSpecEdit.EditorWidth = 100;
			this.materialSpecEdit.FormatString = "###0.####";
			this.materialSpecEdit.HideControlWithEmptyNullValue = false;
			this.materialSpecEdit.IsDataRequired = false;
			this.materialSpecEdit.IsReadOnly = false;
			this.materialSpecEdit.Location = new System.Drawing.Point(3, 3);
			this.materialSpecEdit.Name = "materialSpecEdit";
			this.materialSpecEdit.NullValueText = "Required";
			this.materialSpecEdit.Size = new System.Drawing.Size(280, 20);
			this.materialSpecEdit.TabIndex = 17;
			this.materialSpecEdit.ToolTipText = "";
			this.materialSpecEdit.UomText = "";
			this.materialSpecEdit.UseDataAnnotations = true;
			// 
			// mEdit
			// 
			this.mEdit.AllowUomSwitching = true;
			this.mEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.mEdit.CaptionText = "";
			this.mEdit.CausesValidation = false;
			this.mEdit.DataAnnotationDisplayNameDisabled = false;
			this.mEdit.Description = null;
			this.mEdit.DisplayName = null;
			this.mEdit.EditorOffset = 104;
			this.mEdit.EditorWidth = 100;
			this.mEdit.FormatString = "###0.####";
			this.mEdit.HideControlWithEmptyNullValue = false;
			this.mEdit.IsDataRequired = false;
			this.mEdit.IsReadOnly = false;
			this.mEdit.Location = new System.Drawing.Point(3, 29);
			this.mEdit.Name = "mEdit";
			this.mEdit.NullValueText = "Required";
			this.mEdit.Size = new System.Drawing.Size(280, 20);
			this.mEdit.TabIndex = 7;
			this.mEdit.ToolTipText = "";
			this.mEdit.UomText = "";
			this.mEdit.UseDataAnnotations = true;
			// 
			// yEdit
			// 
			this.yEdit.AllowUomSwitching = true;
			this.yEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.yEdit.CaptionText = "";
			this.yEdit.CausesValidation = false;
			this.yEdit.DataAnnotationDisplayNameDisabled = false;
			this.yEdit.Description = null;
			this.yEdit.DisplayName = null;
			this.yEdit.EditorOffset = 104;
			this.yEdit.EditorWidth = 100;
			this.yEdit.FormatString = "###0.####";
			this.yEdit.HideControlWithEmptyNullValue = false;
			this.yEdit.IsDataRequired = false;
			this.yEdit.IsReadOnly = false;
			this.yEdit.Location = new System.Drawing.Point(3, 55);
			this.yEdit.Name = "yEdit";
			this.yEdit.NullValueText = "Required";
			this.yEdit.Size = new System.Drawing.Size(280, 20);
			this.yEdit.TabIndex = 8;
			this.yEdit.ToolTipText = "";
			this.yEdit.UomText = "";
			this.yEdit.UseDataAnnotations = true;
			// 
			// facingEdit
			// 
			this.facingEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.facingEdit.CaptionText = null;
			this.facingEdit.CausesValidation = false;
			this.facingEdit.Description = null;
			this.facingEdit.DisplayName = null;
			this.facingEdit.EditorOffset = 104;
			this.facingEdit.EditorWidth = 100;
			this.facingEdit.EvvotixValue = null;
			this.facingEdit.IsDataRequired = false;
			this.facingEdit.IsReadOnly = false;
			this.facingEdit.Location = new System.Drawing.Point(3, 81);
			this.facingEdit.Name = "facingEdit";
			this.facingEdit.NullValueText = "Required";
			this.facingEdit.Size = new System.Drawing.Size(280, 20);
			this.facingEdit.TabIndex = 15;
			this.facingEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.facingEdit.ToolTipText = "";
			this.facingEdit.UomText = "";
			// 
			// columnEdit
			// 
			this.columnEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.columnEdit.CaptionText = null;
			this.columnEdit.CausesValidation = false;
			this.columnEdit.Description = null;
			this.columnEdit.DisplayName = null;
			this.columnEdit.EditorOffset = 104;
			this.columnEdit.EditorWidth = 100;
			this.columnEdit.EvvotixValue = null;
			this.columnEdit.IsDataRequired = false;
			this.columnEdit.IsReadOnly = false;
			this.columnEdit.Location = new System.Drawing.Point(3, 107);
			this.columnEdit.Name = "columnEdit";
			this.columnEdit.NullValueText = "Required";
			this.columnEdit.Size = new System.Drawing.Size(280, 20);
			this.columnEdit.TabIndex = 16;
			this.columnEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.columnEdit.ToolTipText = "";
			this.columnEdit.UomText = "";
			// 
			// T_Edit
			// 
			this.T_Edit.AllowUomSwitching = true;
			this.T_Edit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.T_Edit.CaptionText = "";
			this.T_Edit.CausesValidation = false;
			this.T_Edit.DataAnnotationDisplayNameDisabled = false;
			this.T_Edit.Description = null;
			this.T_Edit.DisplayName = null;
			this.T_Edit.EditorOffset = 104;
			this.T_Edit.EditorWidth = 100;
			this.T_Edit.FormatString = "###0.####";
			this.T_Edit.HideControlWithEmptyNullValue = false;
			this.T_Edit.IsDataRequired = false;
			this.T_Edit.IsReadOnly = false;
			this.T_Edit.Location = new System.Drawing.Point(3, 133);
			this.T_Edit.Name = "T_Edit";
			this.T_Edit.NullValueText = "Required";
			this.T_Edit.Size = new System.Drawing.Size(280, 20);
			this.T_Edit.TabIndex = 10;
			this.T_Edit.ToolTipText = "";
			this.T_Edit.UomText = "";
			this.T_Edit.UseDataAnnotations = true;
			// 
			// N_Edit
			// 
			this.N_Edit.AllowUomSwitching = true;
			this.N_Edit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.N_Edit.CaptionText = "";
			this.N_Edit.CausesValidation = false;
			this.N_Edit.DataAnnotationDisplayNameDisabled = false;
			this.N_Edit.Description = null;
			this.N_Edit.DisplayName = null;
			this.N_Edit.EditorOffset = 104;
			this.N_Edit.EditorWidth = 100;
			this.N_Edit.FormatString = "###0.####";
			this.N_Edit.HideControlWithEmptyNullValue = false;
			this.N_Edit.IsDataRequired = false;
			this.N_Edit.IsReadOnly = false;
			this.N_Edit.Location = new System.Drawing.Point(3, 159);
			this.N_Edit.Name = "N_Edit";
			this.N_Edit.NullValueText = "Required";
			this.N_Edit.Size = new System.Drawing.Size(280, 20);
			this.N_Edit.TabIndex = 14;
			this.N_Edit.ToolTipText = "";
			this.N_Edit.UomText = "";
			this.N_Edit.UseDataAnnotations = true;
			// 
			// w_Edit
			// 
			this.w_Edit.AllowUomSwitching = true;
			this.w_Edit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.w_Edit.CaptionText = "";
			this.w_Edit.CausesValidation = false;
			this.w_Edit.DataAnnotationDisplayNameDisabled = false;
			this.w_Edit.Description = null;
			this.w_Edit.DisplayName = null;
			this.w_Edit.EditorOffset = 104;
			this.w_Edit.EditorWidth = 100;
			this.w_Edit.FormatString = "###0.####";
			this.w_Edit.HideControlWithEmptyNullValue = false;
			this.w_Edit.IsDataRequired = false;
			this.w_Edit.IsReadOnly = false;
			this.w_Edit.Location = new System.Drawing.Point(3, 185);
			this.w_Edit.Name = "w_Edit";
			this.w_Edit.NullValueText = "Required";
			this.w_Edit.Size = new System.Drawing.Size(280, 20);
			this.w_Edit.TabIndex = 11;
			this.w_Edit.ToolTipText = "";
			this.w_Edit.UomText = "";
			this.w_Edit.UseDataAnnotations = true;
			// 
			// insideDiameterEdit
			// 
			this.insideDiameterEdit.AllowUomSwitching = true;
			this.insideDiameterEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.insideDiameterEdit.CaptionText = "";
			this.insideDiameterEdit.CausesValidation = false;
			this.insideDiameterEdit.DataAnnotationDisplayNameDisabled = false;
			this.insideDiameterEdit.Description = null;
			this.insideDiameterEdit.DisplayName = null;
			this.insideDiameterEdit.EditorOffset = 104;
			this.insideDiameterEdit.EditorWidth = 100;
			this.insideDiameterEdit.FormatString = "###0.####";
			this.insideDiameterEdit.HideControlWithEmptyNullValue = false;
			this.insideDiameterEdit.IsDataRequired = false;
			this.insideDiameterEdit.IsReadOnly = false;
			this.insideDiameterEdit.Location = new System.Drawing.Point(3, 211);
			this.insideDiameterEdit.Name = "insideDiameterEdit";
			this.insideDiameterEdit.NullValueText = "Required";
			this.insideDiameterEdit.Size = new System.Drawing.Size(280, 20);
			this.insideDiameterEdit.TabIndex = 12;
			this.insideDiameterEdit.ToolTipText = "";
			this.insideDiameterEdit.UomText = "";
			this.insideDiameterEdit.UseDataAnnotations = true;
			// 
			// GasketUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "GasketUserControl";
			this.Size = new System.Drawing.Size(356, 502);
			this.inputPanel.ResumeLayout(false);
			this.inputPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		internal ValmeDor.Controls.MeasurableTextEdit mEdit;
		internal ValmeDor.Controls.MeasurableTextEdit yEdit;
		internal ValmeDor.Controls.MeasurableTextEdit T_Edit;
		internal ValmeDor.Controls.MeasurableTextEdit w_Edit;
		internal ValmeDor.Controls.MeasurableTextEdit insideDiameterEdit;
		internal ValmeDor.Controls.MeasurableTextEdit N_Edit;
		private ValmeDor.Controls.UnitlessComboBoxEdit facingEdit;
		private ValmeDor.Controls.UnitlessComboBoxEdit columnEdit;
		internal ValmeDor.Controls.MeasurableTextEdit materialSpecEdit;
	}
}
