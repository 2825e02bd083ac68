namespace ValmeDor.View
{
    partial class PipingInputControl
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pipelineGridControl = new DevExpress.XtraGrid.GridControl();
            this.pipelineGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLinePosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linePositionComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colUnitManDiam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineSizeLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colLineId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pipeMaterialEdit = new ValmeDor.Controls.RepositoryItemMyLookUpEdit();
            this.colPaint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colInsulate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineClassInput = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineClassCombobox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colInputMainLineStrLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBendCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludeParallelUnitManifold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colNozManDiam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncludeNozzleManifold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pipeLineViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pipelineGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipelineGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linePositionComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSizeLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipeMaterialEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineClassCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipeLineViewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pipelineGridControl
            // 
            this.pipelineGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pipelineGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.pipelineGridControl.Location = new System.Drawing.Point(10, 10);
            this.pipelineGridControl.MainView = this.pipelineGridView;
            this.pipelineGridControl.Name = "pipelineGridControl";
            this.pipelineGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lineClassCombobox,
            this.pipeMaterialEdit,
            this.linePositionComboBox,
            this.repositoryItemTextEdit6,
            this.repositoryItemCheckEdit2,
            this.lineSizeLookupEdit,
            this.repositoryItemComboBox1});
            this.pipelineGridControl.Size = new System.Drawing.Size(787, 236);
            this.pipelineGridControl.TabIndex = 41;
            this.pipelineGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pipelineGridView,
            this.gridView3});
            // 
            // pipelineGridView
            // 
            this.pipelineGridView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.pipelineGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.pipelineGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.pipelineGridView.AutoFillColumn = this.colLinePosition;
            this.pipelineGridView.ColumnPanelRowHeight = 36;
            this.pipelineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnitManDiam,
            this.colLineId,
            this.colLinePosition,
            this.colLineSize,
            this.colMaterial,
            this.colPaint,
            this.colInsulate,
            this.colLineClassInput,
            this.colInputMainLineStrLength,
            this.colBendCount,
            this.colIncludeParallelUnitManifold,
            this.colNozManDiam,
            this.colIncludeNozzleManifold});
            this.pipelineGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.pipelineGridView.GridControl = this.pipelineGridControl;
            this.pipelineGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.pipelineGridView.Name = "pipelineGridView";
            this.pipelineGridView.OptionsCustomization.AllowColumnMoving = false;
            this.pipelineGridView.OptionsCustomization.AllowFilter = false;
            this.pipelineGridView.OptionsCustomization.AllowGroup = false;
            this.pipelineGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.pipelineGridView.OptionsCustomization.AllowSort = false;
            this.pipelineGridView.OptionsMenu.EnableColumnMenu = false;
            this.pipelineGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.pipelineGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pipelineGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.pipelineGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.pipelineGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.pipelineGridView.OptionsView.ColumnAutoWidth = false;
            this.pipelineGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.pipelineGridView.OptionsView.ShowGroupPanel = false;
            this.pipelineGridView.OptionsView.ShowIndicator = false;
            this.pipelineGridView.OptionsView.ShowViewCaption = true;
            this.pipelineGridView.ViewCaption = "Piping";
            // 
            // colLinePosition
            // 
            this.colLinePosition.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colLinePosition.AppearanceCell.Options.UseBackColor = true;
            this.colLinePosition.Caption = "Line Service";
            this.colLinePosition.ColumnEdit = this.linePositionComboBox;
            this.colLinePosition.FieldName = "Service";
            this.colLinePosition.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colLinePosition.Name = "colLinePosition";
            this.colLinePosition.OptionsColumn.AllowFocus = false;
            this.colLinePosition.OptionsColumn.ReadOnly = true;
            this.colLinePosition.Visible = true;
            this.colLinePosition.VisibleIndex = 0;
            this.colLinePosition.Width = 130;
            // 
            // linePositionComboBox
            // 
            this.linePositionComboBox.AutoHeight = false;
            this.linePositionComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.linePositionComboBox.Name = "linePositionComboBox";
            this.linePositionComboBox.ReadOnly = true;
            // 
            // colUnitManDiam
            // 
            this.colUnitManDiam.Caption = "Parallel Unit Manifold Diameter";
            this.colUnitManDiam.ColumnEdit = this.lineSizeLookupEdit;
            this.colUnitManDiam.FieldName = "ParallelUnitManifoldDiameterInput";
            this.colUnitManDiam.Name = "colUnitManDiam";
            this.colUnitManDiam.Visible = true;
            this.colUnitManDiam.VisibleIndex = 6;
            // 
            // lineSizeLookupEdit
            // 
            this.lineSizeLookupEdit.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.lineSizeLookupEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lineSizeLookupEdit.AutoHeight = false;
            this.lineSizeLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lineSizeLookupEdit.Name = "lineSizeLookupEdit";
            this.lineSizeLookupEdit.NullText = "Program";
            this.lineSizeLookupEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // colLineId
            // 
            this.colLineId.FieldName = "PipelineId";
            this.colLineId.Name = "colLineId";
            // 
            // colLineSize
            // 
            this.colLineSize.AppearanceCell.Options.UseTextOptions = true;
            this.colLineSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLineSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colLineSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLineSize.Caption = "Main Line Size (NPS)";
            this.colLineSize.ColumnEdit = this.lineSizeLookupEdit;
            this.colLineSize.FieldName = "MaxNominalSizeInput";
            this.colLineSize.Name = "colLineSize";
            this.colLineSize.Visible = true;
            this.colLineSize.VisibleIndex = 2;
            this.colLineSize.Width = 60;
            // 
            // colMaterial
            // 
            this.colMaterial.Caption = "Material";
            this.colMaterial.ColumnEdit = this.pipeMaterialEdit;
            this.colMaterial.FieldName = "MaterialInput";
            this.colMaterial.Name = "colMaterial";
            this.colMaterial.Visible = true;
            this.colMaterial.VisibleIndex = 1;
            this.colMaterial.Width = 100;
            // 
            // pipeMaterialEdit
            // 
            this.pipeMaterialEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.pipeMaterialEdit.BestFitRowCount = 20;
            this.pipeMaterialEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pipeMaterialEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Piping Materials.Name", 8, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.pipeMaterialEdit.DropDownRows = 20;
            this.pipeMaterialEdit.Name = "pipeMaterialEdit";
            this.pipeMaterialEdit.NullText = "";
            this.pipeMaterialEdit.PopupFormMinSize = new System.Drawing.Size(50, 100);
            this.pipeMaterialEdit.ShowFooter = false;
            this.pipeMaterialEdit.ShowHeader = false;
            this.pipeMaterialEdit.UseDropDownRowsAsMaxCount = true;
            // 
            // colPaint
            // 
            this.colPaint.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colPaint.FieldName = "Paint";
            this.colPaint.Name = "colPaint";
            this.colPaint.Visible = true;
            this.colPaint.VisibleIndex = 10;
            this.colPaint.Width = 45;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colInsulate
            // 
            this.colInsulate.AppearanceHeader.Options.UseTextOptions = true;
            this.colInsulate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colInsulate.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colInsulate.FieldName = "Insulate";
            this.colInsulate.Name = "colInsulate";
            this.colInsulate.Visible = true;
            this.colInsulate.VisibleIndex = 11;
            this.colInsulate.Width = 45;
            // 
            // colLineClassInput
            // 
            this.colLineClassInput.AppearanceCell.Options.UseTextOptions = true;
            this.colLineClassInput.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLineClassInput.AppearanceHeader.Options.UseTextOptions = true;
            this.colLineClassInput.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLineClassInput.Caption = "Flange Rating";
            this.colLineClassInput.ColumnEdit = this.lineClassCombobox;
            this.colLineClassInput.FieldName = "LineClassInput";
            this.colLineClassInput.Name = "colLineClassInput";
            this.colLineClassInput.Visible = true;
            this.colLineClassInput.VisibleIndex = 9;
            this.colLineClassInput.Width = 74;
            // 
            // lineClassCombobox
            // 
            this.lineClassCombobox.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lineClassCombobox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lineClassCombobox.DropDownRows = 12;
            this.lineClassCombobox.Items.AddRange(new object[] {
            "Program",
            "Class 150",
            "Class 300",
            "Class 600",
            "Class 900",
            "Class 1500",
            "Class 2500"});
            this.lineClassCombobox.Name = "lineClassCombobox";
            this.lineClassCombobox.NullText = "Program";
            this.lineClassCombobox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colInputMainLineStrLength
            // 
            this.colInputMainLineStrLength.AppearanceCell.Options.UseTextOptions = true;
            this.colInputMainLineStrLength.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colInputMainLineStrLength.AppearanceHeader.Options.UseTextOptions = true;
            this.colInputMainLineStrLength.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colInputMainLineStrLength.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colInputMainLineStrLength.Caption = "Main Line Length";
            this.colInputMainLineStrLength.ColumnEdit = this.repositoryItemTextEdit6;
            this.colInputMainLineStrLength.DisplayFormat.FormatString = "0.#";
            this.colInputMainLineStrLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInputMainLineStrLength.FieldName = "MainLineStraightLengthInput";
            this.colInputMainLineStrLength.Name = "colInputMainLineStrLength";
            this.colInputMainLineStrLength.Visible = true;
            this.colInputMainLineStrLength.VisibleIndex = 3;
            this.colInputMainLineStrLength.Width = 60;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            this.repositoryItemTextEdit6.NullText = "Program";
            this.repositoryItemTextEdit6.NullValuePrompt = "Program";
            this.repositoryItemTextEdit6.NullValuePromptShowForEmptyValue = true;
            // 
            // colBendCount
            // 
            this.colBendCount.AppearanceCell.Options.UseTextOptions = true;
            this.colBendCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBendCount.Caption = "Main Line Bend Count";
            this.colBendCount.ColumnEdit = this.repositoryItemTextEdit6;
            this.colBendCount.FieldName = "BendCountInput";
            this.colBendCount.Name = "colBendCount";
            this.colBendCount.Visible = true;
            this.colBendCount.VisibleIndex = 4;
            this.colBendCount.Width = 60;
            // 
            // colIncludeParallelUnitManifold
            // 
            this.colIncludeParallelUnitManifold.AppearanceCell.Options.UseTextOptions = true;
            this.colIncludeParallelUnitManifold.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colIncludeParallelUnitManifold.ColumnEdit = this.repositoryItemComboBox1;
            this.colIncludeParallelUnitManifold.FieldName = "IncludeParallelUnitManifold";
            this.colIncludeParallelUnitManifold.Name = "colIncludeParallelUnitManifold";
            this.colIncludeParallelUnitManifold.Visible = true;
            this.colIncludeParallelUnitManifold.VisibleIndex = 5;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Program",
            "Yes",
            "No"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colNozManDiam
            // 
            this.colNozManDiam.AppearanceCell.Options.UseTextOptions = true;
            this.colNozManDiam.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNozManDiam.Caption = "Parallel Nozzle Manifold Diameter";
            this.colNozManDiam.ColumnEdit = this.lineSizeLookupEdit;
            this.colNozManDiam.FieldName = "NozzleManifoldDiameterInput";
            this.colNozManDiam.Name = "colNozManDiam";
            this.colNozManDiam.Visible = true;
            this.colNozManDiam.VisibleIndex = 8;
            // 
            // colIncludeNozzleManifold
            // 
            this.colIncludeNozzleManifold.ColumnEdit = this.repositoryItemComboBox1;
            this.colIncludeNozzleManifold.FieldName = "IncludeNozzleManifold";
            this.colIncludeNozzleManifold.Name = "colIncludeNozzleManifold";
            this.colIncludeNozzleManifold.Visible = true;
            this.colIncludeNozzleManifold.VisibleIndex = 7;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.pipelineGridControl;
            this.gridView3.Name = "gridView3";
            // 
            // pipeLineViewModelBindingSource
            // 
            this.pipeLineViewModelBindingSource.DataSource = typeof(ValmeDor.ViewModels.PipeLineViewModel);
            // 
            // PipingInputControl
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.pipelineGridControl);
            this.Name = "PipingInputControl";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(810, 259);
            ((System.ComponentModel.ISupportInitialize)(this.pipelineGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipelineGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linePositionComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSizeLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipeMaterialEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineClassCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipeLineViewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Views.Grid.GridView pipelineGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colLineId;
        private DevExpress.XtraGrid.Columns.GridColumn colLinePosition;
        protected internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox linePositionComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colLineSize;
        protected internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lineSizeLookupEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial;
        protected internal ValmeDor.Controls.RepositoryItemMyLookUpEdit pipeMaterialEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colPaint;
        protected internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colInsulate;
        private DevExpress.XtraGrid.Columns.GridColumn colLineClassInput;
        protected internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox lineClassCombobox;
        private DevExpress.XtraGrid.Columns.GridColumn colInputMainLineStrLength;
        protected internal DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.BindingSource pipeLineViewModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBendCount;
        private DevExpress.XtraGrid.GridControl pipelineGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludeParallelUnitManifold;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colNozManDiam;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitManDiam;
        private DevExpress.XtraGrid.Columns.GridColumn colIncludeNozzleManifold;
    }
}
