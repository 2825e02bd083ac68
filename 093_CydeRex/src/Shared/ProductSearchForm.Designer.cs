using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace CydeRex.Shared
{
	partial class ProductSearchForm
	{

		#region Designer

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private WELVANIX.UI.BackgroundQuery bqSearch;
		private DevExpress.XtraGrid.Columns.GridColumn colUPC;
		private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
		private DevExpress.XtraGrid.Columns.GridColumn colBrandItemDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colProductSize;
		private DevExpress.XtraGrid.Columns.GridColumn colProductUOM;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartmentId;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
		private DevExpress.XtraGrid.Columns.GridColumn colProductType;
		private DevExpress.XtraGrid.Columns.GridColumn colProductTypeDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colCurrMultiple;
		private DevExpress.XtraGrid.Columns.GridColumn colCurrPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colCurrPM;
		private DevExpress.XtraEditors.SimpleButton addToList;
		private DevExpress.XtraEditors.TextEdit queryTextEdit;
		private DevExpress.XtraEditors.SimpleButton searchButton;
		private DevExpress.XtraEditors.CheckEdit searchBrandCheckEdit;
		private DevExpress.XtraEditors.CheckEdit searchDescriptionCheckEdit;
		private DevExpress.XtraEditors.CheckEdit searchUpcCheckEdit;
		private DevExpress.XtraEditors.CheckEdit matchPhraseCheckEdit;
		private DevExpress.XtraGrid.GridControl searchResultsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView searchResultsGridView;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private Panel searchResultsButtonPanel;
		private DevExpress.XtraEditors.LookUpEdit departmentLookup;
		private DevExpress.XtraEditors.CheckEdit searchSkuCheckEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit colCheckedCheckEdit;
		private ImageList imageList1;
		private DevExpress.XtraEditors.SimpleButton selectAllButton;
		private DevExpress.XtraEditors.SimpleButton unselectAllButton;
		private DevExpress.XtraGrid.GridControl selectedItemsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView selectedItemsGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colProductStatusDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
		private DevExpress.XtraEditors.ComboBoxEdit productStatusCombo;
		private DevExpress.XtraGrid.Columns.GridColumn selectedUpcColumn;
		private DevExpress.XtraEditors.ComboBoxEdit wildcardModeComboBoxEdit;
		private DevExpress.XtraTab.XtraTabControl tabs;
		private DevExpress.XtraTab.XtraTabPage searchTab;
		private DevExpress.XtraEditors.SimpleButton addByGroupButton;
		private DevExpress.XtraEditors.SimpleButton addByVendorButton;
		private DevExpress.XtraEditors.SimpleButton addByCategoryButton;
		private DevExpress.XtraTab.XtraTabPage selectedItemsTab;
		private DevExpress.XtraEditors.SimpleButton clearListButton;
		private Panel selectItemsButtonPanel;
		private DevExpress.XtraEditors.SimpleButton stopButton;
		private DevExpress.XtraEditors.SimpleButton closeButton;
		private DevExpress.XtraGrid.Columns.GridColumn colPosValid;
		private DevExpress.XtraEditors.SimpleButton clearSelectedButton;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSearchForm));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
			this.colPosValid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.searchResultsGrid = new DevExpress.XtraGrid.GridControl();
			this.searchResultsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colUPC = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductUOM = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCurrMultiple = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCurrPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCurrPM = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCheckedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.addToList = new DevExpress.XtraEditors.SimpleButton();
			this.queryTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.wildcardModeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.stopButton = new DevExpress.XtraEditors.SimpleButton();
			this.searchButton = new DevExpress.XtraEditors.SimpleButton();
			this.imageList1 = new ImageList(this.components);
			this.searchDescriptionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.searchBrandCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.searchUpcCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.searchSkuCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.matchPhraseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.departmentLookup = new DevExpress.XtraEditors.LookUpEdit();
			this.productStatusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.searchResultsButtonPanel = new Panel();
			this.unselectAllButton = new DevExpress.XtraEditors.SimpleButton();
			this.selectAllButton = new DevExpress.XtraEditors.SimpleButton();
			this.selectedItemsGrid = new DevExpress.XtraGrid.GridControl();
			this.selectedItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.selectedUpcColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.tabs = new DevExpress.XtraTab.XtraTabControl();
			this.searchTab = new DevExpress.XtraTab.XtraTabPage();
			this.selectedItemsTab = new DevExpress.XtraTab.XtraTabPage();
			this.selectItemsButtonPanel = new Panel();
			this.clearSelectedButton = new DevExpress.XtraEditors.SimpleButton();
			this.clearListButton = new DevExpress.XtraEditors.SimpleButton();
			this.addByGroupButton = new DevExpress.XtraEditors.SimpleButton();
			this.addByVendorButton = new DevExpress.XtraEditors.SimpleButton();
			this.addByCategoryButton = new DevExpress.XtraEditors.SimpleButton();
			this.closeButton = new DevExpress.XtraEditors.SimpleButton();
			this.bqSearch = new WELVANIX.UI.BackgroundQuery(this.components);
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.searchResultsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchResultsGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colCheckedCheckEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.queryTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wildcardModeComboBoxEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchDescriptionCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchBrandCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchUpcCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchSkuCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.matchPhraseCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.departmentLookup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.productStatusCombo.Properties)).BeginInit();
			this.searchResultsButtonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.selectedItemsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selectedItemsGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
			this.tabs.SuspendLayout();
			this.searchTab.SuspendLayout();
			this.selectedItemsTab.SuspendLayout();
			this.selectItemsButtonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bqSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			this.SuspendLayout();
			// 
			// colPosValid
			// 
			this.colPosValid.AppearanceHeader.Options.UseTextOptions = true;
			this.colPosValid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPosValid.Caption = "PV";
			this.colPosValid.FieldName = "PosValid";
			this.colPosValid.Name = "colPosValid";
			this.colPosValid.OptionsColumn.AllowEdit = false;
			this.colPosValid.Visible = true;
			this.colPosValid.VisibleIndex = 9;
			this.colPosValid.Width = 35;
			// 
			// searchResultsGrid
			// 
			this.searchResultsGrid.Dock = DockStyle.Fill;
			this.searchResultsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.searchResultsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.searchResultsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.searchResultsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.searchResultsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.searchResultsGrid.Location = new System.Drawing.Point(0, 32);
			this.searchResultsGrid.MainView = this.searchResultsGridView;
			this.searchResultsGrid.Name = "searchResultsGrid";
			this.searchResultsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colCheckedCheckEdit});
			this.searchResultsGrid.Size = new System.Drawing.Size(906, 376);
			this.searchResultsGrid.TabIndex = 0;
			this.searchResultsGrid.TabStop = false;
			this.searchResultsGrid.UseEmbeddedNavigator = true;
			this.searchResultsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.searchResultsGridView});
			// 
			// searchResultsGridView
			// 
			this.searchResultsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.searchResultsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUPC,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colProductType,
            this.colProductTypeDescription,
            this.colCurrMultiple,
            this.colCurrPrice,
            this.colCurrPM,
            this.colProductStatusDescription,
            this.colPosValid});
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
			styleFormatCondition1.Appearance.Options.UseForeColor = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Column = this.colPosValid;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition1.Value1 = false;
			this.searchResultsGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
			this.searchResultsGridView.GridControl = this.searchResultsGrid;
			this.searchResultsGridView.Name = "searchResultsGridView";
			this.searchResultsGridView.OptionsBehavior.AllowIncrementalSearch = true;
			this.searchResultsGridView.OptionsCustomization.AllowFilter = false;
			this.searchResultsGridView.OptionsCustomization.AllowGroup = false;
			this.searchResultsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchResultsGridView.OptionsSelection.MultiSelect = true;
			this.searchResultsGridView.OptionsView.ColumnAutoWidth = false;
			this.searchResultsGridView.OptionsView.ShowAutoFilterRow = true;
			this.searchResultsGridView.OptionsView.ShowGroupPanel = false;
			this.searchResultsGridView.OptionsView.ShowIndicator = false;
			this.searchResultsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.searchResultsGridView_CustomColumnDisplayText);
			this.searchResultsGridView.DoubleClick += new System.EventHandler(this.searchResultsGridView_DoubleClick);
			// 
			// colUPC
			// 
			this.colUPC.Caption = "UPC";
			this.colUPC.FieldName = "UPC";
			this.colUPC.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colUPC.Name = "colUPC";
			this.colUPC.OptionsColumn.AllowEdit = false;
			this.colUPC.Visible = true;
			this.colUPC.VisibleIndex = 0;
			this.colUPC.Width = 100;
			// 
			// colBrandName
			// 
			this.colBrandName.Caption = "Brand";
			this.colBrandName.FieldName = "BrandName";
			this.colBrandName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colBrandName.Name = "colBrandName";
			this.colBrandName.OptionsColumn.AllowEdit = false;
			this.colBrandName.Visible = true;
			this.colBrandName.VisibleIndex = 1;
			this.colBrandName.Width = 162;
			// 
			// colBrandItemDescription
			// 
			this.colBrandItemDescription.Caption = "Descr";
			this.colBrandItemDescription.FieldName = "BrandItemDescription";
			this.colBrandItemDescription.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colBrandItemDescription.Name = "colBrandItemDescription";
			this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
			this.colBrandItemDescription.Visible = true;
			this.colBrandItemDescription.VisibleIndex = 2;
			this.colBrandItemDescription.Width = 259;
			// 
			// colProductSize
			// 
			this.colProductSize.Caption = "Size";
			this.colProductSize.DisplayFormat.FormatString = "#0.###";
			this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colProductSize.FieldName = "ProductSize";
			this.colProductSize.Name = "colProductSize";
			this.colProductSize.OptionsColumn.AllowEdit = false;
			this.colProductSize.Visible = true;
			this.colProductSize.VisibleIndex = 3;
			this.colProductSize.Width = 40;
			// 
			// colProductUOM
			// 
			this.colProductUOM.Caption = "UOM";
			this.colProductUOM.FieldName = "ProductUOM";
			this.colProductUOM.Name = "colProductUOM";
			this.colProductUOM.OptionsColumn.AllowEdit = false;
			this.colProductUOM.Visible = true;
			this.colProductUOM.VisibleIndex = 4;
			this.colProductUOM.Width = 34;
			// 
			// colDepartmentId
			// 
			this.colDepartmentId.Caption = "Dept. #";
			this.colDepartmentId.FieldName = "DepartmentId";
			this.colDepartmentId.Name = "colDepartmentId";
			this.colDepartmentId.OptionsColumn.AllowEdit = false;
			this.colDepartmentId.Visible = true;
			this.colDepartmentId.VisibleIndex = 7;
			this.colDepartmentId.Width = 60;
			// 
			// colDepartmentName
			// 
			this.colDepartmentName.Caption = "Department";
			this.colDepartmentName.FieldName = "DepartmentName";
			this.colDepartmentName.Name = "colDepartmentName";
			this.colDepartmentName.OptionsColumn.AllowEdit = false;
			this.colDepartmentName.Visible = true;
			this.colDepartmentName.VisibleIndex = 8;
			this.colDepartmentName.Width = 86;
			// 
			// colProductType
			// 
			this.colProductType.Caption = "ProductType";
			this.colProductType.FieldName = "ProductType";
			this.colProductType.Name = "colProductType";
			this.colProductType.OptionsColumn.AllowEdit = false;
			// 
			// colProductTypeDescription
			// 
			this.colProductTypeDescription.Caption = "Type";
			this.colProductTypeDescription.FieldName = "ProductTypeDescription";
			this.colProductTypeDescription.Name = "colProductTypeDescription";
			this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
			this.colProductTypeDescription.Visible = true;
			this.colProductTypeDescription.VisibleIndex = 6;
			this.colProductTypeDescription.Width = 56;
			// 
			// colCurrMultiple
			// 
			this.colCurrMultiple.Caption = "CurrMultiple";
			this.colCurrMultiple.FieldName = "CurrMultiple";
			this.colCurrMultiple.Name = "colCurrMultiple";
			this.colCurrMultiple.OptionsColumn.AllowEdit = false;
			// 
			// colCurrPrice
			// 
			this.colCurrPrice.Caption = "CurrPrice";
			this.colCurrPrice.FieldName = "CurrPrice";
			this.colCurrPrice.Name = "colCurrPrice";
			this.colCurrPrice.OptionsColumn.AllowEdit = false;
			// 
			// colCurrPM
			// 
			this.colCurrPM.Caption = "CurrPM";
			this.colCurrPM.FieldName = "CurrPM";
			this.colCurrPM.Name = "colCurrPM";
			this.colCurrPM.OptionsColumn.AllowEdit = false;
			// 
			// colProductStatusDescription
			// 
			this.colProductStatusDescription.Caption = "Status";
			this.colProductStatusDescription.FieldName = "ProductStatusDescription";
			this.colProductStatusDescription.Name = "colProductStatusDescription";
			this.colProductStatusDescription.OptionsColumn.AllowEdit = false;
			this.colProductStatusDescription.Visible = true;
			this.colProductStatusDescription.VisibleIndex = 5;
			this.colProductStatusDescription.Width = 56;
			// 
			// colCheckedCheckEdit
			// 
			this.colCheckedCheckEdit.AutoHeight = false;
			this.colCheckedCheckEdit.Caption = "Check";
			this.colCheckedCheckEdit.Name = "colCheckedCheckEdit";
			this.colCheckedCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// addToList
			// 
			this.addToList.Location = new System.Drawing.Point(202, 6);
			this.addToList.Name = "addToList";
			this.addToList.Size = new System.Drawing.Size(93, 23);
			this.addToList.TabIndex = 0;
			this.addToList.Text = "&Add to Selected";
			this.addToList.Click += new System.EventHandler(this.addToList_Click);
			// 
			// queryTextEdit
			// 
			this.queryTextEdit.EditValue = "";
			this.queryTextEdit.Location = new System.Drawing.Point(45, 25);
			this.queryTextEdit.Name = "queryTextEdit";
			this.queryTextEdit.Size = new System.Drawing.Size(181, 20);
			this.queryTextEdit.TabIndex = 1;
			this.queryTextEdit.TextChanged += new System.EventHandler(this.queryTextEdit_TextChanged);
			this.queryTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.queryTextEdit_KeyDown);
			// 
			// wildcardModeComboBoxEdit
			// 
			this.wildcardModeComboBoxEdit.EditValue = "Contains";
			this.wildcardModeComboBoxEdit.Location = new System.Drawing.Point(83, 71);
			this.wildcardModeComboBoxEdit.Name = "wildcardModeComboBoxEdit";
			this.wildcardModeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.wildcardModeComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Contains",
            "Starts With",
            "Ends With"});
			this.wildcardModeComboBoxEdit.Size = new System.Drawing.Size(327, 20);
			this.wildcardModeComboBoxEdit.TabIndex = 15;
			// 
			// stopButton
			// 
			this.stopButton.Enabled = false;
			this.stopButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("stopButton.ImageOptions.Image")));
			this.stopButton.Location = new System.Drawing.Point(334, 24);
			this.stopButton.Name = "stopButton";
			this.stopButton.Size = new System.Drawing.Size(26, 22);
			this.stopButton.TabIndex = 18;
			this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
			// 
			// searchButton
			// 
			this.searchButton.ImageOptions.ImageIndex = 0;
			this.searchButton.ImageOptions.ImageList = this.imageList1;
			this.searchButton.Location = new System.Drawing.Point(232, 24);
			this.searchButton.Name = "searchButton";
			this.searchButton.Size = new System.Drawing.Size(96, 22);
			this.searchButton.TabIndex = 2;
			this.searchButton.Text = "Search";
			this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			// 
			// searchDescriptionCheckEdit
			// 
			this.searchDescriptionCheckEdit.EditValue = true;
			this.searchDescriptionCheckEdit.Location = new System.Drawing.Point(2, 48);
			this.searchDescriptionCheckEdit.Name = "searchDescriptionCheckEdit";
			this.searchDescriptionCheckEdit.Properties.Caption = "Description";
			this.searchDescriptionCheckEdit.Size = new System.Drawing.Size(84, 19);
			this.searchDescriptionCheckEdit.TabIndex = 3;
			// 
			// searchBrandCheckEdit
			// 
			this.searchBrandCheckEdit.Location = new System.Drawing.Point(2, 67);
			this.searchBrandCheckEdit.Name = "searchBrandCheckEdit";
			this.searchBrandCheckEdit.Properties.Caption = "Brand";
			this.searchBrandCheckEdit.Size = new System.Drawing.Size(84, 19);
			this.searchBrandCheckEdit.TabIndex = 4;
			// 
			// searchUpcCheckEdit
			// 
			this.searchUpcCheckEdit.Location = new System.Drawing.Point(90, 48);
			this.searchUpcCheckEdit.Name = "searchUpcCheckEdit";
			this.searchUpcCheckEdit.Properties.Caption = "UPC";
			this.searchUpcCheckEdit.Size = new System.Drawing.Size(94, 19);
			this.searchUpcCheckEdit.TabIndex = 6;
			// 
			// searchSkuCheckEdit
			// 
			this.searchSkuCheckEdit.Location = new System.Drawing.Point(190, 48);
			this.searchSkuCheckEdit.Name = "searchSkuCheckEdit";
			this.searchSkuCheckEdit.Properties.Caption = "SKU";
			this.searchSkuCheckEdit.Size = new System.Drawing.Size(126, 19);
			this.searchSkuCheckEdit.TabIndex = 7;
			// 
			// matchPhraseCheckEdit
			// 
			this.matchPhraseCheckEdit.Location = new System.Drawing.Point(90, 67);
			this.matchPhraseCheckEdit.Name = "matchPhraseCheckEdit";
			this.matchPhraseCheckEdit.Properties.Caption = "Match Phrase";
			this.matchPhraseCheckEdit.Size = new System.Drawing.Size(94, 19);
			this.matchPhraseCheckEdit.TabIndex = 8;
			// 
			// departmentLookup
			// 
			this.departmentLookup.Location = new System.Drawing.Point(83, 23);
			this.departmentLookup.Name = "departmentLookup";
			editorButtonImageOptions1.EnableTransparency = false;
			this.departmentLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.departmentLookup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Department", "Department")});
			this.departmentLookup.Properties.DisplayMember = "Department";
			this.departmentLookup.Properties.NullText = "[Any Department]";
			this.departmentLookup.Properties.PopupWidth = 200;
			this.departmentLookup.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.departmentLookup.Properties.ValueMember = "DepartmentId";
			this.departmentLookup.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.departmentLookup_Properties_ButtonClick);
			this.departmentLookup.Size = new System.Drawing.Size(327, 20);
			this.departmentLookup.TabIndex = 10;
			// 
			// productStatusCombo
			// 
			this.productStatusCombo.EditValue = "(Any)";
			this.productStatusCombo.Location = new System.Drawing.Point(83, 47);
			this.productStatusCombo.Name = "productStatusCombo";
			this.productStatusCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.productStatusCombo.Properties.Items.AddRange(new object[] {
            "(Any)",
            "Active",
            "Discontinued",
            "To Be Discontinued",
            "Seasonal"});
			this.productStatusCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.productStatusCombo.Size = new System.Drawing.Size(327, 20);
			this.productStatusCombo.TabIndex = 14;
			this.productStatusCombo.SelectedIndexChanged += new System.EventHandler(this.productStatusCombo_SelectedIndexChanged);
			// 
			// okButton
			// 
			this.okButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("okButton.ImageOptions.Image")));
			this.okButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
			this.okButton.Location = new System.Drawing.Point(803, 19);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(112, 40);
			this.okButton.TabIndex = 12;
			this.okButton.Text = "&Continue";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// searchResultsButtonPanel
			// 
			this.searchResultsButtonPanel.Controls.Add(this.unselectAllButton);
			this.searchResultsButtonPanel.Controls.Add(this.selectAllButton);
			this.searchResultsButtonPanel.Controls.Add(this.addToList);
			this.searchResultsButtonPanel.Dock = DockStyle.Top;
			this.searchResultsButtonPanel.Location = new System.Drawing.Point(0, 0);
			this.searchResultsButtonPanel.Name = "searchResultsButtonPanel";
			this.searchResultsButtonPanel.Size = new System.Drawing.Size(906, 32);
			this.searchResultsButtonPanel.TabIndex = 0;
			// 
			// unselectAllButton
			// 
			this.unselectAllButton.Location = new System.Drawing.Point(103, 6);
			this.unselectAllButton.Name = "unselectAllButton";
			this.unselectAllButton.Size = new System.Drawing.Size(93, 23);
			this.unselectAllButton.TabIndex = 2;
			this.unselectAllButton.Text = "Non&e";
			this.unselectAllButton.Click += new System.EventHandler(this.unselectAllButton_Click);
			// 
			// selectAllButton
			// 
			this.selectAllButton.Location = new System.Drawing.Point(4, 6);
			this.selectAllButton.Name = "selectAllButton";
			this.selectAllButton.Size = new System.Drawing.Size(93, 23);
			this.selectAllButton.TabIndex = 1;
			this.selectAllButton.Text = "A&ll";
			this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
			// 
			// selectedItemsGrid
			// 
			this.selectedItemsGrid.DataMember = "Table";
			this.selectedItemsGrid.Dock = DockStyle.Fill;
			this.selectedItemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.selectedItemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.selectedItemsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.selectedItemsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.selectedItemsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.selectedItemsGrid.Location = new System.Drawing.Point(0, 35);
			this.selectedItemsGrid.MainView = this.selectedItemsGridView;
			this.selectedItemsGrid.Name = "selectedItemsGrid";
			this.selectedItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
			this.selectedItemsGrid.Size = new System.Drawing.Size(906, 373);
			this.selectedItemsGrid.TabIndex = 0;
			this.selectedItemsGrid.UseEmbeddedNavigator = true;
			this.selectedItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectedItemsGridView});
			// 
			// selectedItemsGridView
			// 
			this.selectedItemsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.selectedItemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.selectedUpcColumn,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22});
			this.selectedItemsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.selectedItemsGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
			this.selectedItemsGridView.GridControl = this.selectedItemsGrid;
			this.selectedItemsGridView.Name = "selectedItemsGridView";
			this.selectedItemsGridView.OptionsBehavior.AllowIncrementalSearch = true;
			this.selectedItemsGridView.OptionsCustomization.AllowFilter = false;
			this.selectedItemsGridView.OptionsCustomization.AllowGroup = false;
			this.selectedItemsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.selectedItemsGridView.OptionsSelection.MultiSelect = true;
			this.selectedItemsGridView.OptionsView.ColumnAutoWidth = false;
			this.selectedItemsGridView.OptionsView.ShowGroupPanel = false;
			this.selectedItemsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.selectedItemsGridView_CustomColumnDisplayText);
			// 
			// selectedUpcColumn
			// 
			this.selectedUpcColumn.Caption = "UPC";
			this.selectedUpcColumn.FieldName = "UPC";
			this.selectedUpcColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.selectedUpcColumn.Name = "selectedUpcColumn";
			this.selectedUpcColumn.OptionsColumn.AllowEdit = false;
			this.selectedUpcColumn.Visible = true;
			this.selectedUpcColumn.VisibleIndex = 0;
			this.selectedUpcColumn.Width = 105;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Brand";
			this.gridColumn2.FieldName = "BrandName";
			this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 150;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Descr";
			this.gridColumn3.FieldName = "BrandItemDescription";
			this.gridColumn3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 270;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Size";
			this.gridColumn4.DisplayFormat.FormatString = "#0.###";
			this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn4.FieldName = "ProductSize";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			this.gridColumn4.Width = 41;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "UOM";
			this.gridColumn5.FieldName = "ProductUOM";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			this.gridColumn5.Width = 43;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Dept. #";
			this.gridColumn6.FieldName = "DepartmentId";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.gridColumn6.Width = 55;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Department";
			this.gridColumn7.FieldName = "DepartmentName";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 7;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "ProductType";
			this.gridColumn11.FieldName = "ProductType";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.OptionsColumn.AllowEdit = false;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "Type";
			this.gridColumn12.FieldName = "ProductTypeDescription";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.OptionsColumn.AllowEdit = false;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 6;
			this.gridColumn12.Width = 58;
			// 
			// gridColumn19
			// 
			this.gridColumn19.Caption = "CurrMultiple";
			this.gridColumn19.FieldName = "CurrMultiple";
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.OptionsColumn.AllowEdit = false;
			// 
			// gridColumn20
			// 
			this.gridColumn20.Caption = "CurrPrice";
			this.gridColumn20.FieldName = "CurrPrice";
			this.gridColumn20.Name = "gridColumn20";
			this.gridColumn20.OptionsColumn.AllowEdit = false;
			// 
			// gridColumn21
			// 
			this.gridColumn21.Caption = "CurrPM";
			this.gridColumn21.FieldName = "CurrPM";
			this.gridColumn21.Name = "gridColumn21";
			this.gridColumn21.OptionsColumn.AllowEdit = false;
			// 
			// gridColumn22
			// 
			this.gridColumn22.Caption = "Status";
			this.gridColumn22.FieldName = "ProductStatusDescription";
			this.gridColumn22.Name = "gridColumn22";
			this.gridColumn22.OptionsColumn.AllowEdit = false;
			this.gridColumn22.Visible = true;
			this.gridColumn22.VisibleIndex = 5;
			this.gridColumn22.Width = 52;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "Check";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// tabs
			// 
			this.tabs.Images = this.imageList1;
			this.tabs.Location = new System.Drawing.Point(8, 143);
			this.tabs.Name = "tabs";
			this.tabs.SelectedTabPage = this.searchTab;
			this.tabs.Size = new System.Drawing.Size(912, 436);
			this.tabs.TabIndex = 0;
			this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.searchTab,
            this.selectedItemsTab});
			// 
			// searchTab
			// 
			this.searchTab.Controls.Add(this.searchResultsGrid);
			this.searchTab.Controls.Add(this.searchResultsButtonPanel);
			this.searchTab.Name = "searchTab";
			this.searchTab.Size = new System.Drawing.Size(906, 408);
			this.searchTab.Text = "Search Results";
			// 
			// selectedItemsTab
			// 
			this.selectedItemsTab.Controls.Add(this.selectedItemsGrid);
			this.selectedItemsTab.Controls.Add(this.selectItemsButtonPanel);
			this.selectedItemsTab.Name = "selectedItemsTab";
			this.selectedItemsTab.Size = new System.Drawing.Size(906, 408);
			this.selectedItemsTab.Tag = "Selected Items";
			this.selectedItemsTab.Text = "Selected Items";
			// 
			// selectItemsButtonPanel
			// 
			this.selectItemsButtonPanel.BackColor = System.Drawing.Color.Transparent;
			this.selectItemsButtonPanel.Controls.Add(this.clearSelectedButton);
			this.selectItemsButtonPanel.Controls.Add(this.clearListButton);
			this.selectItemsButtonPanel.Dock = DockStyle.Top;
			this.selectItemsButtonPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.selectItemsButtonPanel.Location = new System.Drawing.Point(0, 0);
			this.selectItemsButtonPanel.Name = "selectItemsButtonPanel";
			this.selectItemsButtonPanel.Size = new System.Drawing.Size(906, 35);
			this.selectItemsButtonPanel.TabIndex = 0;
			// 
			// clearSelectedButton
			// 
			this.clearSelectedButton.Location = new System.Drawing.Point(8, 8);
			this.clearSelectedButton.Name = "clearSelectedButton";
			this.clearSelectedButton.Size = new System.Drawing.Size(96, 23);
			this.clearSelectedButton.TabIndex = 1;
			this.clearSelectedButton.Text = "Remove Selected";
			this.clearSelectedButton.Click += new System.EventHandler(this.clearSelectedButton_Click);
			// 
			// clearListButton
			// 
			this.clearListButton.Location = new System.Drawing.Point(112, 8);
			this.clearListButton.Name = "clearListButton";
			this.clearListButton.Size = new System.Drawing.Size(80, 23);
			this.clearListButton.TabIndex = 0;
			this.clearListButton.Text = "Clear List";
			this.clearListButton.Click += new System.EventHandler(this.clearListButton_Click);
			// 
			// addByGroupButton
			// 
			this.addByGroupButton.Location = new System.Drawing.Point(12, 114);
			this.addByGroupButton.Name = "addByGroupButton";
			this.addByGroupButton.Size = new System.Drawing.Size(128, 23);
			this.addByGroupButton.TabIndex = 17;
			this.addByGroupButton.Text = "Add by Product Group";
			this.addByGroupButton.Click += new System.EventHandler(this.addByGroupButton_Click);
			// 
			// addByVendorButton
			// 
			this.addByVendorButton.Location = new System.Drawing.Point(146, 114);
			this.addByVendorButton.Name = "addByVendorButton";
			this.addByVendorButton.Size = new System.Drawing.Size(136, 23);
			this.addByVendorButton.TabIndex = 18;
			this.addByVendorButton.Text = "Add by Vendor";
			this.addByVendorButton.Click += new System.EventHandler(this.addByVendorButton_Click);
			// 
			// addByCategoryButton
			// 
			this.addByCategoryButton.Location = new System.Drawing.Point(288, 114);
			this.addByCategoryButton.Name = "addByCategoryButton";
			this.addByCategoryButton.Size = new System.Drawing.Size(128, 23);
			this.addByCategoryButton.TabIndex = 19;
			this.addByCategoryButton.Text = "Add by Category";
			this.addByCategoryButton.Click += new System.EventHandler(this.addByCategoryButton_Click);
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.closeButton.Location = new System.Drawing.Point(803, 67);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(112, 32);
			this.closeButton.TabIndex = 20;
			this.closeButton.Text = "Cancel";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// bqSearch
			// 
			this.bqSearch.ConnectionProfileName = null;
			this.bqSearch.ConnectionStringBuilder = null;
			this.bqSearch.ErrorsOccurred = false;
			this.bqSearch.ParentControl = null;
			this.bqSearch.RowCount = 0;
			this.bqSearch.SelectCommand = null;
			this.bqSearch.Sql = null;
			this.bqSearch.ThreadName = "PriceBatch(bqSearch)";
			this.bqSearch.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqSearch_QueryCompleted);
			this.bqSearch.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqSearch_QueryFailed);
			// 
			// groupControl2
			// 
			this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Top;
			this.groupControl2.Controls.Add(this.labelControl1);
			this.groupControl2.Controls.Add(this.queryTextEdit);
			this.groupControl2.Controls.Add(this.searchDescriptionCheckEdit);
			this.groupControl2.Controls.Add(this.searchUpcCheckEdit);
			this.groupControl2.Controls.Add(this.searchBrandCheckEdit);
			this.groupControl2.Controls.Add(this.searchSkuCheckEdit);
			this.groupControl2.Controls.Add(this.searchButton);
			this.groupControl2.Controls.Add(this.matchPhraseCheckEdit);
			this.groupControl2.Controls.Add(this.stopButton);
			this.groupControl2.Location = new System.Drawing.Point(8, 12);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(364, 96);
			this.groupControl2.TabIndex = 0;
			this.groupControl2.Text = "Search Criteria";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(6, 29);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(24, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Find:";
			// 
			// groupControl3
			// 
			this.groupControl3.CaptionLocation = DevExpress.Utils.Locations.Top;
			this.groupControl3.Controls.Add(this.labelControl2);
			this.groupControl3.Controls.Add(this.departmentLookup);
			this.groupControl3.Controls.Add(this.labelControl3);
			this.groupControl3.Controls.Add(this.productStatusCombo);
			this.groupControl3.Controls.Add(this.labelControl4);
			this.groupControl3.Controls.Add(this.wildcardModeComboBoxEdit);
			this.groupControl3.Location = new System.Drawing.Point(378, 12);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(419, 96);
			this.groupControl3.TabIndex = 1;
			this.groupControl3.Text = "Options:";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(7, 27);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(61, 13);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "Department:";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(7, 51);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(75, 13);
			this.labelControl3.TabIndex = 11;
			this.labelControl3.Text = "Product Status:";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(7, 75);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(60, 13);
			this.labelControl4.TabIndex = 15;
			this.labelControl4.Text = "Match Type:";
			// 
			// ProductSearchForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(930, 583);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.groupControl3);
			this.Controls.Add(this.addByCategoryButton);
			this.Controls.Add(this.addByVendorButton);
			this.Controls.Add(this.addByGroupButton);
			this.Controls.Add(this.tabs);
			this.Controls.Add(this.okButton);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProductSearchForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Product Search";
			this.Activated += new System.EventHandler(this.ProductSearchForm_Activated);
			this.Load += new EventHandler(this.ProductSearchForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.searchResultsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchResultsGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colCheckedCheckEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.queryTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wildcardModeComboBoxEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchDescriptionCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchBrandCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchUpcCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchSkuCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.matchPhraseCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.departmentLookup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.productStatusCombo.Properties)).EndInit();
			this.searchResultsButtonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.selectedItemsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selectedItemsGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
			this.tabs.ResumeLayout(false);
			this.searchTab.ResumeLayout(false);
			this.selectedItemsTab.ResumeLayout(false);
			this.selectItemsButtonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bqSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			this.groupControl3.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
