namespace ValmeDor.View
{
    partial class ColumnInputControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule27 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression27 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule28 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression28 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule29 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue15 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule30 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression29 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.sectionsGridControl = new DevExpress.XtraGrid.GridControl();
            this.sectionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isDiamInsideEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.columnSectionsEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.myLabelControl1 = new ValmeDor.Controls.MyLabelControl();
            this.head2TypeEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.head1TypeEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.supportTypeEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.label33 = new ValmeDor.Controls.MyLabelControl();
            this.label34 = new ValmeDor.Controls.MyLabelControl();
            this.liningDetailsBtn = new ValmeDor.Controls.ExcelButton();
            this.myLabelControl8 = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl7 = new ValmeDor.Controls.MyLabelControl();
            this.matShellCladCB = new ValmeDor.Controls.MyLookUpEdit();
            this.matShellCB = new ValmeDor.Controls.MyLookUpEdit();
            this.shellLbl = new ValmeDor.Controls.MyLabelControl();
            this.myLabelControl2 = new ValmeDor.Controls.MyLabelControl();
            this.supportHeightEdit = new ValmeDor.Controls.MeasurableTextEdit();
            this.helpPanel1 = new ValmeDor.Controls.HelpPanel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.shellThicknessEditor = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.vesselCountEditor = new ValmeDor.Controls.UnitlessComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isDiamInsideEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matShellCladCB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matShellCB.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sectionsGridControl
            // 
            this.sectionsGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.sectionsGridControl.Location = new System.Drawing.Point(17, 422);
            this.sectionsGridControl.MainView = this.sectionsGridView;
            this.sectionsGridControl.Name = "sectionsGridControl";
            this.sectionsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.isDiamInsideEdit,
            this.repositoryItemTextEdit1});
            this.sectionsGridControl.Size = new System.Drawing.Size(486, 158);
            this.sectionsGridControl.TabIndex = 16;
            this.sectionsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.sectionsGridView});
            // 
            // sectionsGridView
            // 
            this.sectionsGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.sectionsGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.sectionsGridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.sectionsGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.sectionsGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.sectionsGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.sectionsGridView.ColumnPanelRowHeight = 32;
            this.sectionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colHeight,
            this.colDiameter});
            gridFormatRule27.Name = "Format0";
            formatConditionRuleExpression27.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(87)))), ((int)(((byte)(255)))));
            formatConditionRuleExpression27.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression27.Expression = "[NominalSize] = [XsProperties.NominalSize] And Not IsNullOrEmpty([XsProperties.N" +
    "ominalSize])";
            gridFormatRule27.Rule = formatConditionRuleExpression27;
            gridFormatRule28.Name = "Format1";
            formatConditionRuleExpression28.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(87)))), ((int)(((byte)(255)))));
            formatConditionRuleExpression28.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression28.Expression = "[QuantityPerExch] = [XsProperties.QuantityPerExch]";
            gridFormatRule28.Rule = formatConditionRuleExpression28;
            gridFormatRule29.Name = "Format2";
            formatConditionRuleValue15.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue15.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue15.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue15.Value1 = "Required";
            formatConditionRuleValue15.Value2 = "";
            gridFormatRule29.Rule = formatConditionRuleValue15;
            gridFormatRule30.Name = "Format3";
            formatConditionRuleExpression29.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(87)))), ((int)(((byte)(255)))));
            formatConditionRuleExpression29.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression29.Expression = "[Orientation] = [XsProperties.Orientation] And Not IsNullOrEmpty([XsProperties.O" +
    "rientation])";
            gridFormatRule30.Rule = formatConditionRuleExpression29;
            this.sectionsGridView.FormatRules.Add(gridFormatRule27);
            this.sectionsGridView.FormatRules.Add(gridFormatRule28);
            this.sectionsGridView.FormatRules.Add(gridFormatRule29);
            this.sectionsGridView.FormatRules.Add(gridFormatRule30);
            this.sectionsGridView.GridControl = this.sectionsGridControl;
            this.sectionsGridView.Name = "sectionsGridView";
            this.sectionsGridView.OptionsCustomization.AllowColumnMoving = false;
            this.sectionsGridView.OptionsCustomization.AllowFilter = false;
            this.sectionsGridView.OptionsCustomization.AllowGroup = false;
            this.sectionsGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.sectionsGridView.OptionsCustomization.AllowSort = false;
            this.sectionsGridView.OptionsDetail.EnableMasterViewMode = false;
            this.sectionsGridView.OptionsMenu.EnableColumnMenu = false;
            this.sectionsGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.sectionsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sectionsGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.sectionsGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.sectionsGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.sectionsGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.sectionsGridView.OptionsView.ShowGroupPanel = false;
            this.sectionsGridView.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 149;
            // 
            // colHeight
            // 
            this.colHeight.AppearanceCell.Options.UseTextOptions = true;
            this.colHeight.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colHeight.Caption = "Height";
            this.colHeight.ColumnEdit = this.repositoryItemTextEdit1;
            this.colHeight.Name = "colHeight";
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 1;
            this.colHeight.Width = 149;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "###0.####";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "Required";
            // 
            // colDiameter
            // 
            this.colDiameter.AppearanceCell.Options.UseTextOptions = true;
            this.colDiameter.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDiameter.Caption = "Diameter";
            this.colDiameter.ColumnEdit = this.repositoryItemTextEdit1;
            this.colDiameter.Name = "colDiameter";
            this.colDiameter.Visible = true;
            this.colDiameter.VisibleIndex = 2;
            this.colDiameter.Width = 149;
            // 
            // isDiamInsideEdit
            // 
            this.isDiamInsideEdit.AutoHeight = false;
            this.isDiamInsideEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.isDiamInsideEdit.Name = "isDiamInsideEdit";
            // 
            // columnSectionsEdit
            // 
            this.columnSectionsEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.columnSectionsEdit.CaptionText = "Section count";
            this.columnSectionsEdit.CausesValidation = false;
            this.columnSectionsEdit.EditorOffset = 80;
            this.columnSectionsEdit.EditorWidth = 160;
            this.columnSectionsEdit.IsDataRequired = false;
            this.columnSectionsEdit.IsReadOnly = false;
            this.columnSectionsEdit.Location = new System.Drawing.Point(17, 396);
            this.columnSectionsEdit.Name = "columnSectionsEdit";
            this.columnSectionsEdit.NullValueText = "Required";
            this.columnSectionsEdit.ShortCaptionText = null;
            this.columnSectionsEdit.Size = new System.Drawing.Size(275, 20);
            this.columnSectionsEdit.TabIndex = 17;
            this.columnSectionsEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.columnSectionsEdit.ToolTipText = "";
            // 
            // myLabelControl1
            // 
            this.myLabelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.Appearance.Options.UseFont = true;
            this.myLabelControl1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl1.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl1.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.AppearancePressed.Options.UseFont = true;
            this.myLabelControl1.Location = new System.Drawing.Point(14, 170);
            this.myLabelControl1.Margin = new System.Windows.Forms.Padding(10, 30, 3, 8);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(108, 13);
            this.myLabelControl1.TabIndex = 108;
            this.myLabelControl1.Text = "Head Configuration";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // head2TypeEdit
            // 
            this.head2TypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.head2TypeEdit.CaptionText = null;
            this.head2TypeEdit.CausesValidation = false;
            this.head2TypeEdit.EditorOffset = 80;
            this.head2TypeEdit.EditorWidth = 120;
            this.head2TypeEdit.IsDataRequired = false;
            this.head2TypeEdit.IsReadOnly = false;
            this.head2TypeEdit.Location = new System.Drawing.Point(14, 220);
            this.head2TypeEdit.Name = "head2TypeEdit";
            this.head2TypeEdit.NullValueText = "Required";
            this.head2TypeEdit.ShortCaptionText = null;
            this.head2TypeEdit.Size = new System.Drawing.Size(293, 20);
            this.head2TypeEdit.TabIndex = 107;
            this.head2TypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.head2TypeEdit.ToolTipText = "";
            // 
            // head1TypeEdit
            // 
            this.head1TypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.head1TypeEdit.CaptionText = null;
            this.head1TypeEdit.CausesValidation = false;
            this.head1TypeEdit.EditorOffset = 80;
            this.head1TypeEdit.EditorWidth = 120;
            this.head1TypeEdit.IsDataRequired = false;
            this.head1TypeEdit.IsReadOnly = false;
            this.head1TypeEdit.Location = new System.Drawing.Point(14, 194);
            this.head1TypeEdit.Name = "head1TypeEdit";
            this.head1TypeEdit.NullValueText = "Required";
            this.head1TypeEdit.ShortCaptionText = null;
            this.head1TypeEdit.Size = new System.Drawing.Size(293, 20);
            this.head1TypeEdit.TabIndex = 106;
            this.head1TypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.head1TypeEdit.ToolTipText = "";
            // 
            // supportTypeEdit
            // 
            this.supportTypeEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.supportTypeEdit.CaptionText = "Support type";
            this.supportTypeEdit.CausesValidation = false;
            this.supportTypeEdit.EditorOffset = 80;
            this.supportTypeEdit.EditorWidth = 100;
            this.supportTypeEdit.IsDataRequired = false;
            this.supportTypeEdit.IsReadOnly = false;
            this.supportTypeEdit.Location = new System.Drawing.Point(14, 91);
            this.supportTypeEdit.Name = "supportTypeEdit";
            this.supportTypeEdit.NullValueText = "Required";
            this.supportTypeEdit.ShortCaptionText = null;
            this.supportTypeEdit.Size = new System.Drawing.Size(229, 20);
            this.supportTypeEdit.TabIndex = 105;
            this.supportTypeEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.supportTypeEdit.ToolTipText = "";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(239, 277);
            this.label33.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(68, 13);
            this.label33.TabIndex = 103;
            this.label33.Text = "Lining Material";
            this.label33.UseMnemonic = false;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(117, 277);
            this.label34.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(64, 13);
            this.label34.TabIndex = 102;
            this.label34.Text = "Base Material";
            this.label34.UseMnemonic = false;
            // 
            // liningDetailsBtn
            // 
            this.liningDetailsBtn.Location = new System.Drawing.Point(17, 319);
            this.liningDetailsBtn.Name = "liningDetailsBtn";
            this.liningDetailsBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.liningDetailsBtn.Size = new System.Drawing.Size(123, 23);
            this.liningDetailsBtn.TabIndex = 100;
            this.liningDetailsBtn.Text = "Lining Options...";
            // 
            // myLabelControl8
            // 
            this.myLabelControl8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl8.Appearance.Options.UseFont = true;
            this.myLabelControl8.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl8.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl8.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl8.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl8.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl8.AppearancePressed.Options.UseFont = true;
            this.myLabelControl8.Location = new System.Drawing.Point(17, 273);
            this.myLabelControl8.Margin = new System.Windows.Forms.Padding(10, 30, 3, 10);
            this.myLabelControl8.Name = "myLabelControl8";
            this.myLabelControl8.Size = new System.Drawing.Size(53, 13);
            this.myLabelControl8.TabIndex = 101;
            this.myLabelControl8.Text = "Materials";
            this.myLabelControl8.UseMnemonic = false;
            // 
            // myLabelControl7
            // 
            this.myLabelControl7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.Appearance.Options.UseFont = true;
            this.myLabelControl7.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl7.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl7.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.AppearancePressed.Options.UseFont = true;
            this.myLabelControl7.Location = new System.Drawing.Point(14, 15);
            this.myLabelControl7.Margin = new System.Windows.Forms.Padding(10, 12, 3, 8);
            this.myLabelControl7.Name = "myLabelControl7";
            this.myLabelControl7.Size = new System.Drawing.Size(109, 13);
            this.myLabelControl7.TabIndex = 97;
            this.myLabelControl7.Text = "Column Description";
            this.myLabelControl7.UseMnemonic = false;
            // 
            // matShellCladCB
            // 
            this.matShellCladCB.Description = null;
            this.matShellCladCB.DisplayName = null;
            this.matShellCladCB.EditorOffset = 0;
            this.matShellCladCB.EditorWidth = 0;
            this.matShellCladCB.EvvotixValue = null;
            this.matShellCladCB.IsRequired = false;
            this.matShellCladCB.Location = new System.Drawing.Point(219, 293);
            this.matShellCladCB.MaxValue = null;
            this.matShellCladCB.MinValue = null;
            this.matShellCladCB.Name = "matShellCladCB";
            this.matShellCladCB.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.matShellCladCB.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.matShellCladCB.Properties.BestFitRowCount = 27;
            this.matShellCladCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.matShellCladCB.Properties.DropDownRows = 27;
            this.matShellCladCB.Properties.NullText = "";
            this.matShellCladCB.Properties.NullValuePrompt = "Required";
            this.matShellCladCB.Properties.NullValuePromptShowForEmptyValue = true;
            this.matShellCladCB.Properties.PopupFormMinSize = new System.Drawing.Size(101, 0);
            this.matShellCladCB.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.matShellCladCB.Properties.ShowFooter = false;
            this.matShellCladCB.Properties.ShowHeader = false;
            this.matShellCladCB.Properties.UseDropDownRowsAsMaxCount = true;
            this.matShellCladCB.Size = new System.Drawing.Size(120, 20);
            this.matShellCladCB.TabIndex = 99;
            // 
            // matShellCB
            // 
            this.matShellCB.Description = null;
            this.matShellCB.DisplayName = null;
            this.matShellCB.EditorOffset = 0;
            this.matShellCB.EditorWidth = 0;
            this.matShellCB.EvvotixValue = null;
            this.matShellCB.IsRequired = false;
            this.matShellCB.Location = new System.Drawing.Point(93, 293);
            this.matShellCB.MaxValue = null;
            this.matShellCB.MinValue = null;
            this.matShellCB.Name = "matShellCB";
            this.matShellCB.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.matShellCB.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.matShellCB.Properties.BestFitRowCount = 27;
            this.matShellCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.matShellCB.Properties.DropDownRows = 27;
            this.matShellCB.Properties.NullText = "";
            this.matShellCB.Properties.NullValuePrompt = "Required";
            this.matShellCB.Properties.NullValuePromptShowForEmptyValue = true;
            this.matShellCB.Properties.PopupFormMinSize = new System.Drawing.Size(101, 0);
            this.matShellCB.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.matShellCB.Properties.ShowFooter = false;
            this.matShellCB.Properties.ShowHeader = false;
            this.matShellCB.Properties.UseDropDownRowsAsMaxCount = true;
            this.matShellCB.Size = new System.Drawing.Size(120, 20);
            this.matShellCB.TabIndex = 98;
            // 
            // shellLbl
            // 
            this.shellLbl.Location = new System.Drawing.Point(17, 296);
            this.shellLbl.Name = "shellLbl";
            this.shellLbl.Size = new System.Drawing.Size(22, 13);
            this.shellLbl.TabIndex = 95;
            this.shellLbl.Text = "Shell";
            this.shellLbl.UseMnemonic = false;
            // 
            // myLabelControl2
            // 
            this.myLabelControl2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl2.Appearance.Options.UseFont = true;
            this.myLabelControl2.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl2.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl2.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl2.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl2.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl2.AppearancePressed.Options.UseFont = true;
            this.myLabelControl2.Location = new System.Drawing.Point(17, 375);
            this.myLabelControl2.Margin = new System.Windows.Forms.Padding(10, 30, 3, 8);
            this.myLabelControl2.Name = "myLabelControl2";
            this.myLabelControl2.Size = new System.Drawing.Size(93, 13);
            this.myLabelControl2.TabIndex = 109;
            this.myLabelControl2.Text = "Column Sections";
            this.myLabelControl2.UseMnemonic = false;
            // 
            // supportHeightEdit
            // 
            this.supportHeightEdit.AllowUomSwitching = true;
            this.supportHeightEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.supportHeightEdit.CaptionText = "Skirt height";
            this.supportHeightEdit.CausesValidation = false;
            this.supportHeightEdit.DataAnnotationDisplayNameDisabled = true;
            this.supportHeightEdit.Description = null;
            this.supportHeightEdit.DisplayName = null;
            this.supportHeightEdit.EditorOffset = 80;
            this.supportHeightEdit.EditorWidth = 100;
            this.supportHeightEdit.FormatString = "###0.####";
            this.supportHeightEdit.HideControlWithEmptyNullValue = false;
            this.supportHeightEdit.IsDataRequired = false;
            this.supportHeightEdit.IsReadOnly = false;
            this.supportHeightEdit.Location = new System.Drawing.Point(14, 117);
            this.supportHeightEdit.Name = "supportHeightEdit";
            this.supportHeightEdit.NullValueText = "Required";
            this.supportHeightEdit.ShortCaptionText = null;
            this.supportHeightEdit.Size = new System.Drawing.Size(236, 20);
            this.supportHeightEdit.TabIndex = 110;
            this.supportHeightEdit.ToolTipText = "";
            this.supportHeightEdit.UomText = "";
            this.supportHeightEdit.UseDataAnnotations = true;
            // 
            // helpPanel1
            // 
            this.helpPanel1.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.helpPanel1.Appearance.Options.UseBackColor = true;
            this.helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpPanel1.Enabled = false;
            this.helpPanel1.HideSeparatorLineAtBottom = true;
            this.helpPanel1.HideSeparatorLineAtTop = false;
            this.helpPanel1.Location = new System.Drawing.Point(0, 623);
            this.helpPanel1.Name = "helpPanel1";
            this.helpPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.helpPanel1.Size = new System.Drawing.Size(579, 66);
            this.helpPanel1.TabIndex = 113;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.shellThicknessEditor);
            this.xtraScrollableControl1.Controls.Add(this.vesselCountEditor);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl7);
            this.xtraScrollableControl1.Controls.Add(this.sectionsGridControl);
            this.xtraScrollableControl1.Controls.Add(this.supportHeightEdit);
            this.xtraScrollableControl1.Controls.Add(this.columnSectionsEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl2);
            this.xtraScrollableControl1.Controls.Add(this.shellLbl);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl1);
            this.xtraScrollableControl1.Controls.Add(this.matShellCB);
            this.xtraScrollableControl1.Controls.Add(this.head2TypeEdit);
            this.xtraScrollableControl1.Controls.Add(this.matShellCladCB);
            this.xtraScrollableControl1.Controls.Add(this.head1TypeEdit);
            this.xtraScrollableControl1.Controls.Add(this.supportTypeEdit);
            this.xtraScrollableControl1.Controls.Add(this.myLabelControl8);
            this.xtraScrollableControl1.Controls.Add(this.liningDetailsBtn);
            this.xtraScrollableControl1.Controls.Add(this.label34);
            this.xtraScrollableControl1.Controls.Add(this.label33);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(579, 623);
            this.xtraScrollableControl1.TabIndex = 114;
            // 
            // shellThicknessEditor
            // 
            this.shellThicknessEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellThicknessEditor.CaptionText = "Shell thickness";
            this.shellThicknessEditor.CausesValidation = false;
            this.shellThicknessEditor.EditorOffset = 80;
            this.shellThicknessEditor.EditorWidth = 100;
            this.shellThicknessEditor.IsDataRequired = false;
            this.shellThicknessEditor.IsReadOnly = false;
            this.shellThicknessEditor.Location = new System.Drawing.Point(14, 65);
            this.shellThicknessEditor.Name = "shellThicknessEditor";
            this.shellThicknessEditor.NullValueText = "Required";
            this.shellThicknessEditor.ShortCaptionText = null;
            this.shellThicknessEditor.Size = new System.Drawing.Size(252, 20);
            this.shellThicknessEditor.TabIndex = 114;
            this.shellThicknessEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shellThicknessEditor.ToolTipText = "";
            // 
            // vesselCountEditor
            // 
            this.vesselCountEditor.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.vesselCountEditor.CaptionText = null;
            this.vesselCountEditor.CausesValidation = false;
            this.vesselCountEditor.Description = null;
            this.vesselCountEditor.DisplayName = null;
            this.vesselCountEditor.EditorOffset = 80;
            this.vesselCountEditor.EditorWidth = 100;
            this.vesselCountEditor.EvvotixValue = null;
            this.vesselCountEditor.IsDataRequired = false;
            this.vesselCountEditor.IsReadOnly = false;
            this.vesselCountEditor.Location = new System.Drawing.Point(14, 39);
            this.vesselCountEditor.Name = "vesselCountEditor";
            this.vesselCountEditor.NullValueText = "Required";
            this.vesselCountEditor.ShortCaptionText = null;
            this.vesselCountEditor.Size = new System.Drawing.Size(236, 20);
            this.vesselCountEditor.TabIndex = 113;
            this.vesselCountEditor.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.vesselCountEditor.ToolTipText = "";
            this.vesselCountEditor.UomText = "";
            // 
            // ColumnInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.helpPanel1);
            this.Name = "ColumnInputControl";
            this.Size = new System.Drawing.Size(579, 689);
            ((System.ComponentModel.ISupportInitialize)(this.sectionsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isDiamInsideEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matShellCladCB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matShellCB.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected internal DevExpress.XtraGrid.GridControl sectionsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView sectionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colDiameter;
        private Controls.UnitlessImageComboBoxEdit columnSectionsEdit;
        private Controls.MyLabelControl myLabelControl1;
        private Controls.UnitlessImageComboBoxEdit head2TypeEdit;
        private Controls.UnitlessImageComboBoxEdit head1TypeEdit;
        private Controls.UnitlessImageComboBoxEdit supportTypeEdit;
        private Controls.MyLabelControl label33;
        private Controls.MyLabelControl label34;
        private Controls.ExcelButton liningDetailsBtn;
        private Controls.MyLabelControl myLabelControl8;
        private Controls.MyLabelControl myLabelControl7;
        public Controls.MyLookUpEdit matShellCladCB;
        public Controls.MyLookUpEdit matShellCB;
        private Controls.MyLabelControl shellLbl;
        private Controls.MyLabelControl myLabelControl2;
        private Controls.MeasurableTextEdit supportHeightEdit;
        private Controls.HelpPanel helpPanel1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private Controls.UnitlessComboBoxEdit vesselCountEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox isDiamInsideEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private Controls.UnitlessImageComboBoxEdit shellThicknessEditor;
    }
}
