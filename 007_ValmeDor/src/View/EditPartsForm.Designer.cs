namespace ValmeDor.View
{
    public partial class EditPartsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource billOfMaterialItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn emptyColumn;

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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.billOfMaterialItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.emptyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.partsSplitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.partsGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.includeInEstimateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.partsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMessageSeverity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludeInEstimateOutput = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityPerExchText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimensions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrikeThruPartName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.closeBtn = new ValmeDor.Controls.ExcelButton();
            this.runCalcsBtn = new ValmeDor.Controls.ExcelButton();
            ((System.ComponentModel.ISupportInitialize)(this.billOfMaterialItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partsSplitContainerControl1)).BeginInit();
            this.partsSplitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeInEstimateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // billOfMaterialItemBindingSource
            // 
            this.billOfMaterialItemBindingSource.DataSource = typeof(ValmeDor.ViewModels.PartViewModel);
            // 
            // emptyColumn
            // 
            this.emptyColumn.Caption = "gridColumn1";
            this.emptyColumn.Name = "emptyColumn";
            this.emptyColumn.OptionsColumn.AllowEdit = false;
            this.emptyColumn.OptionsColumn.AllowFocus = false;
            this.emptyColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.emptyColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.emptyColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.emptyColumn.OptionsColumn.AllowMove = false;
            this.emptyColumn.OptionsColumn.AllowShowHide = false;
            this.emptyColumn.OptionsColumn.AllowSize = false;
            this.emptyColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.emptyColumn.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.emptyColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.emptyColumn.OptionsColumn.ShowCaption = false;
            this.emptyColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.emptyColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.emptyColumn.OptionsColumn.TabStop = false;
            this.emptyColumn.Visible = true;
            this.emptyColumn.VisibleIndex = 8;
            // 
            // partsSplitContainerControl1
            // 
            this.partsSplitContainerControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.partsSplitContainerControl1.Appearance.Options.UseBackColor = true;
            this.partsSplitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.partsSplitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.partsSplitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.partsSplitContainerControl1.Name = "partsSplitContainerControl1";
            // 
            // partsSplitContainerControl1.Panel1
            // 
            this.partsSplitContainerControl1.Panel1.AutoScroll = true;
            this.partsSplitContainerControl1.Panel1.Controls.Add(this.partsGridControl);
            this.partsSplitContainerControl1.Panel1.MinSize = 300;
            this.partsSplitContainerControl1.Panel1.Text = "Panel1";
            // 
            // partsSplitContainerControl1.Panel2
            // 
            this.partsSplitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.partsSplitContainerControl1.Panel2.Text = "Panel2";
            this.partsSplitContainerControl1.Size = new System.Drawing.Size(947, 466);
            this.partsSplitContainerControl1.SplitterPosition = 300;
            this.partsSplitContainerControl1.TabIndex = 5;
            this.partsSplitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(300, 466);
            this.panelControl2.TabIndex = 0;
            // 
            // partsGridControl
            // 
            this.partsGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.partsGridControl.DataSource = this.billOfMaterialItemBindingSource;
            this.partsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.partsGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.partsGridControl.Location = new System.Drawing.Point(0, 0);
            this.partsGridControl.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.partsGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.partsGridControl.MainView = this.partsGridView;
            this.partsGridControl.Name = "partsGridControl";
            this.partsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit3,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox3,
            this.repositoryItemMemoEdit4,
            this.repositoryItemComboBox1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemImageComboBox2,
            this.includeInEstimateEdit});
            this.partsGridControl.Size = new System.Drawing.Size(642, 466);
            this.partsGridControl.TabIndex = 2;
            this.partsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.partsGridView});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.partsGridControl;
            this.gridView1.Name = "gridView1";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Warning", "Warning", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Design", "Design", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("HTRI file", "HTRI file", 1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ReadOnly = true;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Per Scope",
            "Yes",
            "No"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "design", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "warning", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "input", 2)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // includeInEstimateEdit
            // 
            this.includeInEstimateEdit.AutoHeight = false;
            this.includeInEstimateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.includeInEstimateEdit.Items.AddRange(new object[] {
            "",
            "Yes",
            "No"});
            this.includeInEstimateEdit.Name = "includeInEstimateEdit";
            this.includeInEstimateEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // partsGridView
            // 
            this.partsGridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.partsGridView.Appearance.Empty.Options.UseBackColor = true;
            this.partsGridView.Appearance.GroupRow.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.partsGridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.partsGridView.Appearance.ViewCaption.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.partsGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.partsGridView.ColumnPanelRowHeight = 48;
            this.partsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMessageSeverity,
            this.colCodeMaterial,
            this.colPartGroup,
            this.colId,
            this.colIncludeInEstimateOutput,
            this.colQuantityPerExchText,
            this.colName,
            this.colDimensions,
            this.colStrikeThruPartName});
            gridFormatRule1.Column = this.colStrikeThruPartName;
            gridFormatRule1.ColumnApplyTo = this.colName;
            gridFormatRule1.Name = "strikeThruDescription";
            formatConditionRuleValue1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.partsGridView.FormatRules.Add(gridFormatRule1);
            this.partsGridView.GridControl = this.partsGridControl;
            this.partsGridView.GroupCount = 1;
            this.partsGridView.GroupFormat = "     [#image]{1} {2}";
            this.partsGridView.LevelIndent = 0;
            this.partsGridView.Name = "partsGridView";
            this.partsGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.partsGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.partsGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.partsGridView.OptionsCustomization.AllowColumnMoving = false;
            this.partsGridView.OptionsCustomization.AllowFilter = false;
            this.partsGridView.OptionsCustomization.AllowGroup = false;
            this.partsGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.partsGridView.OptionsCustomization.AllowSort = false;
            this.partsGridView.OptionsFilter.AllowFilterEditor = false;
            this.partsGridView.OptionsMenu.EnableFooterMenu = false;
            this.partsGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.partsGridView.OptionsNavigation.AutoMoveRowFocus = false;
            this.partsGridView.OptionsPrint.AllowCancelPrintExport = false;
            this.partsGridView.OptionsPrint.AllowMultilineHeaders = true;
            this.partsGridView.OptionsPrint.UsePrintStyles = false;
            this.partsGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.partsGridView.OptionsView.ColumnAutoWidth = false;
            this.partsGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.partsGridView.OptionsView.RowAutoHeight = true;
            this.partsGridView.OptionsView.ShowDetailButtons = false;
            this.partsGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.partsGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.partsGridView.OptionsView.ShowGroupPanel = false;
            this.partsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPartGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.partsGridView.ViewCaption = "Bill of Material";
            // 
            // colMessageSeverity
            // 
            this.colMessageSeverity.AppearanceCell.Options.UseTextOptions = true;
            this.colMessageSeverity.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colMessageSeverity.Caption = " ";
            this.colMessageSeverity.ColumnEdit = this.repositoryItemImageComboBox2;
            this.colMessageSeverity.FieldName = "MessageSeverity";
            this.colMessageSeverity.MaxWidth = 30;
            this.colMessageSeverity.MinWidth = 30;
            this.colMessageSeverity.Name = "colMessageSeverity";
            this.colMessageSeverity.OptionsColumn.AllowEdit = false;
            this.colMessageSeverity.OptionsColumn.ReadOnly = true;
            this.colMessageSeverity.Visible = true;
            this.colMessageSeverity.VisibleIndex = 0;
            this.colMessageSeverity.Width = 30;
            // 
            // colCodeMaterial
            // 
            this.colCodeMaterial.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeMaterial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodeMaterial.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colCodeMaterial.AppearanceHeader.Options.UseTextOptions = true;
            this.colCodeMaterial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCodeMaterial.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colCodeMaterial.Caption = "Material Specifications";
            this.colCodeMaterial.FieldName = "MaterialSpecText";
            this.colCodeMaterial.MinWidth = 60;
            this.colCodeMaterial.Name = "colCodeMaterial";
            this.colCodeMaterial.OptionsColumn.FixedWidth = true;
            this.colCodeMaterial.Visible = true;
            this.colCodeMaterial.VisibleIndex = 3;
            this.colCodeMaterial.Width = 150;
            // 
            // colPartGroup
            // 
            this.colPartGroup.FieldName = "Group";
            this.colPartGroup.FieldNameSortGroup = "GroupSortOrder";
            this.colPartGroup.Name = "colPartGroup";
            this.colPartGroup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPartGroup.Visible = true;
            this.colPartGroup.VisibleIndex = 4;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIncludeInEstimateOutput
            // 
            this.colIncludeInEstimateOutput.AppearanceHeader.Options.UseTextOptions = true;
            this.colIncludeInEstimateOutput.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIncludeInEstimateOutput.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colIncludeInEstimateOutput.Caption = "Included in Estimate";
            this.colIncludeInEstimateOutput.FieldName = "IncludeInEstimateOutput";
            this.colIncludeInEstimateOutput.MinWidth = 60;
            this.colIncludeInEstimateOutput.Name = "colIncludeInEstimateOutput";
            this.colIncludeInEstimateOutput.OptionsColumn.AllowEdit = false;
            this.colIncludeInEstimateOutput.OptionsColumn.AllowFocus = false;
            this.colIncludeInEstimateOutput.OptionsColumn.FixedWidth = true;
            this.colIncludeInEstimateOutput.OptionsColumn.ReadOnly = true;
            this.colIncludeInEstimateOutput.Width = 64;
            // 
            // colQuantityPerExchText
            // 
            this.colQuantityPerExchText.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantityPerExchText.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantityPerExchText.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantityPerExchText.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantityPerExchText.Caption = "Total Qty";
            this.colQuantityPerExchText.FieldName = "QuantityPerUnit";
            this.colQuantityPerExchText.Name = "colQuantityPerExchText";
            this.colQuantityPerExchText.OptionsColumn.FixedWidth = true;
            this.colQuantityPerExchText.Visible = true;
            this.colQuantityPerExchText.VisibleIndex = 4;
            this.colQuantityPerExchText.Width = 50;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 160;
            // 
            // colDimensions
            // 
            this.colDimensions.FieldName = "FinishedDimensions";
            this.colDimensions.Name = "colDimensions";
            this.colDimensions.Visible = true;
            this.colDimensions.VisibleIndex = 2;
            this.colDimensions.Width = 200;
            // 
            // colStrikeThruPartName
            // 
            this.colStrikeThruPartName.FieldName = "StrikeThruPartName";
            this.colStrikeThruPartName.Name = "colStrikeThruPartName";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.runCalcsBtn);
            this.panelControl1.Controls.Add(this.closeBtn);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 466);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(947, 67);
            this.panelControl1.TabIndex = 6;
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(860, 32);
            this.closeBtn.LookAndFeel.SkinName = "Seven Classic";
            this.closeBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.closeBtn.Size = new System.Drawing.Size(75, 23);
            this.closeBtn.TabIndex = 0;
            this.closeBtn.Text = "Close";
            // 
            // runCalcsBtn
            // 
            this.runCalcsBtn.Location = new System.Drawing.Point(779, 32);
            this.runCalcsBtn.LookAndFeel.SkinName = "Seven Classic";
            this.runCalcsBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.runCalcsBtn.Name = "runCalcsBtn";
            this.runCalcsBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.runCalcsBtn.Size = new System.Drawing.Size(75, 23);
            this.runCalcsBtn.TabIndex = 1;
            this.runCalcsBtn.Text = "Run Calcs";
            // 
            // EditPartsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 533);
            this.ControlBox = false;
            this.Controls.Add(this.partsSplitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.MinimizeBox = false;
            this.Name = "EditPartsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "ValmeDor";
            ((System.ComponentModel.ISupportInitialize)(this.billOfMaterialItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partsSplitContainerControl1)).EndInit();
            this.partsSplitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeInEstimateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl partsSplitContainerControl1;
        private DevExpress.XtraGrid.GridControl partsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView partsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageSeverity;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colPartGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludeInEstimateOutput;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityPerExchText;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDimensions;
        private DevExpress.XtraGrid.Columns.GridColumn colStrikeThruPartName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox includeInEstimateEdit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Controls.ExcelButton runCalcsBtn;
        private Controls.ExcelButton closeBtn;
    }
}
