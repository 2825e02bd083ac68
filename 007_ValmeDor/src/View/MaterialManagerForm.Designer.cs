namespace ValmeDor.View {
    partial class MaterialManagerForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn colAddenda1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup matSetsGroup;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem closeBtn;
        private DevExpress.XtraBars.BarStaticItem statusBarText;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarEditItem uomSetEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox uomSetComboBoxEdit;
        private Controls.RepositoryItemMyComboBoxEdit repositoryItemMyComboBoxEdit1;
        private DevExpress.XtraBars.BarEditItem currencyEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox currencyComboBox;
        private DevExpress.XtraGrid.GridControl materialsGridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView matGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNonFerrous;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCladMaterial;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWeldedTubeId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWeldedTubeCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSeamlessTubeId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSeamlessTubeCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPlateId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPlateCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colForgingId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colForgingCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSeamlessPipeId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSeamlessPipeCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWeldMaterialCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLowFinCostAdder;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRelativeDensity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colModulusMatId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit modulusEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFlangeMaterialGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHtriMaterial;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit htriMaterialCheckedComboBoxEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDisplayRank;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit asmeTable1AGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTubeGeometry;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colThermalExpansionAlloyId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit thermalExpansionEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSlipOnFlangePricing;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWeldNeckFlangePricing;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLongWeldNeckFlangePricing;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEqualBoreFlangePricing;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHeavyBarrelFlangePricing;
        private DevExpress.XtraBars.BarButtonItem addMaterialBtn;
        private DevExpress.XtraBars.BarButtonItem deleteMaterialBtn;
        private DevExpress.XtraBars.BarButtonItem duplicateMaterialBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup selectedMaterialGroup;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCO2e_Factor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBlindFlangePricing;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand CO2eFactor;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNozzleForgingId;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand ThermalExpansionAlloyGroup;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.BindingSource bindingSource1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialManagerForm));
            this.colAddenda1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.closeBtn = new DevExpress.XtraBars.BarButtonItem();
            this.statusBarText = new DevExpress.XtraBars.BarStaticItem();
            this.uomSetEditItem = new DevExpress.XtraBars.BarEditItem();
            this.uomSetComboBoxEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.currencyEditItem = new DevExpress.XtraBars.BarEditItem();
            this.currencyComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.addMaterialBtn = new DevExpress.XtraBars.BarButtonItem();
            this.deleteMaterialBtn = new DevExpress.XtraBars.BarButtonItem();
            this.duplicateMaterialBtn = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.selectedMaterialGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemMyComboBoxEdit1 = new ValmeDor.Controls.RepositoryItemMyComboBoxEdit();
            this.matSetsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.materialsGridControl = new DevExpress.XtraGrid.GridControl();
            this.matGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHtriMaterial = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.htriMaterialCheckedComboBoxEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colNonFerrous = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCladMaterial = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCO2e_Factor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWeldedTubeId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.asmeTable1AGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWeldedTubeCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSeamlessTubeId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSeamlessTubeCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTubeGeometry = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPlateId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPlateCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colForgingId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colForgingCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSeamlessPipeId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSeamlessPipeCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSlipOnFlangePricing = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWeldNeckFlangePricing = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBlindFlangePricing = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLongWeldNeckFlangePricing = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHeavyBarrelFlangePricing = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEqualBoreFlangePricing = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWeldMaterialCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLowFinCostAdder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRelativeDensity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colModulusMatId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.modulusEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colThermalExpansionAlloyId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.thermalExpansionEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colFlangeMaterialGroup = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDisplayRank = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colNozzleForgingId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CO2eFactor = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ThermalExpansionAlloyGroup = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uomSetComboBoxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyComboBoxEdit1)).BeginInit();
            this.statusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.materialsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.matGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htriMaterialCheckedComboBoxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.asmeTable1AGridLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulusEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermalExpansionEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(ValmeDor.ViewModels.MaterialViewModel);
            // 
            // colAddenda1
            // 
            this.colAddenda1.FieldName = "Addenda";
            this.colAddenda1.MinWidth = 100;
            this.colAddenda1.Name = "colAddenda1";
            this.colAddenda1.Width = 100;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "help.chm";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.closeBtn,
            this.statusBarText,
            this.uomSetEditItem,
            this.currencyEditItem,
            this.addMaterialBtn,
            this.deleteMaterialBtn,
            this.duplicateMaterialBtn});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 8;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.uomSetComboBoxEdit,
            this.repositoryItemMyComboBoxEdit1,
            this.currencyComboBox});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1427, 122);
            // 
            // 
            // 
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // closeBtn
            // 
            this.closeBtn.Caption = "Close";
            this.closeBtn.Id = 5;
            this.closeBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeBtn.ImageOptions.Image")));
            this.closeBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("closeBtn.ImageOptions.LargeImage")));
            this.closeBtn.Name = "closeBtn";
            // 
            // statusBarText
            // 
            this.statusBarText.Id = 1;
            this.statusBarText.Name = "statusBarText";
            // 
            // uomSetEditItem
            // 
            this.uomSetEditItem.Edit = this.uomSetComboBoxEdit;
            this.uomSetEditItem.Id = 2;
            this.uomSetEditItem.Name = "uomSetEditItem";
            this.uomSetEditItem.UseEditorPadding = false;
            this.uomSetEditItem.EditValueChanged += new System.EventHandler(this.uomSetEditItem_EditValueChanged);
            // 
            // uomSetComboBoxEdit
            // 
            this.uomSetComboBoxEdit.AutoHeight = false;
            this.uomSetComboBoxEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.uomSetComboBoxEdit.Name = "uomSetComboBoxEdit";
            this.uomSetComboBoxEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // currencyEditItem
            // 
            this.currencyEditItem.Edit = this.currencyComboBox;
            this.currencyEditItem.EditWidth = 140;
            this.currencyEditItem.Id = 3;
            this.currencyEditItem.Name = "currencyEditItem";
            this.currencyEditItem.UseEditorPadding = false;
            this.currencyEditItem.EditValueChanged += new System.EventHandler(this.currencyEditItem_EditValueChanged);
            // 
            // currencyComboBox
            // 
            this.currencyComboBox.AutoHeight = false;
            this.currencyComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currencyComboBox.DropDownRows = 15;
            this.currencyComboBox.Name = "currencyComboBox";
            this.currencyComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // addMaterialBtn
            // 
            this.addMaterialBtn.Caption = "New Material";
            this.addMaterialBtn.Id = 5;
            this.addMaterialBtn.ImageOptions.Image = global::ValmeDor.Properties.Resources.Add_16x16;
            this.addMaterialBtn.Name = "addMaterialBtn";
            // 
            // deleteMaterialBtn
            // 
            this.deleteMaterialBtn.Caption = "Delete Material";
            this.deleteMaterialBtn.Id = 6;
            this.deleteMaterialBtn.ImageOptions.Image = global::ValmeDor.Properties.Resources.Cancel_16x16;
            this.deleteMaterialBtn.Name = "deleteMaterialBtn";
            this.deleteMaterialBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // duplicateMaterialBtn
            // 
            this.duplicateMaterialBtn.Caption = "Duplicate Material";
            this.duplicateMaterialBtn.Id = 7;
            this.duplicateMaterialBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("duplicateMaterialBtn.ImageOptions.Image")));
            this.duplicateMaterialBtn.Name = "duplicateMaterialBtn";
            this.duplicateMaterialBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.selectedMaterialGroup,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // selectedMaterialGroup
            // 
            this.selectedMaterialGroup.AllowTextClipping = false;
            this.selectedMaterialGroup.ItemLinks.Add(this.addMaterialBtn);
            this.selectedMaterialGroup.ItemLinks.Add(this.duplicateMaterialBtn);
            this.selectedMaterialGroup.ItemLinks.Add(this.deleteMaterialBtn);
            this.selectedMaterialGroup.Name = "selectedMaterialGroup";
            this.selectedMaterialGroup.ShowCaptionButton = false;
            this.selectedMaterialGroup.Text = "Materials";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.uomSetEditItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Units";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.currencyEditItem);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Currency";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.closeBtn);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroup2.Text = "Close";
            // 
            // repositoryItemMyComboBoxEdit1
            // 
            this.repositoryItemMyComboBoxEdit1.AutoHeight = false;
            this.repositoryItemMyComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMyComboBoxEdit1.Name = "repositoryItemMyComboBoxEdit1";
            // 
            // matSetsGroup
            // 
            this.matSetsGroup.AllowTextClipping = false;
            this.matSetsGroup.Name = "matSetsGroup";
            this.matSetsGroup.Text = "Materials";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = null;
            this.barEditItem1.EditWidth = 80;
            this.barEditItem1.Id = 3;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusBar.Location = new System.Drawing.Point(0, 722);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(1427, 22);
            this.statusBar.TabIndex = 6;
            this.statusBar.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.ForeColor = System.Drawing.Color.White;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(118, 17);
            this.statusLabel.Text = "toolStripStatusLabel1";
            // 
            // materialsGridControl
            // 
            this.materialsGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.materialsGridControl.DataSource = bindingSource1;
            this.materialsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialsGridControl.Location = new System.Drawing.Point(0, 122);
            this.materialsGridControl.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.materialsGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.materialsGridControl.MainView = this.matGridView;
            this.materialsGridControl.Margin = new System.Windows.Forms.Padding(0);
            this.materialsGridControl.Name = "materialsGridControl";
            this.materialsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.modulusEdit,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.htriMaterialCheckedComboBoxEdit,
            this.asmeTable1AGridLookUpEdit,
            this.thermalExpansionEdit});
            this.materialsGridControl.Size = new System.Drawing.Size(1427, 600);
            this.materialsGridControl.TabIndex = 0;
            this.materialsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.matGridView});
            // 
            // matGridView
            // 
            this.matGridView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Red;
            this.matGridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.matGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.matGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.matGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.matGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.matGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.matGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.matGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.matGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.matGridView.BandPanelRowHeight = 45;
            this.matGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand10,
            this.gridBand4,
            this.gridBand11,
            this.CO2eFactor,
            this.gridBand12,
            this.gridBand3,
            this.gridBand13,
            this.gridBand5,
            this.gridBand6,
            this.gridBand1,
            this.gridBand17,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand14,
            this.ThermalExpansionAlloyGroup,
            this.gridBand15,
            this.gridBand16});
            this.matGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCO2e_Factor,
            this.colHtriMaterial,
            this.colName,
            this.colNonFerrous,
            this.colCladMaterial,
            this.colWeldedTubeCost,
            this.colSeamlessTubeCost,
            this.colTubeGeometry,
            this.colPlateCost,
            this.colForgingCost,
            this.colSeamlessPipeId,
            this.colSeamlessPipeCost,
            this.colWeldMaterialCost,
            this.colLowFinCostAdder,
            this.colRelativeDensity,
            this.colWeldedTubeId,
            this.colSeamlessTubeId,
            this.colPlateId,
            this.colForgingId,
            this.colNozzleForgingId,
            this.colFlangeMaterialGroup,
            this.colModulusMatId,
            this.colDisplayRank,
            this.colThermalExpansionAlloyId,
            this.colSlipOnFlangePricing,
            this.colLongWeldNeckFlangePricing,
            this.colWeldNeckFlangePricing,
            this.colHeavyBarrelFlangePricing,
            this.colEqualBoreFlangePricing,
            this.colBlindFlangePricing});
            this.matGridView.GridControl = this.materialsGridControl;
            this.matGridView.Name = "matGridView";
            this.matGridView.OptionsCustomization.AllowBandMoving = false;
            this.matGridView.OptionsCustomization.AllowColumnMoving = false;
            this.matGridView.OptionsCustomization.AllowFilter = false;
            this.matGridView.OptionsCustomization.AllowGroup = false;
            this.matGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.matGridView.OptionsDetail.EnableMasterViewMode = false;
            this.matGridView.OptionsMenu.EnableColumnMenu = false;
            this.matGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.matGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.matGridView.OptionsView.ColumnAutoWidth = false;
            this.matGridView.OptionsView.ShowGroupPanel = false;
            this.matGridView.ViewCaption = "Material Database";
            // 
            // colName
            // 
            this.colName.Caption = " ";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 50;
            this.colName.Name = "colName";
            this.colName.OptionsFilter.AllowAutoFilter = false;
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.Visible = true;
            this.colName.Width = 137;
            // 
            // colHtriMaterial
            // 
            this.colHtriMaterial.Caption = " ";
            this.colHtriMaterial.ColumnEdit = this.htriMaterialCheckedComboBoxEdit;
            this.colHtriMaterial.FieldName = "XchangerSuiteMaterialCodes";
            this.colHtriMaterial.MinWidth = 50;
            this.colHtriMaterial.Name = "colHtriMaterial";
            this.colHtriMaterial.Visible = true;
            this.colHtriMaterial.Width = 225;
            // 
            // htriMaterialCheckedComboBoxEdit
            // 
            this.htriMaterialCheckedComboBoxEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.htriMaterialCheckedComboBoxEdit.DropDownRows = 26;
            this.htriMaterialCheckedComboBoxEdit.ForceUpdateEditValue = DevExpress.Utils.DefaultBoolean.True;
            this.htriMaterialCheckedComboBoxEdit.IncrementalSearch = true;
            this.htriMaterialCheckedComboBoxEdit.ItemAutoHeight = true;
            this.htriMaterialCheckedComboBoxEdit.Name = "htriMaterialCheckedComboBoxEdit";
            this.htriMaterialCheckedComboBoxEdit.PopupFormMinSize = new System.Drawing.Size(260, 0);
            this.htriMaterialCheckedComboBoxEdit.SelectAllItemVisible = false;
            // 
            // colNonFerrous
            // 
            this.colNonFerrous.Caption = " ";
            this.colNonFerrous.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colNonFerrous.FieldName = "NonFerrous";
            this.colNonFerrous.MinWidth = 50;
            this.colNonFerrous.Name = "colNonFerrous";
            this.colNonFerrous.OptionsFilter.AllowAutoFilter = false;
            this.colNonFerrous.OptionsFilter.AllowFilter = false;
            this.colNonFerrous.Visible = true;
            this.colNonFerrous.Width = 65;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueGrayed = false;
            // 
            // colCladMaterial
            // 
            this.colCladMaterial.Caption = " ";
            this.colCladMaterial.FieldName = "CladMaterial";
            this.colCladMaterial.MinWidth = 50;
            this.colCladMaterial.Name = "colCladMaterial";
            this.colCladMaterial.OptionsFilter.AllowAutoFilter = false;
            this.colCladMaterial.OptionsFilter.AllowFilter = false;
            this.colCladMaterial.Visible = true;
            this.colCladMaterial.Width = 60;
            // 
            // colCO2e_Factor
            // 
            this.colCO2e_Factor.AppearanceHeader.Options.UseTextOptions = true;
            this.colCO2e_Factor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCO2e_Factor.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colCO2e_Factor.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCO2e_Factor.FieldName = "CO2e_Factor";
            this.colCO2e_Factor.Name = "colCO2e_Factor";
            this.colCO2e_Factor.Visible = true;
            this.colCO2e_Factor.Width = 71;
            // 
            // colWeldedTubeId
            // 
            this.colWeldedTubeId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colWeldedTubeId.AppearanceHeader.Options.UseFont = true;
            this.colWeldedTubeId.AppearanceHeader.Options.UseTextOptions = true;
            this.colWeldedTubeId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWeldedTubeId.Caption = "Code Material";
            this.colWeldedTubeId.ColumnEdit = this.asmeTable1AGridLookUpEdit;
            this.colWeldedTubeId.FieldName = "WeldedTubeId";
            this.colWeldedTubeId.MinWidth = 50;
            this.colWeldedTubeId.Name = "colWeldedTubeId";
            this.colWeldedTubeId.OptionsColumn.AllowEdit = false;
            this.colWeldedTubeId.OptionsFilter.AllowAutoFilter = false;
            this.colWeldedTubeId.OptionsFilter.AllowFilter = false;
            this.colWeldedTubeId.Visible = true;
            this.colWeldedTubeId.Width = 100;
            // 
            // asmeTable1AGridLookUpEdit
            // 
            this.asmeTable1AGridLookUpEdit.AutoHeight = false;
            this.asmeTable1AGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.asmeTable1AGridLookUpEdit.Name = "asmeTable1AGridLookUpEdit";
            this.asmeTable1AGridLookUpEdit.PopupView = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsFind.AlwaysVisible = true;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colWeldedTubeCost
            // 
            this.colWeldedTubeCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colWeldedTubeCost.AppearanceHeader.Options.UseFont = true;
            this.colWeldedTubeCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colWeldedTubeCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWeldedTubeCost.Caption = "$/100ft";
            this.colWeldedTubeCost.ColumnEdit = this.repositoryItemTextEdit1;
            this.colWeldedTubeCost.FieldName = "WeldedTubeCost";
            this.colWeldedTubeCost.MinWidth = 50;
            this.colWeldedTubeCost.Name = "colWeldedTubeCost";
            this.colWeldedTubeCost.OptionsColumn.AllowEdit = false;
            this.colWeldedTubeCost.Visible = true;
            this.colWeldedTubeCost.Width = 60;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "#0.##";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "#0.##";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colSeamlessTubeId
            // 
            this.colSeamlessTubeId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSeamlessTubeId.AppearanceHeader.Options.UseFont = true;
            this.colSeamlessTubeId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeamlessTubeId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeamlessTubeId.Caption = "Code Material";
            this.colSeamlessTubeId.ColumnEdit = this.asmeTable1AGridLookUpEdit;
            this.colSeamlessTubeId.FieldName = "SeamlessTubeId";
            this.colSeamlessTubeId.MinWidth = 50;
            this.colSeamlessTubeId.Name = "colSeamlessTubeId";
            this.colSeamlessTubeId.OptionsColumn.AllowEdit = false;
            this.colSeamlessTubeId.OptionsFilter.AllowAutoFilter = false;
            this.colSeamlessTubeId.OptionsFilter.AllowFilter = false;
            this.colSeamlessTubeId.Visible = true;
            this.colSeamlessTubeId.Width = 100;
            // 
            // colSeamlessTubeCost
            // 
            this.colSeamlessTubeCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSeamlessTubeCost.AppearanceHeader.Options.UseFont = true;
            this.colSeamlessTubeCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeamlessTubeCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeamlessTubeCost.Caption = "$/100ft";
            this.colSeamlessTubeCost.ColumnEdit = this.repositoryItemTextEdit1;
            this.colSeamlessTubeCost.FieldName = "SeamlessTubeCost";
            this.colSeamlessTubeCost.MinWidth = 50;
            this.colSeamlessTubeCost.Name = "colSeamlessTubeCost";
            this.colSeamlessTubeCost.OptionsColumn.AllowEdit = false;
            this.colSeamlessTubeCost.Visible = true;
            this.colSeamlessTubeCost.Width = 60;
            // 
            // colTubeGeometry
            // 
            this.colTubeGeometry.AppearanceHeader.Options.UseTextOptions = true;
            this.colTubeGeometry.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTubeGeometry.Caption = "inch";
            this.colTubeGeometry.MinWidth = 70;
            this.colTubeGeometry.Name = "colTubeGeometry";
            this.colTubeGeometry.OptionsColumn.AllowEdit = false;
            this.colTubeGeometry.Visible = true;
            this.colTubeGeometry.Width = 100;
            // 
            // colPlateId
            // 
            this.colPlateId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPlateId.AppearanceHeader.Options.UseFont = true;
            this.colPlateId.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlateId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlateId.Caption = "Code Material";
            this.colPlateId.ColumnEdit = this.asmeTable1AGridLookUpEdit;
            this.colPlateId.FieldName = "PlateId";
            this.colPlateId.MinWidth = 50;
            this.colPlateId.Name = "colPlateId";
            this.colPlateId.OptionsColumn.AllowEdit = false;
            this.colPlateId.OptionsFilter.AllowAutoFilter = false;
            this.colPlateId.OptionsFilter.AllowFilter = false;
            this.colPlateId.Visible = true;
            this.colPlateId.Width = 100;
            // 
            // colPlateCost
            // 
            this.colPlateCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPlateCost.AppearanceHeader.Options.UseFont = true;
            this.colPlateCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlateCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlateCost.Caption = "$/lb";
            this.colPlateCost.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPlateCost.FieldName = "PlatePriceSheet.BasePricePerLb";
            this.colPlateCost.MinWidth = 50;
            this.colPlateCost.Name = "colPlateCost";
            this.colPlateCost.OptionsColumn.AllowEdit = false;
            this.colPlateCost.Visible = true;
            this.colPlateCost.Width = 60;
            // 
            // colForgingId
            // 
            this.colForgingId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colForgingId.AppearanceHeader.Options.UseFont = true;
            this.colForgingId.AppearanceHeader.Options.UseTextOptions = true;
            this.colForgingId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colForgingId.Caption = "Code Material";
            this.colForgingId.ColumnEdit = this.asmeTable1AGridLookUpEdit;
            this.colForgingId.FieldName = "ForgingId";
            this.colForgingId.MinWidth = 50;
            this.colForgingId.Name = "colForgingId";
            this.colForgingId.OptionsColumn.AllowEdit = false;
            this.colForgingId.OptionsFilter.AllowAutoFilter = false;
            this.colForgingId.OptionsFilter.AllowFilter = false;
            this.colForgingId.Visible = true;
            this.colForgingId.Width = 100;
            // 
            // colForgingCost
            // 
            this.colForgingCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colForgingCost.AppearanceHeader.Options.UseFont = true;
            this.colForgingCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colForgingCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colForgingCost.Caption = "$/lb";
            this.colForgingCost.ColumnEdit = this.repositoryItemTextEdit1;
            this.colForgingCost.FieldName = "ForgingCost";
            this.colForgingCost.MinWidth = 50;
            this.colForgingCost.Name = "colForgingCost";
            this.colForgingCost.Visible = true;
            this.colForgingCost.Width = 60;
            // 
            // colSeamlessPipeId
            // 
            this.colSeamlessPipeId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSeamlessPipeId.AppearanceHeader.Options.UseFont = true;
            this.colSeamlessPipeId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeamlessPipeId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeamlessPipeId.Caption = "Code Material";
            this.colSeamlessPipeId.ColumnEdit = this.asmeTable1AGridLookUpEdit;
            this.colSeamlessPipeId.FieldName = "PipingId";
            this.colSeamlessPipeId.MinWidth = 50;
            this.colSeamlessPipeId.Name = "colSeamlessPipeId";
            this.colSeamlessPipeId.OptionsColumn.AllowEdit = false;
            this.colSeamlessPipeId.OptionsFilter.AllowAutoFilter = false;
            this.colSeamlessPipeId.OptionsFilter.AllowFilter = false;
            this.colSeamlessPipeId.Visible = true;
            this.colSeamlessPipeId.Width = 100;
            // 
            // colSeamlessPipeCost
            // 
            this.colSeamlessPipeCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSeamlessPipeCost.AppearanceHeader.Options.UseFont = true;
            this.colSeamlessPipeCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeamlessPipeCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeamlessPipeCost.Caption = "$/lb";
            this.colSeamlessPipeCost.ColumnEdit = this.repositoryItemTextEdit1;
            this.colSeamlessPipeCost.FieldName = "SmallPipeCost";
            this.colSeamlessPipeCost.MinWidth = 50;
            this.colSeamlessPipeCost.Name = "colSeamlessPipeCost";
            this.colSeamlessPipeCost.Visible = true;
            this.colSeamlessPipeCost.Width = 60;
            // 
            // colSlipOnFlangePricing
            // 
            this.colSlipOnFlangePricing.AppearanceHeader.Options.UseTextOptions = true;
            this.colSlipOnFlangePricing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSlipOnFlangePricing.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSlipOnFlangePricing.Caption = "Slip On";
            this.colSlipOnFlangePricing.FieldName = "SlipOnFlangePriceSheet.BasePricePerLb";
            this.colSlipOnFlangePricing.Name = "colSlipOnFlangePricing";
            this.colSlipOnFlangePricing.OptionsColumn.AllowEdit = false;
            this.colSlipOnFlangePricing.Visible = true;
            this.colSlipOnFlangePricing.Width = 92;
            // 
            // colWeldNeckFlangePricing
            // 
            this.colWeldNeckFlangePricing.AppearanceHeader.Options.UseTextOptions = true;
            this.colWeldNeckFlangePricing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWeldNeckFlangePricing.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colWeldNeckFlangePricing.Caption = "Weld Neck";
            this.colWeldNeckFlangePricing.FieldName = "WeldNeckFlangePriceSheet.BasePricePerLb";
            this.colWeldNeckFlangePricing.Name = "colWeldNeckFlangePricing";
            this.colWeldNeckFlangePricing.OptionsColumn.AllowEdit = false;
            this.colWeldNeckFlangePricing.Visible = true;
            this.colWeldNeckFlangePricing.Width = 92;
            // 
            // colBlindFlangePricing
            // 
            this.colBlindFlangePricing.AppearanceHeader.Options.UseTextOptions = true;
            this.colBlindFlangePricing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBlindFlangePricing.Caption = "Blind Flange";
            this.colBlindFlangePricing.FieldName = "BlindFlangePriceSheet.BasePricePerLb";
            this.colBlindFlangePricing.Name = "colBlindFlangePricing";
            this.colBlindFlangePricing.OptionsColumn.AllowEdit = false;
            this.colBlindFlangePricing.Visible = true;
            this.colBlindFlangePricing.Width = 92;
            // 
            // colLongWeldNeckFlangePricing
            // 
            this.colLongWeldNeckFlangePricing.AppearanceHeader.Options.UseTextOptions = true;
            this.colLongWeldNeckFlangePricing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLongWeldNeckFlangePricing.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colLongWeldNeckFlangePricing.Caption = "Long Weld Neck";
            this.colLongWeldNeckFlangePricing.FieldName = "LongWeldNeckPriceSheet.BasePricePerLb";
            this.colLongWeldNeckFlangePricing.Name = "colLongWeldNeckFlangePricing";
            this.colLongWeldNeckFlangePricing.OptionsColumn.AllowEdit = false;
            this.colLongWeldNeckFlangePricing.Visible = true;
            this.colLongWeldNeckFlangePricing.Width = 92;
            // 
            // colHeavyBarrelFlangePricing
            // 
            this.colHeavyBarrelFlangePricing.AppearanceHeader.Options.UseTextOptions = true;
            this.colHeavyBarrelFlangePricing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHeavyBarrelFlangePricing.Caption = "Heavy Barrel";
            this.colHeavyBarrelFlangePricing.FieldName = "HeavyBarrelPriceSheet.BasePricePerLb";
            this.colHeavyBarrelFlangePricing.Name = "colHeavyBarrelFlangePricing";
            this.colHeavyBarrelFlangePricing.OptionsColumn.AllowEdit = false;
            this.colHeavyBarrelFlangePricing.Visible = true;
            this.colHeavyBarrelFlangePricing.Width = 92;
            // 
            // colEqualBoreFlangePricing
            // 
            this.colEqualBoreFlangePricing.AppearanceHeader.Options.UseTextOptions = true;
            this.colEqualBoreFlangePricing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEqualBoreFlangePricing.Caption = "Equal Barrel";
            this.colEqualBoreFlangePricing.FieldName = "EqualBarrelFlangePriceSheet.BasePricePerLb";
            this.colEqualBoreFlangePricing.Name = "colEqualBoreFlangePricing";
            this.colEqualBoreFlangePricing.OptionsColumn.AllowEdit = false;
            this.colEqualBoreFlangePricing.Visible = true;
            this.colEqualBoreFlangePricing.Width = 94;
            // 
            // colWeldMaterialCost
            // 
            this.colWeldMaterialCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colWeldMaterialCost.AppearanceHeader.Options.UseFont = true;
            this.colWeldMaterialCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colWeldMaterialCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWeldMaterialCost.Caption = "$/lb";
            this.colWeldMaterialCost.ColumnEdit = this.repositoryItemTextEdit1;
            this.colWeldMaterialCost.FieldName = "WeldMaterialCost";
            this.colWeldMaterialCost.MinWidth = 50;
            this.colWeldMaterialCost.Name = "colWeldMaterialCost";
            this.colWeldMaterialCost.Visible = true;
            this.colWeldMaterialCost.Width = 60;
            // 
            // colLowFinCostAdder
            // 
            this.colLowFinCostAdder.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colLowFinCostAdder.AppearanceHeader.Options.UseFont = true;
            this.colLowFinCostAdder.AppearanceHeader.Options.UseTextOptions = true;
            this.colLowFinCostAdder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLowFinCostAdder.Caption = "$/100ft";
            this.colLowFinCostAdder.ColumnEdit = this.repositoryItemTextEdit1;
            this.colLowFinCostAdder.FieldName = "LowFinCostAdder";
            this.colLowFinCostAdder.MinWidth = 50;
            this.colLowFinCostAdder.Name = "colLowFinCostAdder";
            this.colLowFinCostAdder.Visible = true;
            this.colLowFinCostAdder.Width = 60;
            // 
            // colRelativeDensity
            // 
            this.colRelativeDensity.Caption = " ";
            this.colRelativeDensity.FieldName = "RelativeDensity";
            this.colRelativeDensity.MinWidth = 50;
            this.colRelativeDensity.Name = "colRelativeDensity";
            this.colRelativeDensity.OptionsFilter.AllowAutoFilter = false;
            this.colRelativeDensity.OptionsFilter.AllowFilter = false;
            this.colRelativeDensity.Visible = true;
            this.colRelativeDensity.Width = 60;
            // 
            // colModulusMatId
            // 
            this.colModulusMatId.Caption = " ";
            this.colModulusMatId.ColumnEdit = this.modulusEdit;
            this.colModulusMatId.FieldName = "ModulusMatId";
            this.colModulusMatId.MinWidth = 50;
            this.colModulusMatId.Name = "colModulusMatId";
            this.colModulusMatId.OptionsFilter.AllowAutoFilter = false;
            this.colModulusMatId.OptionsFilter.AllowFilter = false;
            this.colModulusMatId.Visible = true;
            this.colModulusMatId.Width = 160;
            // 
            // modulusEdit
            // 
            this.modulusEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.modulusEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.modulusEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.modulusEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ModulusMaterial", "Modulus Material", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Note", "Note")});
            this.modulusEdit.DisplayMember = "ModulusMaterial";
            this.modulusEdit.Name = "modulusEdit";
            this.modulusEdit.NullText = "";
            this.modulusEdit.NullValuePrompt = "Required";
            this.modulusEdit.ShowFooter = false;
            this.modulusEdit.ValueMember = "ModulusId";
            // 
            // colThermalExpansionAlloyId
            // 
            this.colThermalExpansionAlloyId.Caption = " ";
            this.colThermalExpansionAlloyId.ColumnEdit = this.thermalExpansionEdit;
            this.colThermalExpansionAlloyId.FieldName = "ThermalExpansionAlloyId";
            this.colThermalExpansionAlloyId.MinWidth = 50;
            this.colThermalExpansionAlloyId.Name = "colThermalExpansionAlloyId";
            this.colThermalExpansionAlloyId.Visible = true;
            this.colThermalExpansionAlloyId.Width = 160;
            // 
            // thermalExpansionEdit
            // 
            this.thermalExpansionEdit.AutoHeight = false;
            this.thermalExpansionEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.thermalExpansionEdit.Name = "thermalExpansionEdit";
            // 
            // colFlangeMaterialGroup
            // 
            this.colFlangeMaterialGroup.Caption = " ";
            this.colFlangeMaterialGroup.ColumnEdit = this.repositoryItemComboBox1;
            this.colFlangeMaterialGroup.FieldName = "FlangeMaterialGroup";
            this.colFlangeMaterialGroup.MinWidth = 50;
            this.colFlangeMaterialGroup.Name = "colFlangeMaterialGroup";
            this.colFlangeMaterialGroup.OptionsFilter.AllowAutoFilter = false;
            this.colFlangeMaterialGroup.OptionsFilter.AllowFilter = false;
            this.colFlangeMaterialGroup.Visible = true;
            this.colFlangeMaterialGroup.Width = 60;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "1.1",
            "1.2",
            "1.3",
            "1.4",
            "1.5",
            "1.7",
            "1.9",
            "1.10",
            "1.11",
            "1.13",
            "1.14",
            "1.15",
            "1.17",
            "1.18",
            "2.1",
            "2.2",
            "2.3",
            "2.4",
            "2.5",
            "2.6",
            "2.7",
            "2.8",
            "2.9",
            "2.10",
            "2.11",
            "2.12",
            "3.1",
            "3.2",
            "3.3",
            "3.4",
            "3.5",
            "3.6",
            "3.7",
            "3.8",
            "3.9",
            "3.10",
            "3.11",
            "3.12",
            "3.13",
            "3.14",
            "3.15",
            "3.16",
            "3.17",
            "3.19"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colDisplayRank
            // 
            this.colDisplayRank.Caption = " ";
            this.colDisplayRank.ColumnEdit = this.repositoryItemTextEdit1;
            this.colDisplayRank.FieldName = "DisplayRank";
            this.colDisplayRank.MinWidth = 50;
            this.colDisplayRank.Name = "colDisplayRank";
            this.colDisplayRank.OptionsFilter.AllowAutoFilter = false;
            this.colDisplayRank.OptionsFilter.AllowFilter = false;
            this.colDisplayRank.Visible = true;
            this.colDisplayRank.Width = 50;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colNozzleForgingId
            // 
            this.colNozzleForgingId.Caption = "Code Material";
            this.colNozzleForgingId.ColumnEdit = this.asmeTable1AGridLookUpEdit;
            this.colNozzleForgingId.FieldName = "NozzleForgingId";
            this.colNozzleForgingId.Name = "colNozzleForgingId";
            this.colNozzleForgingId.OptionsColumn.AllowEdit = false;
            this.colNozzleForgingId.OptionsFilter.AllowAutoFilter = false;
            this.colNozzleForgingId.OptionsFilter.AllowFilter = false;
            this.colNozzleForgingId.Visible = true;
            this.colNozzleForgingId.Width = 92;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand2.Caption = "Material Name";
            this.gridBand2.Columns.Add(this.colName);
            this.gridBand2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.FixedWidth = true;
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 137;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand10.Caption = "Xchanger Suite Materials";
            this.gridBand10.Columns.Add(this.colHtriMaterial);
            this.gridBand10.MinWidth = 100;
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 1;
            this.gridBand10.Width = 225;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand4.Caption = "Nonferrous";
            this.gridBand4.Columns.Add(this.colNonFerrous);
            this.gridBand4.MinWidth = 65;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Visible = false;
            this.gridBand4.VisibleIndex = -1;
            this.gridBand4.Width = 65;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand11.Caption = "Include in cladding list";
            this.gridBand11.Columns.Add(this.colCladMaterial);
            this.gridBand11.MinWidth = 50;
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 2;
            this.gridBand11.Width = 60;
            // 
            // CO2eFactor
            // 
            this.CO2eFactor.AppearanceHeader.Options.UseTextOptions = true;
            this.CO2eFactor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CO2eFactor.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.CO2eFactor.Caption = "Emissions Factor";
            this.CO2eFactor.Columns.Add(this.colCO2e_Factor);
            this.CO2eFactor.Name = "CO2eFactor";
            this.CO2eFactor.VisibleIndex = 3;
            this.CO2eFactor.Width = 71;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand12.Caption = "Welded Tube";
            this.gridBand12.Columns.Add(this.colWeldedTubeId);
            this.gridBand12.Columns.Add(this.colWeldedTubeCost);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 4;
            this.gridBand12.Width = 160;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand3.Caption = "Seamless Tube";
            this.gridBand3.Columns.Add(this.colSeamlessTubeId);
            this.gridBand3.Columns.Add(this.colSeamlessTubeCost);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 5;
            this.gridBand3.Width = 160;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand13.Caption = "Tube Geometry";
            this.gridBand13.Columns.Add(this.colTubeGeometry);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand13.ToolTip = "The average thickness assocated with the tube prices";
            this.gridBand13.VisibleIndex = 6;
            this.gridBand13.Width = 100;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand5.Caption = "Plate";
            this.gridBand5.Columns.Add(this.colPlateId);
            this.gridBand5.Columns.Add(this.colPlateCost);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 7;
            this.gridBand5.Width = 160;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand6.Caption = "Forging";
            this.gridBand6.Columns.Add(this.colForgingId);
            this.gridBand6.Columns.Add(this.colForgingCost);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 8;
            this.gridBand6.Width = 160;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "Pipe";
            this.gridBand1.Columns.Add(this.colSeamlessPipeId);
            this.gridBand1.Columns.Add(this.colSeamlessPipeCost);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 9;
            this.gridBand1.Width = 160;
            // 
            // gridBand17
            // 
            this.gridBand17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand17.Caption = "Nozzle Forgings";
            this.gridBand17.Columns.Add(this.colNozzleForgingId);
            this.gridBand17.Columns.Add(this.colSlipOnFlangePricing);
            this.gridBand17.Columns.Add(this.colWeldNeckFlangePricing);
            this.gridBand17.Columns.Add(this.colBlindFlangePricing);
            this.gridBand17.Columns.Add(this.colLongWeldNeckFlangePricing);
            this.gridBand17.Columns.Add(this.colHeavyBarrelFlangePricing);
            this.gridBand17.Columns.Add(this.colEqualBoreFlangePricing);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 10;
            this.gridBand17.Width = 646;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand7.Caption = "Weld material";
            this.gridBand7.Columns.Add(this.colWeldMaterialCost);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 11;
            this.gridBand7.Width = 60;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand8.Caption = "Low Finning Cost";
            this.gridBand8.Columns.Add(this.colLowFinCostAdder);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 12;
            this.gridBand8.Width = 60;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand9.Caption = "Relative Density";
            this.gridBand9.Columns.Add(this.colRelativeDensity);
            this.gridBand9.MinWidth = 50;
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 13;
            this.gridBand9.Width = 60;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand14.Caption = "Modulus of Elasticity Material Group";
            this.gridBand14.Columns.Add(this.colModulusMatId);
            this.gridBand14.MinWidth = 100;
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 14;
            this.gridBand14.Width = 160;
            // 
            // ThermalExpansionAlloyGroup
            // 
            this.ThermalExpansionAlloyGroup.AppearanceHeader.Options.UseTextOptions = true;
            this.ThermalExpansionAlloyGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ThermalExpansionAlloyGroup.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ThermalExpansionAlloyGroup.Caption = "Thermal Expansion Material Group";
            this.ThermalExpansionAlloyGroup.Columns.Add(this.colThermalExpansionAlloyId);
            this.ThermalExpansionAlloyGroup.MinWidth = 100;
            this.ThermalExpansionAlloyGroup.Name = "ThermalExpansionAlloyGroup";
            this.ThermalExpansionAlloyGroup.VisibleIndex = 15;
            this.ThermalExpansionAlloyGroup.Width = 160;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand15.Caption = "Flange Material Group";
            this.gridBand15.Columns.Add(this.colFlangeMaterialGroup);
            this.gridBand15.MinWidth = 50;
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 16;
            this.gridBand15.Width = 60;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand16.Caption = "Display Rank";
            this.gridBand16.Columns.Add(this.colDisplayRank);
            this.gridBand16.MinWidth = 50;
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 17;
            this.gridBand16.Width = 50;
            // 
            // MaterialManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1427, 744);
            this.Controls.Add(this.materialsGridControl);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.ribbonControl1);
            this.helpProvider1.SetHelpKeyword(this, "529");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MaterialManagerForm";
            this.Ribbon = this.ribbonControl1;
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Material Manager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MaterialManagerForm_FormClosed);
            this.Shown += new System.EventHandler(this.MaterialManagerForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uomSetComboBoxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyComboBoxEdit1)).EndInit();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.materialsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.matGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htriMaterialCheckedComboBoxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.asmeTable1AGridLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulusEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermalExpansionEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
