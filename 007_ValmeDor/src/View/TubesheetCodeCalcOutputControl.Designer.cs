namespace ValmeDor.View
{
    partial class TubesheetCodeCalcOutputControl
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
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue4 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue5 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue6 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue7 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule8 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue8 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule9 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue9 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TubesheetCodeCalcOutputControl));
            this.colIsBendingStressOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBendingStress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsChannelTotalAxialStressOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colChannelTotalAxialStress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsTubeCompressionStressOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTubeCompressionStress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsTubeTensionOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTubeTensionStress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsShellAxialMembraneStressOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colShellAxialMembraneStress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsShellTotalAxialStressOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colShellTotalAxialStress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsTubeJointLoadOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTubeJointLoad = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsShellAxialBuclingStressOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colShellAxialBucklingStress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.casesGridControl = new DevExpress.XtraGrid.GridControl();
            this.tubesheetCalcCaseViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.casesGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.name1GridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pressureBand = new ValmeDor.Controls.MyGridBand();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTubeSidePressure = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand27 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShellSidePressure = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bendStressBand = new ValmeDor.Controls.MyGridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBendingStressAllowed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.axialMembBand = new ValmeDor.Controls.MyGridBand();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShellAxialMembraneStressAllowed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.name2GridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colName2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.axialBucklingBand = new ValmeDor.Controls.MyGridBand();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShellAxialBucklingStressAllowed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.shellTotalStressBand = new ValmeDor.Controls.MyGridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShellTotalAxialStressAllowed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.channelStressBand = new ValmeDor.Controls.MyGridBand();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colChannelTotalAxialStressAllowed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tubeStressBand = new ValmeDor.Controls.MyGridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTubeTensionStressAllowed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.name3GridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colName3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tubeBucklingBand = new ValmeDor.Controls.MyGridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTubeCompressionStressAllowed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tubeJointLoadBand = new ValmeDor.Controls.MyGridBand();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTubeJointLoadAllowed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLoadingCase = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.editBtn = new DevExpress.XtraBars.BarButtonItem();
            this.operatingCasesBtn = new DevExpress.XtraBars.BarButtonItem();
            this.showAllowableStressesBtn = new DevExpress.XtraBars.BarButtonItem();
            this.exportBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl = new ValmeDor.Controls.MyLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.casesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubesheetCalcCaseViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.casesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsBendingStressOK
            // 
            this.colIsBendingStressOK.FieldName = "IsBendingStressOK";
            this.colIsBendingStressOK.Name = "colIsBendingStressOK";
            // 
            // colBendingStress
            // 
            this.colBendingStress.AppearanceHeader.Options.UseTextOptions = true;
            this.colBendingStress.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colBendingStress.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBendingStress.DisplayFormat.FormatString = "N1";
            this.colBendingStress.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBendingStress.FieldName = "TubesheetBendingStress";
            this.colBendingStress.MinWidth = 75;
            this.colBendingStress.Name = "colBendingStress";
            this.colBendingStress.Visible = true;
            // 
            // colIsChannelTotalAxialStressOK
            // 
            this.colIsChannelTotalAxialStressOK.FieldName = "IsChannelTotalAxialStressOK";
            this.colIsChannelTotalAxialStressOK.Name = "colIsChannelTotalAxialStressOK";
            // 
            // colChannelTotalAxialStress
            // 
            this.colChannelTotalAxialStress.AppearanceHeader.Options.UseTextOptions = true;
            this.colChannelTotalAxialStress.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colChannelTotalAxialStress.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colChannelTotalAxialStress.DisplayFormat.FormatString = "N1";
            this.colChannelTotalAxialStress.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colChannelTotalAxialStress.FieldName = "ChannelTotalAxialStress";
            this.colChannelTotalAxialStress.MinWidth = 75;
            this.colChannelTotalAxialStress.Name = "colChannelTotalAxialStress";
            this.colChannelTotalAxialStress.Visible = true;
            // 
            // colIsTubeCompressionStressOK
            // 
            this.colIsTubeCompressionStressOK.FieldName = "IsTubeBucklingStressOK";
            this.colIsTubeCompressionStressOK.Name = "colIsTubeCompressionStressOK";
            // 
            // colTubeCompressionStress
            // 
            this.colTubeCompressionStress.AppearanceHeader.Options.UseTextOptions = true;
            this.colTubeCompressionStress.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colTubeCompressionStress.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTubeCompressionStress.DisplayFormat.FormatString = "N1";
            this.colTubeCompressionStress.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTubeCompressionStress.FieldName = "TubeBucklingStress";
            this.colTubeCompressionStress.MinWidth = 75;
            this.colTubeCompressionStress.Name = "colTubeCompressionStress";
            this.colTubeCompressionStress.Visible = true;
            // 
            // colIsTubeTensionOK
            // 
            this.colIsTubeTensionOK.FieldName = "IsTubeTensionOK";
            this.colIsTubeTensionOK.Name = "colIsTubeTensionOK";
            // 
            // colTubeTensionStress
            // 
            this.colTubeTensionStress.AppearanceHeader.Options.UseTextOptions = true;
            this.colTubeTensionStress.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colTubeTensionStress.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTubeTensionStress.DisplayFormat.FormatString = "N1";
            this.colTubeTensionStress.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTubeTensionStress.FieldName = "TubeStress";
            this.colTubeTensionStress.MinWidth = 75;
            this.colTubeTensionStress.Name = "colTubeTensionStress";
            this.colTubeTensionStress.Visible = true;
            // 
            // colIsShellAxialMembraneStressOK
            // 
            this.colIsShellAxialMembraneStressOK.FieldName = "IsShellAxialMembraneStressOK";
            this.colIsShellAxialMembraneStressOK.Name = "colIsShellAxialMembraneStressOK";
            // 
            // colShellAxialMembraneStress
            // 
            this.colShellAxialMembraneStress.AppearanceHeader.Options.UseTextOptions = true;
            this.colShellAxialMembraneStress.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colShellAxialMembraneStress.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colShellAxialMembraneStress.DisplayFormat.FormatString = "N1";
            this.colShellAxialMembraneStress.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShellAxialMembraneStress.FieldName = "ShellAxialMembraneStress";
            this.colShellAxialMembraneStress.MinWidth = 75;
            this.colShellAxialMembraneStress.Name = "colShellAxialMembraneStress";
            this.colShellAxialMembraneStress.Visible = true;
            // 
            // colIsShellTotalAxialStressOK
            // 
            this.colIsShellTotalAxialStressOK.FieldName = "IsShellTotalAxialStressOK";
            this.colIsShellTotalAxialStressOK.Name = "colIsShellTotalAxialStressOK";
            // 
            // colShellTotalAxialStress
            // 
            this.colShellTotalAxialStress.AppearanceHeader.Options.UseTextOptions = true;
            this.colShellTotalAxialStress.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colShellTotalAxialStress.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colShellTotalAxialStress.DisplayFormat.FormatString = "N1";
            this.colShellTotalAxialStress.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShellTotalAxialStress.FieldName = "ShellTotalAxialStress";
            this.colShellTotalAxialStress.MinWidth = 75;
            this.colShellTotalAxialStress.Name = "colShellTotalAxialStress";
            this.colShellTotalAxialStress.Visible = true;
            // 
            // colIsTubeJointLoadOK
            // 
            this.colIsTubeJointLoadOK.FieldName = "IsTubeJointLoadOK";
            this.colIsTubeJointLoadOK.Name = "colIsTubeJointLoadOK";
            // 
            // colTubeJointLoad
            // 
            this.colTubeJointLoad.AppearanceHeader.Options.UseTextOptions = true;
            this.colTubeJointLoad.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colTubeJointLoad.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTubeJointLoad.DisplayFormat.FormatString = "N1";
            this.colTubeJointLoad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTubeJointLoad.FieldName = "TubeJointLoad";
            this.colTubeJointLoad.MinWidth = 75;
            this.colTubeJointLoad.Name = "colTubeJointLoad";
            this.colTubeJointLoad.Visible = true;
            // 
            // colIsShellAxialBuclingStressOK
            // 
            this.colIsShellAxialBuclingStressOK.FieldName = "IsShellAxialBuclingStressOK";
            this.colIsShellAxialBuclingStressOK.Name = "colIsShellAxialBuclingStressOK";
            this.colIsShellAxialBuclingStressOK.Visible = true;
            // 
            // colShellAxialBucklingStress
            // 
            this.colShellAxialBucklingStress.DisplayFormat.FormatString = "N1";
            this.colShellAxialBucklingStress.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShellAxialBucklingStress.FieldName = "ShellAxialBucklingStress";
            this.colShellAxialBucklingStress.Name = "colShellAxialBucklingStress";
            this.colShellAxialBucklingStress.Visible = true;
            // 
            // casesGridControl
            // 
            this.casesGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.casesGridControl.DataSource = this.tubesheetCalcCaseViewModelBindingSource;
            this.casesGridControl.Location = new System.Drawing.Point(0, 55);
            this.casesGridControl.LookAndFeel.SkinName = "Office 2013";
            this.casesGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.casesGridControl.MainView = this.casesGridView;
            this.casesGridControl.Name = "casesGridControl";
            this.casesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.casesGridControl.Size = new System.Drawing.Size(1892, 272);
            this.casesGridControl.TabIndex = 0;
            this.casesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.casesGridView});
            // 
            // tubesheetCalcCaseViewModelBindingSource
            // 
            this.tubesheetCalcCaseViewModelBindingSource.DataSource = typeof(ValmeDor.ViewModels.TubesheetCodeCalcCaseViewModel);
            // 
            // casesGridView
            // 
            this.casesGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.name1GridBand,
            this.pressureBand,
            this.bendStressBand,
            this.axialMembBand,
            this.name2GridBand,
            this.axialBucklingBand,
            this.shellTotalStressBand,
            this.channelStressBand,
            this.tubeStressBand,
            this.name3GridBand,
            this.tubeBucklingBand,
            this.tubeJointLoadBand});
            this.casesGridView.ColumnPanelRowHeight = 20;
            this.casesGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colName,
            this.colBendingStress,
            this.colBendingStressAllowed,
            this.colTubeTensionStress,
            this.colTubeTensionStressAllowed,
            this.colTubeCompressionStress,
            this.colTubeCompressionStressAllowed,
            this.colShellTotalAxialStress,
            this.colShellTotalAxialStressAllowed,
            this.colShellAxialMembraneStress,
            this.colShellAxialMembraneStressAllowed,
            this.colChannelTotalAxialStress,
            this.colChannelTotalAxialStressAllowed,
            this.colTubeJointLoad,
            this.colTubeJointLoadAllowed,
            this.colIsBendingStressOK,
            this.colIsChannelTotalAxialStressOK,
            this.colIsShellAxialMembraneStressOK,
            this.colIsShellTotalAxialStressOK,
            this.colIsTubeCompressionStressOK,
            this.colIsTubeJointLoadOK,
            this.colIsTubeTensionOK,
            this.colLoadingCase,
            this.colIsShellAxialBuclingStressOK,
            this.colShellAxialBucklingStress,
            this.colShellAxialBucklingStressAllowed,
            this.colShellSidePressure,
            this.colTubeSidePressure,
            this.colName2,
            this.colName3});
            this.casesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridFormatRule1.Column = this.colIsBendingStressOK;
            gridFormatRule1.ColumnApplyTo = this.colBendingStress;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colIsChannelTotalAxialStressOK;
            gridFormatRule2.ColumnApplyTo = this.colChannelTotalAxialStress;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = "False";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.Column = this.colIsTubeCompressionStressOK;
            gridFormatRule3.ColumnApplyTo = this.colTubeCompressionStress;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleValue3.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue3.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue3.Appearance.Options.UseFont = true;
            formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue3.Value1 = "False";
            gridFormatRule3.Rule = formatConditionRuleValue3;
            gridFormatRule4.Column = this.colIsTubeTensionOK;
            gridFormatRule4.ColumnApplyTo = this.colTubeTensionStress;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleValue4.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue4.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue4.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue4.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue4.Appearance.Options.UseFont = true;
            formatConditionRuleValue4.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue4.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue4.Value1 = "False";
            gridFormatRule4.Rule = formatConditionRuleValue4;
            gridFormatRule5.Column = this.colIsShellAxialMembraneStressOK;
            gridFormatRule5.ColumnApplyTo = this.colShellAxialMembraneStress;
            gridFormatRule5.Name = "Format4";
            formatConditionRuleValue5.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue5.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue5.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue5.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue5.Appearance.Options.UseFont = true;
            formatConditionRuleValue5.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue5.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue5.Value1 = "False";
            gridFormatRule5.Rule = formatConditionRuleValue5;
            gridFormatRule6.Column = this.colIsShellTotalAxialStressOK;
            gridFormatRule6.ColumnApplyTo = this.colShellTotalAxialStress;
            gridFormatRule6.Name = "Format5";
            formatConditionRuleValue6.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue6.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue6.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue6.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue6.Appearance.Options.UseFont = true;
            formatConditionRuleValue6.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue6.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue6.Value1 = "False";
            gridFormatRule6.Rule = formatConditionRuleValue6;
            gridFormatRule7.Column = this.colIsTubeJointLoadOK;
            gridFormatRule7.ColumnApplyTo = this.colTubeJointLoad;
            gridFormatRule7.Name = "Format6";
            formatConditionRuleValue7.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue7.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue7.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue7.Appearance.Options.UseFont = true;
            formatConditionRuleValue7.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue7.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue7.Value1 = "False";
            gridFormatRule7.Rule = formatConditionRuleValue7;
            gridFormatRule8.Column = this.colIsTubeJointLoadOK;
            gridFormatRule8.ColumnApplyTo = this.colTubeJointLoad;
            gridFormatRule8.Name = "Format7";
            formatConditionRuleValue8.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue8.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue8.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue8.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue8.Appearance.Options.UseFont = true;
            formatConditionRuleValue8.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue8.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue8.Value1 = "False";
            gridFormatRule8.Rule = formatConditionRuleValue8;
            gridFormatRule9.Column = this.colIsShellAxialBuclingStressOK;
            gridFormatRule9.ColumnApplyTo = this.colShellAxialBucklingStress;
            gridFormatRule9.Name = "Format8";
            formatConditionRuleValue9.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue9.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue9.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue9.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue9.Appearance.Options.UseFont = true;
            formatConditionRuleValue9.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue9.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue9.Value1 = false;
            gridFormatRule9.Rule = formatConditionRuleValue9;
            this.casesGridView.FormatRules.Add(gridFormatRule1);
            this.casesGridView.FormatRules.Add(gridFormatRule2);
            this.casesGridView.FormatRules.Add(gridFormatRule3);
            this.casesGridView.FormatRules.Add(gridFormatRule4);
            this.casesGridView.FormatRules.Add(gridFormatRule5);
            this.casesGridView.FormatRules.Add(gridFormatRule6);
            this.casesGridView.FormatRules.Add(gridFormatRule7);
            this.casesGridView.FormatRules.Add(gridFormatRule8);
            this.casesGridView.FormatRules.Add(gridFormatRule9);
            this.casesGridView.GridControl = this.casesGridControl;
            this.casesGridView.MinBandPanelRowCount = 2;
            this.casesGridView.Name = "casesGridView";
            this.casesGridView.OptionsBehavior.Editable = false;
            this.casesGridView.OptionsBehavior.ReadOnly = true;
            this.casesGridView.OptionsCustomization.AllowColumnMoving = false;
            this.casesGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.casesGridView.OptionsMenu.EnableColumnMenu = false;
            this.casesGridView.OptionsPrint.AllowMultilineHeaders = true;
            this.casesGridView.OptionsPrint.AutoWidth = false;
            this.casesGridView.OptionsPrint.PrintHeader = false;
            this.casesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.casesGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.casesGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.casesGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.casesGridView.OptionsView.ColumnAutoWidth = false;
            this.casesGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.casesGridView.OptionsView.ShowColumnHeaders = false;
            this.casesGridView.OptionsView.ShowGroupPanel = false;
            this.casesGridView.OptionsView.ShowIndicator = false;
            this.casesGridView.ViewCaption = "Fixed Tubesheet Calculation Results";
            // 
            // name1GridBand
            // 
            this.name1GridBand.Caption = "Loading Case";
            this.name1GridBand.Columns.Add(this.colName);
            this.name1GridBand.Name = "name1GridBand";
            this.name1GridBand.VisibleIndex = 0;
            this.name1GridBand.Width = 170;
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colName.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 100;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.Width = 170;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // pressureBand
            // 
            this.pressureBand.AppearanceHeader.Options.UseTextOptions = true;
            this.pressureBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pressureBand.Caption = "Pressure\n[]";
            this.pressureBand.CaptionWithoutUom = "Pressure";
            this.pressureBand.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand26,
            this.gridBand27});
            this.pressureBand.Name = "pressureBand";
            this.pressureBand.Uom = null;
            this.pressureBand.VisibleIndex = 1;
            this.pressureBand.Width = 140;
            // 
            // gridBand26
            // 
            this.gridBand26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand26.Caption = "Tubeside";
            this.gridBand26.Columns.Add(this.colTubeSidePressure);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.VisibleIndex = 0;
            // 
            // colTubeSidePressure
            // 
            this.colTubeSidePressure.DisplayFormat.FormatString = "0.###";
            this.colTubeSidePressure.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTubeSidePressure.FieldName = "TubeSidePressure";
            this.colTubeSidePressure.Name = "colTubeSidePressure";
            this.colTubeSidePressure.Visible = true;
            this.colTubeSidePressure.Width = 70;
            // 
            // gridBand27
            // 
            this.gridBand27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand27.Caption = "Shellside";
            this.gridBand27.Columns.Add(this.colShellSidePressure);
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.VisibleIndex = 1;
            // 
            // colShellSidePressure
            // 
            this.colShellSidePressure.DisplayFormat.FormatString = "0.###";
            this.colShellSidePressure.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShellSidePressure.FieldName = "ShellSidePressure";
            this.colShellSidePressure.Name = "colShellSidePressure";
            this.colShellSidePressure.Visible = true;
            this.colShellSidePressure.Width = 70;
            // 
            // bendStressBand
            // 
            this.bendStressBand.AppearanceHeader.Options.UseTextOptions = true;
            this.bendStressBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bendStressBand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bendStressBand.Caption = "Tubesheet Bending Stress\n[]";
            this.bendStressBand.CaptionWithoutUom = "Tubesheet Bending Stress";
            this.bendStressBand.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand10,
            this.gridBand11});
            this.bendStressBand.Name = "bendStressBand";
            this.bendStressBand.Uom = null;
            this.bendStressBand.VisibleIndex = 2;
            this.bendStressBand.Width = 150;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "Calculated";
            this.gridBand10.Columns.Add(this.colBendingStress);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 0;
            this.gridBand10.Width = 75;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "Allowed";
            this.gridBand11.Columns.Add(this.colBendingStressAllowed);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 1;
            this.gridBand11.Width = 75;
            // 
            // colBendingStressAllowed
            // 
            this.colBendingStressAllowed.AppearanceHeader.Options.UseTextOptions = true;
            this.colBendingStressAllowed.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colBendingStressAllowed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBendingStressAllowed.DisplayFormat.FormatString = "N1";
            this.colBendingStressAllowed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBendingStressAllowed.FieldName = "TubesheetBendingStressAllowed";
            this.colBendingStressAllowed.MinWidth = 75;
            this.colBendingStressAllowed.Name = "colBendingStressAllowed";
            this.colBendingStressAllowed.Visible = true;
            // 
            // axialMembBand
            // 
            this.axialMembBand.AppearanceHeader.Options.UseTextOptions = true;
            this.axialMembBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.axialMembBand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.axialMembBand.Caption = "Shell Axial Membrane Stress\n[]";
            this.axialMembBand.CaptionWithoutUom = "Shell Axial Membrane Stress";
            this.axialMembBand.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand18,
            this.gridBand19});
            this.axialMembBand.Name = "axialMembBand";
            this.axialMembBand.Uom = null;
            this.axialMembBand.VisibleIndex = 3;
            this.axialMembBand.Width = 150;
            // 
            // gridBand18
            // 
            this.gridBand18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand18.Caption = "Calculated";
            this.gridBand18.Columns.Add(this.colShellAxialMembraneStress);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.VisibleIndex = 0;
            this.gridBand18.Width = 75;
            // 
            // gridBand19
            // 
            this.gridBand19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand19.Caption = "Allowed";
            this.gridBand19.Columns.Add(this.colShellAxialMembraneStressAllowed);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.VisibleIndex = 1;
            this.gridBand19.Width = 75;
            // 
            // colShellAxialMembraneStressAllowed
            // 
            this.colShellAxialMembraneStressAllowed.AppearanceHeader.Options.UseTextOptions = true;
            this.colShellAxialMembraneStressAllowed.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colShellAxialMembraneStressAllowed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colShellAxialMembraneStressAllowed.DisplayFormat.FormatString = "N1";
            this.colShellAxialMembraneStressAllowed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShellAxialMembraneStressAllowed.FieldName = "ShellAxialMembraneStressAllowed";
            this.colShellAxialMembraneStressAllowed.MinWidth = 75;
            this.colShellAxialMembraneStressAllowed.Name = "colShellAxialMembraneStressAllowed";
            this.colShellAxialMembraneStressAllowed.Visible = true;
            // 
            // name2GridBand
            // 
            this.name2GridBand.Caption = "Loading Case";
            this.name2GridBand.Columns.Add(this.colName2);
            this.name2GridBand.Name = "name2GridBand";
            this.name2GridBand.Visible = false;
            this.name2GridBand.VisibleIndex = -1;
            this.name2GridBand.Width = 170;
            // 
            // colName2
            // 
            this.colName2.Caption = "Name";
            this.colName2.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            this.colName2.Width = 170;
            // 
            // axialBucklingBand
            // 
            this.axialBucklingBand.AppearanceHeader.Options.UseTextOptions = true;
            this.axialBucklingBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.axialBucklingBand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.axialBucklingBand.Caption = "Shell Axial Buckling Stress\n[]";
            this.axialBucklingBand.CaptionWithoutUom = "Shell Axial Buckling Stress";
            this.axialBucklingBand.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand24,
            this.gridBand25});
            this.axialBucklingBand.Name = "axialBucklingBand";
            this.axialBucklingBand.Uom = null;
            this.axialBucklingBand.VisibleIndex = 4;
            this.axialBucklingBand.Width = 150;
            // 
            // gridBand24
            // 
            this.gridBand24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand24.Caption = "Calculated";
            this.gridBand24.Columns.Add(this.colShellAxialBucklingStress);
            this.gridBand24.MinWidth = 75;
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.VisibleIndex = 0;
            this.gridBand24.Width = 75;
            // 
            // gridBand25
            // 
            this.gridBand25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand25.Caption = "Allowed";
            this.gridBand25.Columns.Add(this.colShellAxialBucklingStressAllowed);
            this.gridBand25.MinWidth = 75;
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.VisibleIndex = 1;
            this.gridBand25.Width = 75;
            // 
            // colShellAxialBucklingStressAllowed
            // 
            this.colShellAxialBucklingStressAllowed.DisplayFormat.FormatString = "N1";
            this.colShellAxialBucklingStressAllowed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShellAxialBucklingStressAllowed.FieldName = "ShellAxialBucklingStressAllowed";
            this.colShellAxialBucklingStressAllowed.Name = "colShellAxialBucklingStressAllowed";
            this.colShellAxialBucklingStressAllowed.Visible = true;
            // 
            // shellTotalStressBand
            // 
            this.shellTotalStressBand.AppearanceHeader.Options.UseTextOptions = true;
            this.shellTotalStressBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.shellTotalStressBand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.shellTotalStressBand.Caption = "Shell Total Axial Stress\n[]";
            this.shellTotalStressBand.CaptionWithoutUom = "Shell Total Axial Stress";
            this.shellTotalStressBand.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand16,
            this.gridBand17});
            this.shellTotalStressBand.Name = "shellTotalStressBand";
            this.shellTotalStressBand.Uom = null;
            this.shellTotalStressBand.VisibleIndex = 5;
            this.shellTotalStressBand.Width = 150;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Caption = "Calculated";
            this.gridBand16.Columns.Add(this.colShellTotalAxialStress);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 0;
            this.gridBand16.Width = 75;
            // 
            // gridBand17
            // 
            this.gridBand17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand17.Caption = "Allowed";
            this.gridBand17.Columns.Add(this.colShellTotalAxialStressAllowed);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 1;
            this.gridBand17.Width = 75;
            // 
            // colShellTotalAxialStressAllowed
            // 
            this.colShellTotalAxialStressAllowed.AppearanceHeader.Options.UseTextOptions = true;
            this.colShellTotalAxialStressAllowed.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colShellTotalAxialStressAllowed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colShellTotalAxialStressAllowed.DisplayFormat.FormatString = "N1";
            this.colShellTotalAxialStressAllowed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShellTotalAxialStressAllowed.FieldName = "ShellTotalAxialStressAllowed";
            this.colShellTotalAxialStressAllowed.MinWidth = 75;
            this.colShellTotalAxialStressAllowed.Name = "colShellTotalAxialStressAllowed";
            this.colShellTotalAxialStressAllowed.Visible = true;
            // 
            // channelStressBand
            // 
            this.channelStressBand.AppearanceHeader.Options.UseTextOptions = true;
            this.channelStressBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.channelStressBand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.channelStressBand.Caption = "Channel Total Axial Stress\n[]";
            this.channelStressBand.CaptionWithoutUom = "Channel Total Axial Stress";
            this.channelStressBand.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand20,
            this.gridBand21});
            this.channelStressBand.Name = "channelStressBand";
            this.channelStressBand.Uom = null;
            this.channelStressBand.VisibleIndex = 6;
            this.channelStressBand.Width = 150;
            // 
            // gridBand20
            // 
            this.gridBand20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand20.Caption = "Calculated";
            this.gridBand20.Columns.Add(this.colChannelTotalAxialStress);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.VisibleIndex = 0;
            this.gridBand20.Width = 75;
            // 
            // gridBand21
            // 
            this.gridBand21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand21.Caption = "Allowed";
            this.gridBand21.Columns.Add(this.colChannelTotalAxialStressAllowed);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.VisibleIndex = 1;
            this.gridBand21.Width = 75;
            // 
            // colChannelTotalAxialStressAllowed
            // 
            this.colChannelTotalAxialStressAllowed.AppearanceHeader.Options.UseTextOptions = true;
            this.colChannelTotalAxialStressAllowed.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colChannelTotalAxialStressAllowed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colChannelTotalAxialStressAllowed.DisplayFormat.FormatString = "N1";
            this.colChannelTotalAxialStressAllowed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colChannelTotalAxialStressAllowed.FieldName = "ChannelTotalAxialStressAllowed";
            this.colChannelTotalAxialStressAllowed.MinWidth = 75;
            this.colChannelTotalAxialStressAllowed.Name = "colChannelTotalAxialStressAllowed";
            this.colChannelTotalAxialStressAllowed.Visible = true;
            // 
            // tubeStressBand
            // 
            this.tubeStressBand.AppearanceHeader.Options.UseTextOptions = true;
            this.tubeStressBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tubeStressBand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tubeStressBand.Caption = "Tube Stress\n[]";
            this.tubeStressBand.CaptionWithoutUom = "Tube Stress";
            this.tubeStressBand.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand12,
            this.gridBand13});
            this.tubeStressBand.Name = "tubeStressBand";
            this.tubeStressBand.Uom = null;
            this.tubeStressBand.VisibleIndex = 7;
            this.tubeStressBand.Width = 150;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "Calculated";
            this.gridBand12.Columns.Add(this.colTubeTensionStress);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 0;
            this.gridBand12.Width = 75;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "Allowed";
            this.gridBand13.Columns.Add(this.colTubeTensionStressAllowed);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 1;
            this.gridBand13.Width = 75;
            // 
            // colTubeTensionStressAllowed
            // 
            this.colTubeTensionStressAllowed.AppearanceHeader.Options.UseTextOptions = true;
            this.colTubeTensionStressAllowed.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colTubeTensionStressAllowed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTubeTensionStressAllowed.DisplayFormat.FormatString = "N1";
            this.colTubeTensionStressAllowed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTubeTensionStressAllowed.FieldName = "TubeStressAllowed";
            this.colTubeTensionStressAllowed.MinWidth = 75;
            this.colTubeTensionStressAllowed.Name = "colTubeTensionStressAllowed";
            this.colTubeTensionStressAllowed.Visible = true;
            // 
            // name3GridBand
            // 
            this.name3GridBand.Caption = "Loading Case";
            this.name3GridBand.Columns.Add(this.colName3);
            this.name3GridBand.Name = "name3GridBand";
            this.name3GridBand.Visible = false;
            this.name3GridBand.VisibleIndex = -1;
            this.name3GridBand.Width = 170;
            // 
            // colName3
            // 
            this.colName3.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.Visible = true;
            this.colName3.Width = 170;
            // 
            // tubeBucklingBand
            // 
            this.tubeBucklingBand.AppearanceHeader.Options.UseTextOptions = true;
            this.tubeBucklingBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tubeBucklingBand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tubeBucklingBand.Caption = "Tube Buckling Stress\n[]";
            this.tubeBucklingBand.CaptionWithoutUom = "Tube Buckling Stress";
            this.tubeBucklingBand.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand14,
            this.gridBand15});
            this.tubeBucklingBand.Name = "tubeBucklingBand";
            this.tubeBucklingBand.Uom = null;
            this.tubeBucklingBand.VisibleIndex = 8;
            this.tubeBucklingBand.Width = 150;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Caption = "Calculated";
            this.gridBand14.Columns.Add(this.colTubeCompressionStress);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 0;
            this.gridBand14.Width = 75;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "Allowed";
            this.gridBand15.Columns.Add(this.colTubeCompressionStressAllowed);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 1;
            this.gridBand15.Width = 75;
            // 
            // colTubeCompressionStressAllowed
            // 
            this.colTubeCompressionStressAllowed.AppearanceHeader.Options.UseTextOptions = true;
            this.colTubeCompressionStressAllowed.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colTubeCompressionStressAllowed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTubeCompressionStressAllowed.DisplayFormat.FormatString = "N1";
            this.colTubeCompressionStressAllowed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTubeCompressionStressAllowed.FieldName = "TubeBucklingStressAllowed";
            this.colTubeCompressionStressAllowed.MinWidth = 75;
            this.colTubeCompressionStressAllowed.Name = "colTubeCompressionStressAllowed";
            this.colTubeCompressionStressAllowed.Visible = true;
            // 
            // tubeJointLoadBand
            // 
            this.tubeJointLoadBand.AppearanceHeader.Options.UseTextOptions = true;
            this.tubeJointLoadBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tubeJointLoadBand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tubeJointLoadBand.Caption = "Tube Joint Load\n[]";
            this.tubeJointLoadBand.CaptionWithoutUom = "Tube Joint Load";
            this.tubeJointLoadBand.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand22,
            this.gridBand23});
            this.tubeJointLoadBand.Name = "tubeJointLoadBand";
            this.tubeJointLoadBand.Uom = null;
            this.tubeJointLoadBand.VisibleIndex = 9;
            this.tubeJointLoadBand.Width = 150;
            // 
            // gridBand22
            // 
            this.gridBand22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand22.Caption = "Calculated";
            this.gridBand22.Columns.Add(this.colTubeJointLoad);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.VisibleIndex = 0;
            this.gridBand22.Width = 75;
            // 
            // gridBand23
            // 
            this.gridBand23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand23.Caption = "Allowed";
            this.gridBand23.Columns.Add(this.colTubeJointLoadAllowed);
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.VisibleIndex = 1;
            this.gridBand23.Width = 75;
            // 
            // colTubeJointLoadAllowed
            // 
            this.colTubeJointLoadAllowed.AppearanceHeader.Options.UseTextOptions = true;
            this.colTubeJointLoadAllowed.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colTubeJointLoadAllowed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTubeJointLoadAllowed.DisplayFormat.FormatString = "N1";
            this.colTubeJointLoadAllowed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTubeJointLoadAllowed.FieldName = "TubeJointLoadAllowed";
            this.colTubeJointLoadAllowed.MinWidth = 75;
            this.colTubeJointLoadAllowed.Name = "colTubeJointLoadAllowed";
            this.colTubeJointLoadAllowed.Visible = true;
            // 
            // colLoadingCase
            // 
            this.colLoadingCase.AppearanceCell.Options.UseTextOptions = true;
            this.colLoadingCase.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLoadingCase.AppearanceHeader.Options.UseTextOptions = true;
            this.colLoadingCase.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLoadingCase.FieldName = "LoadingCase";
            this.colLoadingCase.Name = "colLoadingCase";
            this.colLoadingCase.Visible = true;
            this.colLoadingCase.Width = 36;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.editBtn,
            this.operatingCasesBtn,
            this.showAllowableStressesBtn,
            this.exportBtn});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.operatingCasesBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.showAllowableStressesBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportBtn)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.Text = "Main menu";
            // 
            // editBtn
            // 
            this.editBtn.Caption = "Edit Tubesheet Assembly";
            this.editBtn.Id = 0;
            this.editBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editBtn.ImageOptions.SvgImage")));
            this.editBtn.Name = "editBtn";
            this.editBtn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // operatingCasesBtn
            // 
            this.operatingCasesBtn.Caption = "Operating (Thermal Expansion) Cases";
            this.operatingCasesBtn.Id = 2;
            this.operatingCasesBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("operatingCasesBtn.ImageOptions.SvgImage")));
            this.operatingCasesBtn.Name = "operatingCasesBtn";
            this.operatingCasesBtn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // showAllowableStressesBtn
            // 
            this.showAllowableStressesBtn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.showAllowableStressesBtn.Caption = "Show Allowable Stresses";
            this.showAllowableStressesBtn.Id = 3;
            this.showAllowableStressesBtn.Name = "showAllowableStressesBtn";
            // 
            // exportBtn
            // 
            this.exportBtn.Caption = "Export";
            this.exportBtn.Id = 4;
            this.exportBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("exportBtn.ImageOptions.SvgImage")));
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1892, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 327);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1892, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 303);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1892, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 303);
            // 
            // labelControl
            // 
            this.labelControl.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl.Appearance.Options.UseFont = true;
            this.labelControl.Location = new System.Drawing.Point(0, 31);
            this.labelControl.Margin = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.labelControl.Name = "labelControl";
            this.labelControl.Padding = new System.Windows.Forms.Padding(16, 0, 0, 3);
            this.labelControl.Size = new System.Drawing.Size(333, 20);
            this.labelControl.TabIndex = 5;
            this.labelControl.Text = "Tubesheet - ASME Section VIII Division 1, Part UHX";
            this.labelControl.UseMnemonic = false;
            // 
            // TubesheetCodeCalcOutputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl);
            this.Controls.Add(this.casesGridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TubesheetCodeCalcOutputControl";
            this.Size = new System.Drawing.Size(1892, 327);
            ((System.ComponentModel.ISupportInitialize)(this.casesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tubesheetCalcCaseViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.casesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl casesGridControl;
        private System.Windows.Forms.BindingSource tubesheetCalcCaseViewModelBindingSource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView casesGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLoadingCase;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBendingStress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBendingStressAllowed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTubeTensionStress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTubeTensionStressAllowed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTubeCompressionStress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTubeCompressionStressAllowed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShellTotalAxialStress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShellTotalAxialStressAllowed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShellAxialMembraneStress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShellAxialMembraneStressAllowed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colChannelTotalAxialStress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colChannelTotalAxialStressAllowed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTubeJointLoad;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTubeJointLoadAllowed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsBendingStressOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsChannelTotalAxialStressOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsShellAxialMembraneStressOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsShellTotalAxialStressOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsTubeCompressionStressOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsTubeJointLoadOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsTubeTensionOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShellAxialBucklingStress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShellAxialBucklingStressAllowed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsShellAxialBuclingStressOK;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem editBtn;
        private DevExpress.XtraBars.BarButtonItem operatingCasesBtn;
        private DevExpress.XtraBars.BarButtonItem showAllowableStressesBtn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTubeSidePressure;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShellSidePressure;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName2;
        private DevExpress.XtraBars.BarButtonItem exportBtn;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand name1GridBand;
        private ValmeDor.Controls.MyGridBand pressureBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand27;
        private ValmeDor.Controls.MyGridBand bendStressBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private ValmeDor.Controls.MyGridBand axialMembBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private ValmeDor.Controls.MyGridBand axialBucklingBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand name2GridBand;
        private ValmeDor.Controls.MyGridBand shellTotalStressBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private ValmeDor.Controls.MyGridBand channelStressBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand name3GridBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName3;
        private ValmeDor.Controls.MyGridBand tubeStressBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private ValmeDor.Controls.MyGridBand tubeBucklingBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private ValmeDor.Controls.MyGridBand tubeJointLoadBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private ValmeDor.Controls.MyLabelControl labelControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    }
}
