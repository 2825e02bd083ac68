namespace ValmeDor.View
{
    partial class EditOperationForm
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
            this.cancelBtn = new ValmeDor.Controls.ExcelButton();
            this.okBtn = new ValmeDor.Controls.ExcelButton();
            this.functionListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.descriptionPanel = new DevExpress.XtraEditors.PanelControl();
            this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.syntaxLabel = new DevExpress.XtraEditors.LabelControl();
            this.categoryListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.laborFormulaErrorLabel = new DevExpress.XtraEditors.LabelControl();
            this.entityEditor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.categoryEditor = new DevExpress.XtraEditors.TextEdit();
            this.descriptionEditor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.laborFormulaLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.formulaResultEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.entityTypeEditor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.scintillaLabor = new ScintillaNET.Scintilla();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.scintillaCondition = new ScintillaNET.Scintilla();
            this.filterFormulaLabel = new DevExpress.XtraEditors.LabelControl();
            this.conditionFormulaErrorLabel = new DevExpress.XtraEditors.LabelControl();
            this.minValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.minValueEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.codeEdit = new DevExpress.XtraEditors.TextEdit();
            this.laborRateFactorLbl = new DevExpress.XtraEditors.LabelControl();
            this.laborRateFactorEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.functionListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionPanel)).BeginInit();
            this.descriptionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entityEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaResultEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entityTypeEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minValueEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborRateFactorEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(719, 696);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 7;
            this.cancelBtn.Text = "Cancel";
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(638, 696);
            this.okBtn.Name = "okBtn";
            this.okBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 6;
            this.okBtn.Text = "OK";
            // 
            // functionListBox
            // 
            this.functionListBox.Location = new System.Drawing.Point(281, 405);
            this.functionListBox.Name = "functionListBox";
            this.functionListBox.Size = new System.Drawing.Size(513, 173);
            this.functionListBox.TabIndex = 5;
            this.functionListBox.ToolTip = "Double click to insert into formula";
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.descriptionPanel.Appearance.Options.UseBorderColor = true;
            this.descriptionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.descriptionPanel.Controls.Add(this.descriptionLabel);
            this.descriptionPanel.Controls.Add(this.syntaxLabel);
            this.descriptionPanel.Location = new System.Drawing.Point(12, 584);
            this.descriptionPanel.LookAndFeel.SkinName = "Office 2013";
            this.descriptionPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.descriptionPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new System.Drawing.Size(782, 96);
            this.descriptionPanel.TabIndex = 11;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Appearance.Options.UseTextOptions = true;
            this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descriptionLabel.AppearanceDisabled.Options.UseTextOptions = true;
            this.descriptionLabel.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descriptionLabel.AppearanceHovered.Options.UseTextOptions = true;
            this.descriptionLabel.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.descriptionLabel.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descriptionLabel.AppearancePressed.Options.UseTextOptions = true;
            this.descriptionLabel.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.descriptionLabel.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.descriptionLabel.Location = new System.Drawing.Point(5, 24);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(770, 67);
            this.descriptionLabel.TabIndex = 14;
            this.descriptionLabel.Text = "labelControl2";
            // 
            // syntaxLabel
            // 
            this.syntaxLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.syntaxLabel.Appearance.Options.UseFont = true;
            this.syntaxLabel.Location = new System.Drawing.Point(5, 5);
            this.syntaxLabel.Name = "syntaxLabel";
            this.syntaxLabel.Size = new System.Drawing.Size(64, 13);
            this.syntaxLabel.TabIndex = 0;
            this.syntaxLabel.Text = "Description";
            // 
            // categoryListBox
            // 
            this.categoryListBox.Items.AddRange(new object[] {
            "Fields",
            "Math Functions",
            "Logic Functions"});
            this.categoryListBox.Location = new System.Drawing.Point(12, 405);
            this.categoryListBox.Name = "categoryListBox";
            this.categoryListBox.Size = new System.Drawing.Size(263, 173);
            this.categoryListBox.TabIndex = 4;
            // 
            // laborFormulaErrorLabel
            // 
            this.laborFormulaErrorLabel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.laborFormulaErrorLabel.Appearance.Options.UseForeColor = true;
            this.laborFormulaErrorLabel.Location = new System.Drawing.Point(12, 288);
            this.laborFormulaErrorLabel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.laborFormulaErrorLabel.Name = "laborFormulaErrorLabel";
            this.laborFormulaErrorLabel.Size = new System.Drawing.Size(111, 13);
            this.laborFormulaErrorLabel.TabIndex = 13;
            this.laborFormulaErrorLabel.Text = "laborFormulaErrorLabel";
            // 
            // entityEditor
            // 
            this.entityEditor.Location = new System.Drawing.Point(121, 9);
            this.entityEditor.Name = "entityEditor";
            this.entityEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.entityEditor.Properties.DropDownRows = 20;
            this.entityEditor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.entityEditor.Size = new System.Drawing.Size(190, 20);
            this.entityEditor.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Object";
            // 
            // categoryEditor
            // 
            this.categoryEditor.Location = new System.Drawing.Point(121, 35);
            this.categoryEditor.Name = "categoryEditor";
            this.categoryEditor.Size = new System.Drawing.Size(190, 20);
            this.categoryEditor.TabIndex = 2;
            // 
            // descriptionEditor
            // 
            this.descriptionEditor.Location = new System.Drawing.Point(121, 61);
            this.descriptionEditor.Name = "descriptionEditor";
            this.descriptionEditor.Size = new System.Drawing.Size(190, 20);
            this.descriptionEditor.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Category";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(53, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Description";
            // 
            // laborFormulaLabel
            // 
            this.laborFormulaLabel.Location = new System.Drawing.Point(12, 156);
            this.laborFormulaLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.laborFormulaLabel.Name = "laborFormulaLabel";
            this.laborFormulaLabel.Size = new System.Drawing.Size(96, 13);
            this.laborFormulaLabel.TabIndex = 20;
            this.laborFormulaLabel.Text = "Labor hours formula";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(14, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 13);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "Formula result";
            // 
            // formulaResultEdit
            // 
            this.formulaResultEdit.Location = new System.Drawing.Point(121, 87);
            this.formulaResultEdit.Name = "formulaResultEdit";
            this.formulaResultEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.formulaResultEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.formulaResultEdit.Size = new System.Drawing.Size(190, 20);
            this.formulaResultEdit.TabIndex = 4;
            // 
            // entityTypeEditor
            // 
            this.entityTypeEditor.Location = new System.Drawing.Point(317, 9);
            this.entityTypeEditor.Name = "entityTypeEditor";
            this.entityTypeEditor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.entityTypeEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.entityTypeEditor.Properties.DropDownRows = 20;
            this.entityTypeEditor.Properties.ItemAutoHeight = true;
            this.entityTypeEditor.Properties.NullValuePromptShowForEmptyValue = true;
            this.entityTypeEditor.Properties.PopupSizeable = false;
            this.entityTypeEditor.Properties.ShowNullValuePromptWhenFocused = true;
            this.entityTypeEditor.Size = new System.Drawing.Size(477, 20);
            this.entityTypeEditor.TabIndex = 1;
            // 
            // scintillaLabor
            // 
            this.scintillaLabor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.scintillaLabor.CaretWidth = 2;
            this.scintillaLabor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scintillaLabor.Lexer = ScintillaNET.Lexer.Cpp;
            this.scintillaLabor.Location = new System.Drawing.Point(2, 2);
            this.scintillaLabor.Name = "scintillaLabor";
            this.scintillaLabor.Size = new System.Drawing.Size(778, 109);
            this.scintillaLabor.TabIndex = 0;
            this.scintillaLabor.Text = "scintilla1";
            this.scintillaLabor.WrapMode = ScintillaNET.WrapMode.Word;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseBorderColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.scintillaLabor);
            this.panelControl1.Location = new System.Drawing.Point(12, 173);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(782, 113);
            this.panelControl1.TabIndex = 25;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.Options.UseBorderColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Controls.Add(this.scintillaCondition);
            this.panelControl2.Location = new System.Drawing.Point(12, 329);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(782, 45);
            this.panelControl2.TabIndex = 28;
            // 
            // scintillaCondition
            // 
            this.scintillaCondition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.scintillaCondition.CaretWidth = 2;
            this.scintillaCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scintillaCondition.Lexer = ScintillaNET.Lexer.Cpp;
            this.scintillaCondition.Location = new System.Drawing.Point(2, 2);
            this.scintillaCondition.Name = "scintillaCondition";
            this.scintillaCondition.Size = new System.Drawing.Size(778, 41);
            this.scintillaCondition.TabIndex = 0;
            this.scintillaCondition.Text = "scintilla1";
            this.scintillaCondition.WrapMode = ScintillaNET.WrapMode.Word;
            // 
            // filterFormulaLabel
            // 
            this.filterFormulaLabel.Location = new System.Drawing.Point(12, 312);
            this.filterFormulaLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.filterFormulaLabel.Name = "filterFormulaLabel";
            this.filterFormulaLabel.Size = new System.Drawing.Size(96, 13);
            this.filterFormulaLabel.TabIndex = 27;
            this.filterFormulaLabel.Text = "Object filter formula";
            // 
            // conditionFormulaErrorLabel
            // 
            this.conditionFormulaErrorLabel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.conditionFormulaErrorLabel.Appearance.Options.UseForeColor = true;
            this.conditionFormulaErrorLabel.Location = new System.Drawing.Point(12, 376);
            this.conditionFormulaErrorLabel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.conditionFormulaErrorLabel.Name = "conditionFormulaErrorLabel";
            this.conditionFormulaErrorLabel.Size = new System.Drawing.Size(130, 13);
            this.conditionFormulaErrorLabel.TabIndex = 26;
            this.conditionFormulaErrorLabel.Text = "conditionFormulaErrorLabel";
            // 
            // minValueLabel
            // 
            this.minValueLabel.Location = new System.Drawing.Point(14, 116);
            this.minValueLabel.Name = "minValueLabel";
            this.minValueLabel.Size = new System.Drawing.Size(97, 13);
            this.minValueLabel.TabIndex = 30;
            this.minValueLabel.Text = "Minimum labor hours";
            // 
            // minValueEdit
            // 
            this.minValueEdit.Location = new System.Drawing.Point(121, 113);
            this.minValueEdit.Name = "minValueEdit";
            this.minValueEdit.Size = new System.Drawing.Size(190, 20);
            this.minValueEdit.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(361, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 13);
            this.labelControl4.TabIndex = 32;
            this.labelControl4.Text = "Code";
            // 
            // codeEdit
            // 
            this.codeEdit.Location = new System.Drawing.Point(392, 35);
            this.codeEdit.Name = "codeEdit";
            this.codeEdit.Size = new System.Drawing.Size(190, 20);
            this.codeEdit.TabIndex = 31;
            // 
            // laborRateFactorLbl
            // 
            this.laborRateFactorLbl.Location = new System.Drawing.Point(361, 116);
            this.laborRateFactorLbl.Name = "laborRateFactorLbl";
            this.laborRateFactorLbl.Size = new System.Drawing.Size(82, 13);
            this.laborRateFactorLbl.TabIndex = 34;
            this.laborRateFactorLbl.Text = "Labor rate factor";
            // 
            // laborRateFactorEdit
            // 
            this.laborRateFactorEdit.Location = new System.Drawing.Point(449, 113);
            this.laborRateFactorEdit.Name = "laborRateFactorEdit";
            this.laborRateFactorEdit.Size = new System.Drawing.Size(133, 20);
            this.laborRateFactorEdit.TabIndex = 33;
            // 
            // EditOperationForm
            // 
            this.AcceptButton = this.okBtn;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(806, 730);
            this.Controls.Add(this.laborRateFactorLbl);
            this.Controls.Add(this.laborRateFactorEdit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.codeEdit);
            this.Controls.Add(this.minValueLabel);
            this.Controls.Add(this.minValueEdit);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.filterFormulaLabel);
            this.Controls.Add(this.conditionFormulaErrorLabel);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.entityTypeEditor);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.formulaResultEdit);
            this.Controls.Add(this.laborFormulaLabel);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.descriptionEditor);
            this.Controls.Add(this.categoryEditor);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.entityEditor);
            this.Controls.Add(this.laborFormulaErrorLabel);
            this.Controls.Add(this.categoryListBox);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.functionListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditOperationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Operation";
            ((System.ComponentModel.ISupportInitialize)(this.functionListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionPanel)).EndInit();
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entityEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulaResultEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entityTypeEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.minValueEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborRateFactorEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ValmeDor.Controls.ExcelButton cancelBtn;
        private ValmeDor.Controls.ExcelButton okBtn;
        private DevExpress.XtraEditors.ListBoxControl functionListBox;
        private DevExpress.XtraEditors.PanelControl descriptionPanel;
        private DevExpress.XtraEditors.ListBoxControl categoryListBox;
        private DevExpress.XtraEditors.LabelControl syntaxLabel;
        private DevExpress.XtraEditors.LabelControl laborFormulaErrorLabel;
        private DevExpress.XtraEditors.LabelControl descriptionLabel;
        private DevExpress.XtraEditors.ComboBoxEdit entityEditor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit categoryEditor;
        private DevExpress.XtraEditors.TextEdit descriptionEditor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl laborFormulaLabel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit formulaResultEdit;
        private DevExpress.XtraEditors.CheckedComboBoxEdit entityTypeEditor;
        private ScintillaNET.Scintilla scintillaLabor;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private ScintillaNET.Scintilla scintillaCondition;
        private DevExpress.XtraEditors.LabelControl filterFormulaLabel;
        private DevExpress.XtraEditors.LabelControl conditionFormulaErrorLabel;
        private DevExpress.XtraEditors.LabelControl minValueLabel;
        private DevExpress.XtraEditors.TextEdit minValueEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit codeEdit;
        private DevExpress.XtraEditors.LabelControl laborRateFactorLbl;
        private DevExpress.XtraEditors.TextEdit laborRateFactorEdit;
    }
}
