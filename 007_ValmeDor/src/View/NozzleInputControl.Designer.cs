namespace ValmeDor.View
{
    partial class NozzleInputControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NozzleInputControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colNominalSizeHtri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNominalSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nomSizeLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQuantityHtri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quanityCBEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colNozzleOrientationHtri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNozzleOrientation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nozzleOrientationCombobox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.nozzlesGridControl = new DevExpress.XtraGrid.GridControl();
            this.nozzleViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nozzlesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNozzleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nozzleTypeEditor = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nozzleServiceCBEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colInputFlangeClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flangeClassCBEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colRequiredFlangeClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteNozzleCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteNozzleBtnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colParent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.parentItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBlind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.addNozzleBtn = new ValmeDor.Controls.ExcelButton();
            ((System.ComponentModel.ISupportInitialize)(this.nomSizeLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quanityCBEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleOrientationCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleServiceCBEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flangeClassCBEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteNozzleBtnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentItemLookUpEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // colNominalSizeHtri
            // 
            this.colNominalSizeHtri.FieldName = "XsProperties.NominalSize";
            this.colNominalSizeHtri.Name = "colNominalSizeHtri";
            // 
            // colNominalSize
            // 
            this.colNominalSize.AppearanceCell.Options.UseTextOptions = true;
            this.colNominalSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNominalSize.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colNominalSize.Caption = "Size (NPS)";
            this.colNominalSize.ColumnEdit = this.nomSizeLookupEdit;
            this.colNominalSize.FieldName = "NominalSize";
            this.colNominalSize.Name = "colNominalSize";
            this.colNominalSize.Visible = true;
            this.colNominalSize.VisibleIndex = 3;
            this.colNominalSize.Width = 50;
            // 
            // nomSizeLookupEdit
            // 
            this.nomSizeLookupEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.nomSizeLookupEdit.AutoHeight = false;
            this.nomSizeLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nomSizeLookupEdit.Name = "nomSizeLookupEdit";
            this.nomSizeLookupEdit.NullText = "Required";
            this.nomSizeLookupEdit.ShowNullValuePromptWhenFocused = true;
            this.nomSizeLookupEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // colQuantityHtri
            // 
            this.colQuantityHtri.FieldName = "XsProperties.QuantityPerExch";
            this.colQuantityHtri.Name = "colQuantityHtri";
            this.colQuantityHtri.Width = 81;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colQuantity.ColumnEdit = this.quanityCBEdit;
            this.colQuantity.FieldName = "QuantityPerExch";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.colQuantity.Width = 49;
            // 
            // quanityCBEdit
            // 
            this.quanityCBEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.quanityCBEdit.AutoHeight = false;
            this.quanityCBEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.quanityCBEdit.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.quanityCBEdit.Name = "quanityCBEdit";
            this.quanityCBEdit.NullText = "1";
            this.quanityCBEdit.NullValuePrompt = "1";
            // 
            // colNozzleOrientationHtri
            // 
            this.colNozzleOrientationHtri.FieldName = "XsProperties.Orientation";
            this.colNozzleOrientationHtri.Name = "colNozzleOrientationHtri";
            // 
            // colNozzleOrientation
            // 
            this.colNozzleOrientation.AppearanceHeader.Options.UseTextOptions = true;
            this.colNozzleOrientation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNozzleOrientation.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colNozzleOrientation.Caption = "Orientation";
            this.colNozzleOrientation.ColumnEdit = this.nozzleOrientationCombobox;
            this.colNozzleOrientation.FieldName = "Orientation";
            this.colNozzleOrientation.Name = "colNozzleOrientation";
            this.colNozzleOrientation.Visible = true;
            this.colNozzleOrientation.VisibleIndex = 6;
            this.colNozzleOrientation.Width = 56;
            // 
            // nozzleOrientationCombobox
            // 
            this.nozzleOrientationCombobox.AutoHeight = false;
            this.nozzleOrientationCombobox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nozzleOrientationCombobox.Items.AddRange(new object[] {
            "Axial",
            "Radial"});
            this.nozzleOrientationCombobox.Name = "nozzleOrientationCombobox";
            this.nozzleOrientationCombobox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // nozzlesGridControl
            // 
            this.nozzlesGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.nozzlesGridControl.DataSource = this.nozzleViewModelBindingSource;
            this.nozzlesGridControl.Location = new System.Drawing.Point(0, 29);
            this.nozzlesGridControl.MainView = this.nozzlesGridView;
            this.nozzlesGridControl.Name = "nozzlesGridControl";
            this.nozzlesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.flangeClassCBEdit,
            this.quanityCBEdit,
            this.nozzleServiceCBEdit,
            this.nozzleOrientationCombobox,
            this.nozzleTypeEditor,
            this.deleteNozzleBtnEdit,
            this.nomSizeLookupEdit,
            this.parentItemLookUpEdit});
            this.nozzlesGridControl.Size = new System.Drawing.Size(585, 171);
            this.nozzlesGridControl.TabIndex = 15;
            this.nozzlesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.nozzlesGridView});
            // 
            // nozzleViewModelBindingSource
            // 
            this.nozzleViewModelBindingSource.DataSource = typeof(ValmeDor.ViewModels.NozzleViewModel);
            // 
            // nozzlesGridView
            // 
            this.nozzlesGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.nozzlesGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.nozzlesGridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nozzlesGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.nozzlesGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.nozzlesGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.nozzlesGridView.ColumnPanelRowHeight = 32;
            this.nozzlesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNozzleType,
            this.colService,
            this.colQuantity,
            this.colNominalSize,
            this.colInputFlangeClass,
            this.colNominalSizeHtri,
            this.colQuantityHtri,
            this.colNozzleOrientation,
            this.colNozzleOrientationHtri,
            this.colRequiredFlangeClass,
            this.colMark,
            this.deleteNozzleCol,
            this.colParent,
            this.colBlind});
            gridFormatRule1.Column = this.colNominalSizeHtri;
            gridFormatRule1.ColumnApplyTo = this.colNominalSize;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.FromArgb(25, 87, 255);
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[NominalSize] = [XsProperties.NominalSize] And Not IsNullOrEmpty([XsProperties.NominalSize])";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.colQuantityHtri;
            gridFormatRule2.ColumnApplyTo = this.colQuantity;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.FromArgb(25, 87, 255);
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[QuantityPerExch] = [XsProperties.QuantityPerExch]";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.colNominalSize;
            gridFormatRule3.ColumnApplyTo = this.colNominalSize;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "Required";
            formatConditionRuleValue1.Value2 = "";
            gridFormatRule3.Rule = formatConditionRuleValue1;
            gridFormatRule4.Column = this.colNozzleOrientationHtri;
            gridFormatRule4.ColumnApplyTo = this.colNozzleOrientation;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.FromArgb(25, 87, 255);
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[Orientation] = [XsProperties.Orientation] And Not IsNullOrEmpty([XsProperties.Orientation])";
            gridFormatRule4.Rule = formatConditionRuleExpression3;
            this.nozzlesGridView.FormatRules.Add(gridFormatRule1);
            this.nozzlesGridView.FormatRules.Add(gridFormatRule2);
            this.nozzlesGridView.FormatRules.Add(gridFormatRule3);
            this.nozzlesGridView.FormatRules.Add(gridFormatRule4);
            this.nozzlesGridView.GridControl = this.nozzlesGridControl;
            this.nozzlesGridView.Name = "nozzlesGridView";
            this.nozzlesGridView.OptionsCustomization.AllowColumnMoving = false;
            this.nozzlesGridView.OptionsCustomization.AllowFilter = false;
            this.nozzlesGridView.OptionsCustomization.AllowGroup = false;
            this.nozzlesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.nozzlesGridView.OptionsCustomization.AllowSort = false;
            this.nozzlesGridView.OptionsDetail.EnableMasterViewMode = false;
            this.nozzlesGridView.OptionsMenu.EnableColumnMenu = false;
            this.nozzlesGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.nozzlesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.nozzlesGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.nozzlesGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.nozzlesGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.nozzlesGridView.OptionsView.ShowGroupPanel = false;
            this.nozzlesGridView.OptionsView.ShowIndicator = false;
            this.nozzlesGridView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.nozzlesGridView.ViewCaption = "Nozzles";
            // 
            // colNozzleType
            // 
            this.colNozzleType.Caption = "Type";
            this.colNozzleType.ColumnEdit = this.nozzleTypeEditor;
            this.colNozzleType.FieldName = "NozzleTypeInput";
            this.colNozzleType.Name = "colNozzleType";
            this.colNozzleType.Visible = true;
            this.colNozzleType.VisibleIndex = 4;
            this.colNozzleType.Width = 79;
            // 
            // nozzleTypeEditor
            // 
            this.nozzleTypeEditor.AutoHeight = false;
            this.nozzleTypeEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nozzleTypeEditor.DropDownRows = 12;
            this.nozzleTypeEditor.Name = "nozzleTypeEditor";
            // 
            // colService
            // 
            this.colService.AppearanceCell.Options.UseTextOptions = true;
            this.colService.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colService.Caption = "Service";
            this.colService.ColumnEdit = this.nozzleServiceCBEdit;
            this.colService.FieldName = "Service";
            this.colService.Name = "colService";
            this.colService.Visible = true;
            this.colService.VisibleIndex = 1;
            this.colService.Width = 85;
            // 
            // nozzleServiceCBEdit
            // 
            this.nozzleServiceCBEdit.AutoHeight = false;
            this.nozzleServiceCBEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nozzleServiceCBEdit.Name = "nozzleServiceCBEdit";
            this.nozzleServiceCBEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colInputFlangeClass
            // 
            this.colInputFlangeClass.AppearanceCell.Options.UseTextOptions = true;
            this.colInputFlangeClass.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colInputFlangeClass.Caption = "Flange Design";
            this.colInputFlangeClass.ColumnEdit = this.flangeClassCBEdit;
            this.colInputFlangeClass.FieldName = "InputFlangeClass";
            this.colInputFlangeClass.Name = "colInputFlangeClass";
            this.colInputFlangeClass.ToolTip = "User defined flange class or type";
            this.colInputFlangeClass.Visible = true;
            this.colInputFlangeClass.VisibleIndex = 7;
            this.colInputFlangeClass.Width = 69;
            // 
            // flangeClassCBEdit
            // 
            this.flangeClassCBEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.flangeClassCBEdit.AutoHeight = false;
            this.flangeClassCBEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.flangeClassCBEdit.DropDownRows = 12;
            this.flangeClassCBEdit.Items.AddRange(new object[] {
            "Program",
            "Class 150",
            "Class 300",
            "Class 600",
            "Class 900",
            "Class 1500",
            "Class 2500",
            "Custom"});
            this.flangeClassCBEdit.Name = "flangeClassCBEdit";
            this.flangeClassCBEdit.NullText = "Program";
            this.flangeClassCBEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colRequiredFlangeClass
            // 
            this.colRequiredFlangeClass.FieldName = "RequiredFlangeClass";
            this.colRequiredFlangeClass.Name = "colRequiredFlangeClass";
            this.colRequiredFlangeClass.OptionsColumn.AllowEdit = false;
            this.colRequiredFlangeClass.OptionsColumn.AllowFocus = false;
            this.colRequiredFlangeClass.OptionsColumn.ReadOnly = true;
            this.colRequiredFlangeClass.Width = 94;
            // 
            // colMark
            // 
            this.colMark.Caption = "Nozzle marks";
            this.colMark.FieldName = "Mark";
            this.colMark.Name = "colMark";
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 0;
            this.colMark.Width = 46;
            // 
            // deleteNozzleCol
            // 
            this.deleteNozzleCol.ColumnEdit = this.deleteNozzleBtnEdit;
            this.deleteNozzleCol.MinWidth = 10;
            this.deleteNozzleCol.Name = "deleteNozzleCol";
            this.deleteNozzleCol.OptionsColumn.FixedWidth = true;
            this.deleteNozzleCol.Visible = true;
            this.deleteNozzleCol.VisibleIndex = 9;
            this.deleteNozzleCol.Width = 22;
            // 
            // deleteNozzleBtnEdit
            // 
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(12, 12);
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.Options.UseBackColor = true;
            this.deleteNozzleBtnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.deleteNozzleBtnEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.deleteNozzleBtnEdit.Name = "deleteNozzleBtnEdit";
            this.deleteNozzleBtnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colParent
            // 
            this.colParent.AppearanceCell.Options.UseTextOptions = true;
            this.colParent.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colParent.Caption = "Attached to";
            this.colParent.ColumnEdit = this.parentItemLookUpEdit;
            this.colParent.FieldName = "ParentPartIdInput";
            this.colParent.Name = "colParent";
            this.colParent.Visible = true;
            this.colParent.VisibleIndex = 5;
            this.colParent.Width = 92;
            // 
            // parentItemLookUpEdit
            // 
            this.parentItemLookUpEdit.AutoHeight = false;
            this.parentItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.parentItemLookUpEdit.Name = "parentItemLookUpEdit";
            this.parentItemLookUpEdit.NullText = "Program";
            this.parentItemLookUpEdit.ShowFooter = false;
            this.parentItemLookUpEdit.ShowHeader = false;
            // 
            // colBlind
            // 
            this.colBlind.AppearanceHeader.Options.UseTextOptions = true;
            this.colBlind.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colBlind.Caption = "Blind";
            this.colBlind.FieldName = "IncludeBlindInput";
            this.colBlind.Name = "colBlind";
            this.colBlind.Visible = true;
            this.colBlind.VisibleIndex = 8;
            this.colBlind.Width = 35;
            // 
            // addNozzleBtn
            // 
            this.addNozzleBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.blue_plus;
            this.addNozzleBtn.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.addNozzleBtn.Location = new System.Drawing.Point(0, 0);
            this.addNozzleBtn.LookAndFeel.SkinName = "Seven Classic";
            this.addNozzleBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.addNozzleBtn.Name = "addNozzleBtn";
            this.addNozzleBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.addNozzleBtn.Size = new System.Drawing.Size(89, 23);
            this.addNozzleBtn.TabIndex = 17;
            this.addNozzleBtn.Text = "Add Nozzle";
            // 
            // NozzleInputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.addNozzleBtn);
            this.Controls.Add(this.nozzlesGridControl);
            this.Name = "NozzleInputControl";
            this.Size = new System.Drawing.Size(588, 203);
            ((System.ComponentModel.ISupportInitialize)(this.nomSizeLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quanityCBEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleOrientationCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleServiceCBEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flangeClassCBEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteNozzleBtnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentItemLookUpEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView nozzlesGridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox nozzleTypeEditor;
        private DevExpress.XtraGrid.Columns.GridColumn colService;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox nozzleServiceCBEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox quanityCBEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNominalSize;
        private DevExpress.XtraGrid.Columns.GridColumn colInputFlangeClass;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox flangeClassCBEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNominalSizeHtri;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityHtri;
        private DevExpress.XtraGrid.Columns.GridColumn colNozzleOrientation;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox nozzleOrientationCombobox;
        private DevExpress.XtraGrid.Columns.GridColumn colNozzleOrientationHtri;
        private DevExpress.XtraGrid.Columns.GridColumn colRequiredFlangeClass;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraGrid.Columns.GridColumn deleteNozzleCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteNozzleBtnEdit;
        protected internal DevExpress.XtraGrid.GridControl nozzlesGridControl;
        private System.Windows.Forms.BindingSource nozzleViewModelBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit nomSizeLookupEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNozzleType;
        private ValmeDor.Controls.ExcelButton addNozzleBtn;
        private DevExpress.XtraGrid.Columns.GridColumn colParent;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit parentItemLookUpEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colBlind;
    }
}
