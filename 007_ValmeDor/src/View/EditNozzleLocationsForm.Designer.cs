using ValmeDor.Controls;
namespace ValmeDor.View
{
    partial class EditNozzleLocationsForm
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
            DevExpress.Utils.SerializableAppearanceObject appearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.helpPanel1 = new ValmeDor.Controls.HelpPanel();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.calcBtn = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.nozzlesGridControl = new DevExpress.XtraGrid.GridControl();
            this.nozzlesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nozzleTypeCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nozzleTypeEditor = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.projectionCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRadialPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radialPositionEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.editColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editNozzleBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIncludeRepad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.includeRepadEdit = new ValmeDor.Controls.RepositoryItemMyImageComboBoxEdit();
            this.colParent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.parentItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.flangeClassCBEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.quanityCBEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.nozzlePositionCBEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.nozzleOrientationCombobox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.deleteNozzleBtnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.nomSizeLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.myLabelControl1 = new ValmeDor.Controls.MyLabelControl();
            this.nozzleShellFlangeToBodyFlange = new ValmeDor.Controls.MeasurableTextEdit();
            this.nozzleShellWeldToGirthSeam = new ValmeDor.Controls.MeasurableTextEdit();
            this.clearanceLbl = new ValmeDor.Controls.MyLabelControl();
            this.projectLbl = new ValmeDor.Controls.MyLabelControl();
            this.chanNozzleConnEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            this.shellNozzleConnEdit = new ValmeDor.Controls.UnitlessImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialPositionEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNozzleBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeRepadEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flangeClassCBEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quanityCBEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlePositionCBEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleOrientationCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteNozzleBtnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomSizeLookupEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // helpPanel1
            // 
            this.helpPanel1.AutoSize = true;
            this.helpPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.helpPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.helpPanel1.Enabled = false;
            this.helpPanel1.HideSeparatorLineAtTop = false;
            this.helpPanel1.Location = new System.Drawing.Point(0, 517);
            this.helpPanel1.Name = "helpPanel1";
            this.helpPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.helpPanel1.Size = new System.Drawing.Size(1119, 20);
            this.helpPanel1.TabIndex = 16;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.calcBtn});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bar2.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.calcBtn)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.Text = "Main menu";
            // 
            // calcBtn
            // 
            this.calcBtn.Caption = "Run Calculations";
            this.calcBtn.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
            this.calcBtn.CausesValidation = true;
            this.calcBtn.Id = 0;
            this.calcBtn.ImageOptions.LargeImage = global::ValmeDor.Properties.Resources.calc_32;
            this.calcBtn.Name = "calcBtn";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1119, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 537);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1119, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 497);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1119, 40);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 497);
            // 
            // nozzlesGridControl
            // 
            this.nozzlesGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nozzlesGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.nozzlesGridControl.Location = new System.Drawing.Point(13, 73);
            this.nozzlesGridControl.MainView = this.nozzlesGridView;
            this.nozzlesGridControl.Name = "nozzlesGridControl";
            this.nozzlesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.flangeClassCBEdit,
            this.quanityCBEdit,
            this.nozzlePositionCBEdit,
            this.nozzleOrientationCombobox,
            this.nozzleTypeEditor,
            this.deleteNozzleBtnEdit,
            this.nomSizeLookupEdit,
            this.radialPositionEdit,
            this.editNozzleBtn,
            this.includeRepadEdit,
            this.parentItemLookUpEdit});
            this.nozzlesGridControl.Size = new System.Drawing.Size(763, 374);
            this.nozzlesGridControl.TabIndex = 26;
            this.nozzlesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.nozzlesGridView});
            // 
            // nozzlesGridView
            // 
            this.nozzlesGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.nozzlesGridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.nozzlesGridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nozzlesGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.nozzlesGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.nozzlesGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.nozzlesGridView.ColumnPanelRowHeight = 32;
            this.nozzlesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMark,
            this.nozzleTypeCol,
            this.projectionCol,
            this.locationCol,
            this.colOffset,
            this.colRadialPosition,
            this.editColumn,
            this.colIncludeRepad,
            this.colParent});
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(87)))), ((int)(((byte)(255)))));
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[NominalSize] = [XsProperties.NominalSize] And Not IsNullOrEmpty([XsProperties.Nom" +
    "inalSize])";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(87)))), ((int)(((byte)(255)))));
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[QuantityPerExch] = [XsProperties.QuantityPerExch]";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "Required";
            formatConditionRuleValue1.Value2 = "";
            gridFormatRule3.Rule = formatConditionRuleValue1;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(87)))), ((int)(((byte)(255)))));
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[Orientation] = [XsProperties.Orientation] And Not IsNullOrEmpty([XsProperties.Or" +
    "ientation])";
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
            this.nozzlesGridView.ViewCaption = "Nozzles";
            // 
            // colMark
            // 
            this.colMark.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colMark.AppearanceCell.Options.UseBackColor = true;
            this.colMark.Caption = "Mark";
            this.colMark.FieldName = "Mark";
            this.colMark.Name = "colMark";
            this.colMark.OptionsColumn.AllowEdit = false;
            this.colMark.OptionsColumn.ReadOnly = true;
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 0;
            this.colMark.Width = 73;
            // 
            // nozzleTypeCol
            // 
            this.nozzleTypeCol.Caption = "Type";
            this.nozzleTypeCol.ColumnEdit = this.nozzleTypeEditor;
            this.nozzleTypeCol.FieldName = "NozzleViewModel.NozzleTypeInput";
            this.nozzleTypeCol.Name = "nozzleTypeCol";
            this.nozzleTypeCol.Visible = true;
            this.nozzleTypeCol.VisibleIndex = 1;
            this.nozzleTypeCol.Width = 124;
            // 
            // nozzleTypeEditor
            // 
            this.nozzleTypeEditor.AutoHeight = false;
            this.nozzleTypeEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nozzleTypeEditor.DropDownRows = 14;
            this.nozzleTypeEditor.Name = "nozzleTypeEditor";
            // 
            // projectionCol
            // 
            this.projectionCol.Caption = "Projection";
            this.projectionCol.FieldName = "NozzleViewModel.ProjectionInput";
            this.projectionCol.Name = "projectionCol";
            this.projectionCol.Visible = true;
            this.projectionCol.VisibleIndex = 6;
            this.projectionCol.Width = 72;
            // 
            // locationCol
            // 
            this.locationCol.Caption = "Distance";
            this.locationCol.FieldName = "DistanceInput";
            this.locationCol.Name = "locationCol";
            this.locationCol.Visible = true;
            this.locationCol.VisibleIndex = 4;
            this.locationCol.Width = 67;
            // 
            // colOffset
            // 
            this.colOffset.Caption = "Offset";
            this.colOffset.FieldName = "NozzleViewModel.OffsetInput";
            this.colOffset.Name = "colOffset";
            this.colOffset.Visible = true;
            this.colOffset.VisibleIndex = 5;
            this.colOffset.Width = 72;
            // 
            // colRadialPosition
            // 
            this.colRadialPosition.Caption = "Radial Position";
            this.colRadialPosition.ColumnEdit = this.radialPositionEdit;
            this.colRadialPosition.FieldName = "NozzleViewModel.RadialPositionInput";
            this.colRadialPosition.Name = "colRadialPosition";
            this.colRadialPosition.Visible = true;
            this.colRadialPosition.VisibleIndex = 3;
            this.colRadialPosition.Width = 83;
            // 
            // radialPositionEdit
            // 
            this.radialPositionEdit.AutoHeight = false;
            this.radialPositionEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.radialPositionEdit.Name = "radialPositionEdit";
            // 
            // editColumn
            // 
            this.editColumn.Caption = "Edit Design";
            this.editColumn.ColumnEdit = this.editNozzleBtn;
            this.editColumn.Name = "editColumn";
            this.editColumn.Visible = true;
            this.editColumn.VisibleIndex = 8;
            this.editColumn.Width = 46;
            // 
            // editNozzleBtn
            // 
            this.editNozzleBtn.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = global::ValmeDor.Properties.Resources.edit_pencil;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(14, 14);
            appearanceObject1.BackColor = System.Drawing.Color.White;
            appearanceObject1.Options.UseBackColor = true;
            this.editNozzleBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject1, appearanceObject2, appearanceObject3, appearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.editNozzleBtn.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.editNozzleBtn.Name = "editNozzleBtn";
            this.editNozzleBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colIncludeRepad
            // 
            this.colIncludeRepad.Caption = "Include Repad";
            this.colIncludeRepad.ColumnEdit = this.includeRepadEdit;
            this.colIncludeRepad.FieldName = "NozzleViewModel.HasRepadInput";
            this.colIncludeRepad.Name = "colIncludeRepad";
            this.colIncludeRepad.Visible = true;
            this.colIncludeRepad.VisibleIndex = 7;
            this.colIncludeRepad.Width = 70;
            // 
            // includeRepadEdit
            // 
            this.includeRepadEdit.AutoHeight = false;
            this.includeRepadEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.includeRepadEdit.Name = "includeRepadEdit";
            // 
            // colParent
            // 
            this.colParent.AppearanceCell.Options.UseTextOptions = true;
            this.colParent.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colParent.Caption = "Attached to";
            this.colParent.ColumnEdit = this.parentItemLookUpEdit;
            this.colParent.FieldName = "NozzleViewModel.ParentPartIdInput";
            this.colParent.Name = "colParent";
            this.colParent.Visible = true;
            this.colParent.VisibleIndex = 2;
            this.colParent.Width = 154;
            // 
            // parentItemLookUpEdit
            // 
            this.parentItemLookUpEdit.BestFitRowCount = 20;
            this.parentItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.parentItemLookUpEdit.DropDownRows = 1;
            this.parentItemLookUpEdit.Name = "parentItemLookUpEdit";
            this.parentItemLookUpEdit.NullText = "Program";
            this.parentItemLookUpEdit.ShowFooter = false;
            this.parentItemLookUpEdit.ShowHeader = false;
            this.parentItemLookUpEdit.UseDropDownRowsAsMaxCount = true;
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
            "6"});
            this.quanityCBEdit.Name = "quanityCBEdit";
            this.quanityCBEdit.NullText = "1";
            this.quanityCBEdit.NullValuePrompt = "1";
            // 
            // nozzlePositionCBEdit
            // 
            this.nozzlePositionCBEdit.AutoHeight = false;
            this.nozzlePositionCBEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nozzlePositionCBEdit.Name = "nozzlePositionCBEdit";
            this.nozzlePositionCBEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            // deleteNozzleBtnEdit
            // 
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(12, 12);
            appearanceObject5.BackColor = System.Drawing.Color.White;
            appearanceObject5.Options.UseBackColor = true;
            this.deleteNozzleBtnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject5, appearanceObject6, appearanceObject7, appearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.deleteNozzleBtnEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.deleteNozzleBtnEdit.Name = "deleteNozzleBtnEdit";
            this.deleteNozzleBtnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            // myLabelControl1
            // 
            this.myLabelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.Appearance.Options.UseFont = true;
            this.myLabelControl1.Location = new System.Drawing.Point(13, 54);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(42, 13);
            this.myLabelControl1.TabIndex = 27;
            this.myLabelControl1.Text = "Nozzles";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // nozzleShellFlangeToBodyFlange
            // 
            this.nozzleShellFlangeToBodyFlange.AllowUomSwitching = true;
            this.nozzleShellFlangeToBodyFlange.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.nozzleShellFlangeToBodyFlange.CaptionText = "Nozzle flange to body flange";
            this.nozzleShellFlangeToBodyFlange.CausesValidation = false;
            this.nozzleShellFlangeToBodyFlange.DataAnnotationDisplayNameDisabled = false;
            this.nozzleShellFlangeToBodyFlange.Description = null;
            this.nozzleShellFlangeToBodyFlange.DisplayName = "Nozzle flange to body flange";
            this.nozzleShellFlangeToBodyFlange.EditorOffset = 140;
            this.nozzleShellFlangeToBodyFlange.EditorWidth = 100;
            this.nozzleShellFlangeToBodyFlange.FormatString = "###0.####";
            this.nozzleShellFlangeToBodyFlange.HideControlWithEmptyNullValue = false;
            this.nozzleShellFlangeToBodyFlange.IsDataRequired = false;
            this.nozzleShellFlangeToBodyFlange.IsReadOnly = false;
            this.nozzleShellFlangeToBodyFlange.Location = new System.Drawing.Point(815, 99);
            this.nozzleShellFlangeToBodyFlange.Name = "nozzleShellFlangeToBodyFlange";
            this.nozzleShellFlangeToBodyFlange.NullValueText = "Required";
            this.nozzleShellFlangeToBodyFlange.ShortCaptionText = null;
            this.nozzleShellFlangeToBodyFlange.Size = new System.Drawing.Size(275, 20);
            this.nozzleShellFlangeToBodyFlange.TabIndex = 42;
            this.nozzleShellFlangeToBodyFlange.ToolTipText = "";
            this.nozzleShellFlangeToBodyFlange.UomText = "";
            this.nozzleShellFlangeToBodyFlange.UseDataAnnotations = true;
            // 
            // nozzleShellWeldToGirthSeam
            // 
            this.nozzleShellWeldToGirthSeam.AllowUomSwitching = true;
            this.nozzleShellWeldToGirthSeam.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.nozzleShellWeldToGirthSeam.CaptionText = "Nozzle weld to girth weld";
            this.nozzleShellWeldToGirthSeam.CausesValidation = false;
            this.nozzleShellWeldToGirthSeam.DataAnnotationDisplayNameDisabled = false;
            this.nozzleShellWeldToGirthSeam.Description = null;
            this.nozzleShellWeldToGirthSeam.DisplayName = "Nozzle weld to girth weld";
            this.nozzleShellWeldToGirthSeam.EditorOffset = 140;
            this.nozzleShellWeldToGirthSeam.EditorWidth = 100;
            this.nozzleShellWeldToGirthSeam.FormatString = "###0.####";
            this.nozzleShellWeldToGirthSeam.HideControlWithEmptyNullValue = false;
            this.nozzleShellWeldToGirthSeam.IsDataRequired = false;
            this.nozzleShellWeldToGirthSeam.IsReadOnly = false;
            this.nozzleShellWeldToGirthSeam.Location = new System.Drawing.Point(815, 73);
            this.nozzleShellWeldToGirthSeam.Name = "nozzleShellWeldToGirthSeam";
            this.nozzleShellWeldToGirthSeam.NullValueText = "Required";
            this.nozzleShellWeldToGirthSeam.ShortCaptionText = null;
            this.nozzleShellWeldToGirthSeam.Size = new System.Drawing.Size(275, 20);
            this.nozzleShellWeldToGirthSeam.TabIndex = 41;
            this.nozzleShellWeldToGirthSeam.ToolTipText = "";
            this.nozzleShellWeldToGirthSeam.UomText = "";
            this.nozzleShellWeldToGirthSeam.UseDataAnnotations = true;
            // 
            // clearanceLbl
            // 
            this.clearanceLbl.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.clearanceLbl.Appearance.Options.UseFont = true;
            this.clearanceLbl.Location = new System.Drawing.Point(815, 54);
            this.clearanceLbl.Name = "clearanceLbl";
            this.clearanceLbl.Size = new System.Drawing.Size(101, 13);
            this.clearanceLbl.TabIndex = 40;
            this.clearanceLbl.Text = "Nozzle Clearances";
            this.clearanceLbl.UseMnemonic = false;
            // 
            // projectLbl
            // 
            this.projectLbl.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.projectLbl.Appearance.Options.UseFont = true;
            this.projectLbl.Location = new System.Drawing.Point(815, 176);
            this.projectLbl.Name = "projectLbl";
            this.projectLbl.Size = new System.Drawing.Size(180, 13);
            this.projectLbl.TabIndex = 47;
            this.projectLbl.Text = "Nozzle Projection Requirements";
            this.projectLbl.UseMnemonic = false;
            // 
            // chanNozzleConnEdit
            // 
            this.chanNozzleConnEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.chanNozzleConnEdit.CaptionText = "Channel nozzle connections";
            this.chanNozzleConnEdit.CausesValidation = false;
            this.chanNozzleConnEdit.EditorOffset = 140;
            this.chanNozzleConnEdit.EditorWidth = 100;
            this.chanNozzleConnEdit.IsDataRequired = false;
            this.chanNozzleConnEdit.IsReadOnly = false;
            this.chanNozzleConnEdit.Location = new System.Drawing.Point(815, 195);
            this.chanNozzleConnEdit.Name = "chanNozzleConnEdit";
            this.chanNozzleConnEdit.NullValueText = "Required";
            this.chanNozzleConnEdit.ShortCaptionText = null;
            this.chanNozzleConnEdit.Size = new System.Drawing.Size(267, 20);
            this.chanNozzleConnEdit.TabIndex = 48;
            this.chanNozzleConnEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chanNozzleConnEdit.ToolTipText = "";
            // 
            // shellNozzleConnEdit
            // 
            this.shellNozzleConnEdit.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.shellNozzleConnEdit.CaptionText = "Shell nozzle connections";
            this.shellNozzleConnEdit.CausesValidation = false;
            this.shellNozzleConnEdit.EditorOffset = 140;
            this.shellNozzleConnEdit.EditorWidth = 100;
            this.shellNozzleConnEdit.IsDataRequired = false;
            this.shellNozzleConnEdit.IsReadOnly = false;
            this.shellNozzleConnEdit.Location = new System.Drawing.Point(815, 221);
            this.shellNozzleConnEdit.Name = "shellNozzleConnEdit";
            this.shellNozzleConnEdit.NullValueText = "Required";
            this.shellNozzleConnEdit.ShortCaptionText = null;
            this.shellNozzleConnEdit.Size = new System.Drawing.Size(267, 20);
            this.shellNozzleConnEdit.TabIndex = 49;
            this.shellNozzleConnEdit.TextEditorStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.shellNozzleConnEdit.ToolTipText = "";
            // 
            // EditNozzleLocationsForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1119, 537);
            this.Controls.Add(this.shellNozzleConnEdit);
            this.Controls.Add(this.chanNozzleConnEdit);
            this.Controls.Add(this.projectLbl);
            this.Controls.Add(this.nozzleShellFlangeToBodyFlange);
            this.Controls.Add(this.nozzleShellWeldToGirthSeam);
            this.Controls.Add(this.clearanceLbl);
            this.Controls.Add(this.myLabelControl1);
            this.Controls.Add(this.nozzlesGridControl);
            this.Controls.Add(this.helpPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditNozzleLocationsForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Nozzles";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialPositionEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNozzleBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeRepadEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flangeClassCBEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quanityCBEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzlePositionCBEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nozzleOrientationCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteNozzleBtnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomSizeLookupEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private HelpPanel helpPanel1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem calcBtn;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private MyLabelControl myLabelControl1;
        protected internal DevExpress.XtraGrid.GridControl nozzlesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView nozzlesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraGrid.Columns.GridColumn projectionCol;
        private DevExpress.XtraGrid.Columns.GridColumn locationCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox flangeClassCBEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox quanityCBEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox nozzlePositionCBEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox nozzleOrientationCombobox;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox nozzleTypeEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteNozzleBtnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit nomSizeLookupEdit;
        private MeasurableTextEdit nozzleShellFlangeToBodyFlange;
        private MeasurableTextEdit nozzleShellWeldToGirthSeam;
        private MyLabelControl clearanceLbl;
        private DevExpress.XtraGrid.Columns.GridColumn colOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colRadialPosition;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox radialPositionEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit editNozzleBtn;
        private DevExpress.XtraGrid.Columns.GridColumn editColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nozzleTypeCol;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludeRepad;
        private RepositoryItemMyImageComboBoxEdit includeRepadEdit;
        private MyLabelControl projectLbl;
        private UnitlessImageComboBoxEdit shellNozzleConnEdit;
        private UnitlessImageComboBoxEdit chanNozzleConnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colParent;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit parentItemLookUpEdit;
    }
}
