/*
 * Lets a user choose import files and import-format specification files on five format tabs, and
 * edits a set of import options held in a FileImportUserConfig. When UI settings are restored, the
 * options are copied from the config into combo, text and lookup editors. The supplier and
 * batch-type lookups are then loaded from the database with Dapper, and the file lists of the
 * currently selected tab are filled. InitFocusedTab fills each tab's lists at most once, guarded
 * by a per-tab flag. On closing, the editor values are copied back into the same config object, so
 * restore must run before close.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using Config = System.Configuration.Assemblies;
using System.IO;
using System.Data;
using System.Linq;
using CydeRex.Shared.Biz;
using CydeRex.Biz.Poco;
using Dapper;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;

namespace CydeRex.Shared
{
	[StartArgsType(typeof(Args.FileImportStartArgs))]		
	[SecurityRole("Utilities")]
	[Caption("File Import")]
	[SmallImage("import2")]
	[LargeImage("import2_32")]
	public partial class FileImport : PluginModule
	{
		DevExpress.XtraBars.BarManager barManager1;
		DevExpress.XtraBars.Bar toolbar;
		DevExpress.XtraBars.BarDockControl barDockControlTop;
		DevExpress.XtraBars.BarDockControl barDockControlBottom;
		DevExpress.XtraBars.BarDockControl barDockControlLeft;
		DevExpress.XtraBars.BarDockControl barDockControlRight;
		DevExpress.XtraBars.BarButtonItem closeButton;
		OpenFileDialog formatFileDialog;
		private XtraGridHelper msgsGridHelper;
		XtraGridHelper summaryGridHelper;
		DevExpress.XtraEditors.Repository.RepositoryItemComboBox riComboBoxEdit;
		DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riButtonEdit;
		DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		OpenFileDialog importFileDialog;
		/// <summary>
		/// Tab control whose SelectedTabPage decides which tab's folders InitFocusedTab reads.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl fmtTabPages;
		private DevExpress.XtraTab.XtraTabPage tpSnSil;
		private DevExpress.XtraEditors.SimpleButton importPrivaNoSilBtn;
		private DevExpress.XtraTreeList.TreeList privaNoTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colSize;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colFullName;
		private DevExpress.XtraEditors.SimpleButton browseSnSilButtton;
		private FolderBrowserDialog snSilFolderBrowser;
		private IContainer components = null;
		private DevExpress.XtraEditors.TextEdit privaNoPathTextEdit;
		/// <summary>
		/// Supplier lookup bound to the active-supplier list from LoadLookups; its EditValue is
		/// restored from and saved to Host_SupplierId.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit hostSupplierLookup;
		/// <summary>
		/// Yes/no combos: index 1 means true and index 0 means false when mapped to the config's
		/// boolean options.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit hostItemAdditions;
		private DevExpress.XtraEditors.ComboBoxEdit hostPromotionalRetailAdditions;
		private DevExpress.XtraEditors.ComboBoxEdit hostAdRetailAdditions;
		private DevExpress.XtraEditors.ComboBoxEdit hostRegRetailAdditions;
		private DevExpress.XtraEditors.ComboBoxEdit hostAllowDeletes;
		private DevExpress.XtraEditors.ComboBoxEdit hostAllowAdditions;
		private DevExpress.XtraEditors.ComboBoxEdit hostCstAdditions;
		private DevExpress.XtraEditors.ComboBoxEdit hostItemChanges;
		/// <summary>
		/// Batch-type lookups share one ProductBatchType list; their EditValue is stored in the
		/// config as an int, with 0 meaning none chosen.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit hostRegRetailBatchTypeId;
		private DevExpress.XtraEditors.TextEdit hostPromotionalRetailDescrPrefix;
		private DevExpress.XtraEditors.TextEdit hostAdRetailDescrPrefix;
		private DevExpress.XtraEditors.TextEdit hostCstDescrPrefix;
		private DevExpress.XtraEditors.TextEdit hostAllowDescrPrefix;
		private DevExpress.XtraEditors.LookUpEdit hostPromotionalRetailBatchTypeId;
		private DevExpress.XtraEditors.LookUpEdit hostAdRetailBatchTypeId;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.TextEdit hostRegRetailDescrPrefix;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		/// <summary>
		/// Excel, CSV and fixed-width tabs each show a specification-file list and an import-file
		/// list, read from two different settings folders.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage tpExcel;
		private DevExpress.XtraTab.XtraTabPage tpCsv;
		private DevExpress.XtraTab.XtraTabPage tpFixedWidth;
		private DevExpress.XtraTreeList.TreeList excelImportFileTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colXlImpName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colXlImpSize;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colXlImpFullName;
		private DevExpress.XtraTreeList.TreeList excelFmtFileTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colXlFmtName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colXlFmtSize;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colXlFmtFullName;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton excelFmtFileBrowseBtn;
		private DevExpress.XtraEditors.TextEdit excelFmtFileTextEdit;
		private DevExpress.XtraEditors.SplitContainerControl excelSplitContainerControl;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.SimpleButton excelImportFileBrowseBtn;
		private DevExpress.XtraEditors.TextEdit excelImportFileTextEdit;
		private DevExpress.XtraEditors.SimpleButton importExcelBtn;
		private FolderBrowserDialog excelFmtBrowser;
		private FolderBrowserDialog excelImportBrowser;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraTreeList.TreeList csvFmtFileTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colCsvFmtName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colCsvFmtSize;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colCsvFmtFullName;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.SimpleButton csvFmtFileBrowseBtn;
		private DevExpress.XtraEditors.TextEdit csvFmtFileTextEdit;
		private DevExpress.XtraTreeList.TreeList csvImportFileTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colCsvImpName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colCsvImpSize;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colCsvImpFullName;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.SimpleButton importCsvBtn;
		private DevExpress.XtraEditors.SimpleButton csvImportFileBrowseBtn;
		private DevExpress.XtraEditors.TextEdit csvImportFileTextEdit;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private DevExpress.XtraTreeList.TreeList fwFmtFileTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colFwFmtName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colFwFmtSize;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colFwFmtFullName;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraEditors.SimpleButton fwFmtFileBrowseBtn;
		private DevExpress.XtraEditors.TextEdit fwFmtFileTextEdit;
		private DevExpress.XtraTreeList.TreeList fwImportFileTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colFwImpName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colFwImpSize;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colFwImpFullName;
		private DevExpress.XtraEditors.PanelControl panelControl7;
		private DevExpress.XtraEditors.SimpleButton importFwBtn;
		private DevExpress.XtraEditors.SimpleButton fwImportFileBrowseBtn;
		private DevExpress.XtraEditors.TextEdit fwImportFileTextEdit;
		private FolderBrowserDialog csvFmtBrowser;
		private FolderBrowserDialog csvImportBrowser;
		private FolderBrowserDialog fwFmtBrowser;
		private FolderBrowserDialog fwImportBrowser;
		private DevExpress.XtraEditors.SimpleButton archivePrivaNoSilBtn;
		/// <summary>
		/// Second import tab that reads the same import folder as tpSnSil but lists both .dat and
		/// .txt files.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage tpSnNonSil;
		private DevExpress.XtraTreeList.TreeList privaNoNonSilTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
		private DevExpress.XtraEditors.PanelControl panelControl8;
		private DevExpress.XtraEditors.SimpleButton archivePrivaNoNonSilBtn;
		private DevExpress.XtraEditors.SimpleButton browseSnNonSilButtton;
		private DevExpress.XtraEditors.TextEdit privaNoNonSilPathTextEdit;
		private DevExpress.XtraEditors.SimpleButton importPrivaNoNonSilBtn;
		private FolderBrowserDialog snNonSilFolderBrowser;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ComboBoxEdit snNonSilDoPriceChanges;
		private DevExpress.XtraEditors.ComboBoxEdit cbReplaceRegularRetail;
		private DevExpress.XtraEditors.ComboBoxEdit cbLinkNewSupplier;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.LookUpEdit leBovBatchType;
		private DevExpress.XtraEditors.TextEdit txtBovPrefix;
		private DevExpress.XtraEditors.ComboBoxEdit cbeBov;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.LookUpEdit lePriceFreezeBatchType;
		private DevExpress.XtraEditors.TextEdit txtPriceFreezePrefix;
		private DevExpress.XtraEditors.ComboBoxEdit cbePriceFreeze;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.LookUpEdit leWovBatchType;
		private DevExpress.XtraEditors.TextEdit txtWovPrefix;
		private DevExpress.XtraEditors.ComboBoxEdit cbeWov;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colXlImpLastWriteTime;
		/// <summary>
		/// Args is assigned before InitializeComponent, so it is already set during component
		/// setup.
		/// </summary>
		public FileImport(CydeRex.Shared.Args.FileImportStartArgs args)
			: base()
		{
			this.Args = args;
			InitializeComponent();
		}

		/// <summary>
		/// Closing the module also raises the Closing event, where the options are copied back into
		/// UserConfig.
		/// </summary>
		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Import options shared by the restore and closing handlers; created on restore if nothing
		/// has set it, and read without a null check on close.
		/// </summary>
		FileImportUserConfig UserConfig = null;
		/// <summary>
		/// Pushes each saved option into its editor: a true flag selects index 1 and false selects
		/// index 0. Batch-type lookups are only set when the stored id is above 0, so an unset id
		/// leaves the lookup as it is. The lookup data sources are loaded afterwards, and the
		/// visible tab's file lists are filled last.
		/// </summary>
		private void FileImport_RestoreUISettings(object sender, EventArgs e)
        {
			// The wait cursor covers the database queries and folder reads below as well as the
			// editor updates.
			using (new CursorChanger())
            {
				// A missing config is replaced with a new FileImportUserConfig, so the editors get
				// that object's default values.
				if (this.UserConfig == null) this.UserConfig = new FileImportUserConfig();
				hostSupplierLookup.EditValue = this.UserConfig.Host_SupplierId;
				hostItemAdditions.SelectedIndex = this.UserConfig.Host_ItemAdditions ? 1 : 0;
				cbLinkNewSupplier.SelectedIndex = this.UserConfig.LinkNewSupplier ? 1 : 0;
				cbReplaceRegularRetail.SelectedIndex = this.UserConfig.ReplaceRegularRetail ? 1 : 0;
				hostItemChanges.SelectedIndex = this.UserConfig.Host_ItemChanges ? 1 : 0;
				hostCstAdditions.SelectedIndex = this.UserConfig.Host_CstAdditions ? 1 : 0;
				hostCstDescrPrefix.Text = this.UserConfig.Host_CstDescrPrefix;
				hostAllowAdditions.SelectedIndex = this.UserConfig.Host_AllowAdditions ? 1 : 0;
				hostAllowDeletes.SelectedIndex = this.UserConfig.Host_AllowDeletes ? 1 : 0;
				hostAllowDescrPrefix.Text = this.UserConfig.Host_AllowDescrPrefix;
				hostRegRetailAdditions.SelectedIndex = this.UserConfig.Host_RegRetailAdditions ? 1 : 0;
				hostRegRetailDescrPrefix.Text = this.UserConfig.Host_RegRetailDescrPrefix;
				// A stored id of 0 means no batch type was chosen (FileImporter_Closing writes 0
				// for a null EditValue), so it is not pushed into the lookup.
				if (this.UserConfig.Host_RegRetailBatchTypeId > 0) hostRegRetailBatchTypeId.EditValue = this.UserConfig.Host_RegRetailBatchTypeId;

				hostAdRetailAdditions.SelectedIndex = this.UserConfig.Host_AdRetailAdditions ? 1 : 0;
				hostAdRetailDescrPrefix.Text = this.UserConfig.Host_AdRetailDescrPrefix;
				if (this.UserConfig.Host_AdRetailBatchTypeId > 0) hostAdRetailBatchTypeId.EditValue = this.UserConfig.Host_AdRetailBatchTypeId;

				hostPromotionalRetailAdditions.SelectedIndex = this.UserConfig.Host_PromotionalRetailAdditions ? 1 : 0;
				hostPromotionalRetailDescrPrefix.Text = this.UserConfig.Host_PromotionalRetailDescrPrefix;
				if (this.UserConfig.Host_PromotionalRetailBatchTypeId > 0) hostPromotionalRetailBatchTypeId.EditValue = this.UserConfig.Host_PromotionalRetailBatchTypeId;

				cbePriceFreeze.SelectedIndex = this.UserConfig.Host_PriceFreeze ? 1 : 0;
				txtPriceFreezePrefix.Text = this.UserConfig.Host_PriceFreezePrefix;
				if (this.UserConfig.Host_PriceFreezeBatchType > 0) lePriceFreezeBatchType.EditValue = this.UserConfig.Host_PriceFreezeBatchType;

				cbeBov.SelectedIndex = this.UserConfig.Host_Bov ? 1 : 0;
				txtBovPrefix.Text = this.UserConfig.Host_BovPrefix;
				if (this.UserConfig.Host_BovBatchType > 0) leBovBatchType.EditValue = this.UserConfig.Host_BovBatchType;

				cbeWov.SelectedIndex = this.UserConfig.Host_Wov ? 1 : 0;
				txtWovPrefix.Text = this.UserConfig.Host_WovPrefix;
				if (this.UserConfig.Host_WovBatchType > 0) leWovBatchType.EditValue = this.UserConfig.Host_WovBatchType;

				snNonSilDoPriceChanges.SelectedIndex = UserConfig.SN_NonSilPriceChanges ? 1 : 0;

				// Runs after the EditValues above are set, so the lookups receive their data
				// sources after their values.
				LoadLookups();
				InitFocusedTab();
			}
		}

		/// <summary>
		/// Opens one connection for both queries and disposes it when the lookups are bound; the
		/// query results are materialized with ToList before the connection closes.
		/// </summary>
		private void LoadLookups()
        {
			using (var sqlConn = Utils.NewConnection())
			{
				// isnull(IsActive,0) = 1 treats a NULL IsActive as inactive, so only suppliers
				// explicitly marked active appear. SupplierId is also returned cast to bigint as
				// SupplierIdInt.
				var supps = sqlConn.Query<SupplierLookup>("SELECT SupplierId, SupplierName, cast(SupplierId as bigint) as SupplierIdInt FROM Supplier where isnull(IsActive,0) = 1").ToList();

				hostSupplierLookup.Properties.DataSource = supps;

				// One list instance is loaded and bound to all six batch-type lookups below, so
				// each lookup offers the same rows.
				var prodBatchTypes = sqlConn.Query<ProductBatchType>("SELECT * FROM ProductBatchType").ToList();

				hostRegRetailBatchTypeId.Properties.DataSource = prodBatchTypes;
				hostAdRetailBatchTypeId.Properties.DataSource = prodBatchTypes;
				hostPromotionalRetailBatchTypeId.Properties.DataSource = prodBatchTypes;
				lePriceFreezeBatchType.Properties.DataSource = prodBatchTypes;
				leBovBatchType.Properties.DataSource = prodBatchTypes;
				leWovBatchType.Properties.DataSource = prodBatchTypes;
			}
		}

		/// <summary>
		/// One flag per tab, set the first time InitFocusedTab fills that tab, so later calls do
		/// not re-read its folders.
		/// </summary>
		bool _skipPrivaNoSilTab = false;
		bool _skipPrivaNoNonSilTab = false;
		bool _skipExcelTab = false;
		bool _skipCsvTab = false;
		bool _skipFixedWidthTab = false;
		/// <summary>
		/// Fills only the currently selected tab, and only if its flag is still clear; the else-if
		/// chain handles at most one tab per call. Each flag is set before any folder is read, so
		/// later calls skip that tab however the first load went. A folder that does not exist
		/// becomes a single "&lt;Invalid Folder&gt;" row instead of a listing, because
		/// Directory.GetFiles would throw on it.
		/// </summary>
		private void InitFocusedTab()
        {
			if (!_skipPrivaNoSilTab && fmtTabPages.SelectedTabPage == tpSnSil)
			{
				_skipPrivaNoSilTab = true;
				string selectedPath = CydeRex.Settings.Shared.ImportFileLocation;
				privaNoPathTextEdit.Text = selectedPath;
				if (!Directory.Exists(selectedPath))
				{
					// The invalid-folder row puts the path in the name and full-name columns and
					// the marker text in the size column.
					privaNoTreeList.Nodes.Clear();
					privaNoTreeList.AppendNode(new object[] { selectedPath, "<Invalid Folder>", selectedPath }, null);
				}
				else
					SetTreeListFiles(privaNoTreeList, selectedPath, "*.dat");
			}
			else if (!_skipPrivaNoNonSilTab && fmtTabPages.SelectedTabPage == tpSnNonSil)
			{
				_skipPrivaNoNonSilTab = true;
				string selectedPath = CydeRex.Settings.Shared.ImportFileLocation;
				privaNoNonSilPathTextEdit.Text = selectedPath;
				if (!Directory.Exists(selectedPath))
				{
					privaNoNonSilTreeList.Nodes.Clear();
					privaNoNonSilTreeList.AppendNode(new object[] { selectedPath, "<Invalid Folder>", selectedPath }, null);
				}
				else
				{
					// Two extensions are passed so that .dat and .txt files both appear in this
					// tab.
					var extensions = new[] { ".dat", ".txt" };
					SetTreeListFiles(privaNoNonSilTreeList, selectedPath, extensions);
				}
			}
			else if (!_skipExcelTab && fmtTabPages.SelectedTabPage == tpExcel)
			{
				_skipExcelTab = true;
				// Specification files come from ImportSpecificationFileLocation, while the import
				// files below come from ImportFileLocation.
				string selectedPath = CydeRex.Settings.Shared.ImportSpecificationFileLocation;
				excelFmtFileTextEdit.Text = selectedPath;
				if (!Directory.Exists(selectedPath))
				{
					excelFmtFileTreeList.Nodes.Clear();
					excelFmtFileTreeList.AppendNode(new object[] { selectedPath, "<Invalid Folder>", selectedPath }, null);
				}
				else
					SetTreeListFiles(excelFmtFileTreeList, selectedPath, "*.json");

				selectedPath = CydeRex.Settings.Shared.ImportFileLocation;
				excelImportFileTextEdit.Text = selectedPath;
				if (!Directory.Exists(selectedPath))
				{
					excelImportFileTreeList.Nodes.Clear();
					excelImportFileTreeList.AppendNode(new object[] { selectedPath, "<Invalid Folder>", selectedPath }, null);
				}
				else
                {
					// search for Excel files
					var extensions = new[] { ".xls", ".xlsx" };
					// Excel files are filtered by comparing FileInfo.Extension, which includes the
					// leading dot, against the list without regard to case. For example, Book.XLSX
					// is included but Book.xlsm and Book.csv are not.
					DirectoryInfo directory = new DirectoryInfo(selectedPath);

					FileInfo[] files = directory.EnumerateFiles()
								 .Where(f => extensions.Contains(f.Extension, StringComparer.OrdinalIgnoreCase))
								 .ToArray();

					// AddListFilesToTree receives the already filtered FileInfo array rather than
					// a search pattern.
					AddListFilesToTree(excelImportFileTreeList, selectedPath, files);
				}
			}
			else if (!_skipCsvTab && fmtTabPages.SelectedTabPage == tpCsv)
			{
				_skipCsvTab = true;
				string selectedPath = CydeRex.Settings.Shared.ImportSpecificationFileLocation;
				csvFmtFileTextEdit.Text = selectedPath;
				if (!Directory.Exists(selectedPath))
				{
					csvFmtFileTreeList.Nodes.Clear();
					csvFmtFileTreeList.AppendNode(new object[] { selectedPath, "<Invalid Folder>", selectedPath }, null);
				}
				else
					SetTreeListFiles(csvFmtFileTreeList, selectedPath, "*.json");

				selectedPath = CydeRex.Settings.Shared.ImportFileLocation;
				csvImportFileTextEdit.Text = selectedPath;
				if (!Directory.Exists(selectedPath))
				{
					csvImportFileTreeList.Nodes.Clear();
					csvImportFileTreeList.AppendNode(new object[] { selectedPath, "<Invalid Folder>", selectedPath }, null);
				}
				else
					SetTreeListFiles(csvImportFileTreeList, selectedPath, "*.csv");
			}
			else if (!_skipFixedWidthTab && fmtTabPages.SelectedTabPage == tpFixedWidth)
			{
				_skipFixedWidthTab = true;
				string selectedPath = CydeRex.Settings.Shared.ImportSpecificationFileLocation;
				fwFmtFileTextEdit.Text = selectedPath;
				if (!Directory.Exists(selectedPath))
				{
					fwFmtFileTreeList.Nodes.Clear();
					fwFmtFileTreeList.AppendNode(new object[] { selectedPath, "<Invalid Folder>", selectedPath }, null);
				}
				else
					SetTreeListFiles(fwFmtFileTreeList, selectedPath, "*.json");

				selectedPath = CydeRex.Settings.Shared.ImportFileLocation;
				fwImportFileTextEdit.Text = selectedPath;
				if (!Directory.Exists(selectedPath))
				{
					fwImportFileTreeList.Nodes.Clear();
					fwImportFileTreeList.AppendNode(new object[] { selectedPath, "<Invalid Folder>", selectedPath }, null);
				}
				else
					SetTreeListFiles(fwImportFileTreeList, selectedPath, "*.txt");
			}
		}

		/// <summary>
		/// Copies every editor back into UserConfig and assumes FileImport_RestoreUISettings has
		/// already created it. Nothing cancels the close. A combo counts as true only at index 1,
		/// so index 0 or no selection (-1) saves false.
		/// </summary>
		private void FileImporter_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Interpolation turns a null EditValue into an empty string, and any other value into
			// its ToString form.
			this.UserConfig.Host_SupplierId = $"{hostSupplierLookup.EditValue}";
			this.UserConfig.Host_ItemAdditions = hostItemAdditions.SelectedIndex == 1 ? true : false;
			this.UserConfig.LinkNewSupplier = cbLinkNewSupplier.SelectedIndex == 1 ? true : false;
			this.UserConfig.ReplaceRegularRetail = cbReplaceRegularRetail.SelectedIndex == 1 ? true : false;
			this.UserConfig.Host_ItemChanges = hostItemChanges.SelectedIndex == 1 ? true : false;
			this.UserConfig.Host_CstAdditions = hostCstAdditions.SelectedIndex == 1 ? true : false;
			// The interpolated prefixes save an empty string for null Text, while the other prefix
			// fields copy Text as is.
			this.UserConfig.Host_CstDescrPrefix = $"{hostCstDescrPrefix.Text}";
			this.UserConfig.Host_AllowAdditions = hostAllowAdditions.SelectedIndex == 1 ? true : false;
			this.UserConfig.Host_AllowDeletes = hostAllowDeletes.SelectedIndex == 1 ? true : false;
			this.UserConfig.Host_AllowDescrPrefix = $"{hostAllowDescrPrefix.Text}";
			this.UserConfig.Host_RegRetailAdditions = hostRegRetailAdditions.SelectedIndex == 1 ? true : false;
			// A null lookup saves 0, which restore treats as unset. Otherwise the value is unboxed
			// with (int), so EditValue must hold a boxed int or the cast throws.
			this.UserConfig.Host_RegRetailBatchTypeId = hostRegRetailBatchTypeId.EditValue == null ? 0 : (int)hostRegRetailBatchTypeId.EditValue;
			this.UserConfig.Host_RegRetailDescrPrefix = hostRegRetailDescrPrefix.Text;

			this.UserConfig.Host_AdRetailAdditions = hostAdRetailAdditions.SelectedIndex == 1 ? true : false;
			this.UserConfig.Host_AdRetailBatchTypeId = hostAdRetailBatchTypeId.EditValue == null ? 0 : (int)hostAdRetailBatchTypeId.EditValue;
			this.UserConfig.Host_AdRetailDescrPrefix = hostAdRetailDescrPrefix.Text;

			this.UserConfig.Host_PromotionalRetailAdditions = hostPromotionalRetailAdditions.SelectedIndex == 1 ? true : false;
			this.UserConfig.Host_PromotionalRetailBatchTypeId = hostPromotionalRetailBatchTypeId.EditValue == null ? 0 : (int)hostPromotionalRetailBatchTypeId.EditValue;
			this.UserConfig.Host_PromotionalRetailDescrPrefix = hostPromotionalRetailDescrPrefix.Text;

			this.UserConfig.Host_PriceFreeze = cbePriceFreeze.SelectedIndex == 1 ? true : false;
			this.UserConfig.Host_PriceFreezePrefix = txtPriceFreezePrefix.Text;
			this.UserConfig.Host_PriceFreezeBatchType = lePriceFreezeBatchType.EditValue == null ? 0 : (int)lePriceFreezeBatchType.EditValue;

			this.UserConfig.Host_Bov = cbeBov.SelectedIndex == 1 ? true : false;
			this.UserConfig.Host_BovPrefix = txtBovPrefix.Text;
			this.UserConfig.Host_BovBatchType = leBovBatchType.EditValue == null ? 0 : (int)leBovBatchType.EditValue;

			this.UserConfig.Host_Wov = cbeWov.SelectedIndex == 1 ? true : false;
			this.UserConfig.Host_WovPrefix = txtWovPrefix.Text;
			this.UserConfig.Host_WovBatchType = leWovBatchType.EditValue == null ? 0 : (int)leWovBatchType.EditValue;

			this.UserConfig.SN_NonSilPriceChanges = snNonSilDoPriceChanges.SelectedIndex == 1 ? true : false;
		}

        /// <summary>
        /// Lists every file in the folder by using the "*.*" pattern.
        /// </summary>
        void SetTreeListFiles(DevExpress.XtraTreeList.TreeList tl, string selectedPath)
        {
			SetTreeListFiles(tl, selectedPath, "*.*");
		}
		/// <summary>
		/// Rebuilds the tree as one root node for the folder, showing "&lt;Folder&gt;" in the size
		/// column, with one child per file matching searchPattern. Each child carries name, length
		/// in bytes, full path and last write time. The folder must exist, because
		/// Directory.GetFiles throws otherwise. The tree is cleared first, so if that call throws
		/// the tree is left empty.
		/// </summary>
		void SetTreeListFiles(DevExpress.XtraTreeList.TreeList tl, string selectedPath, string searchPattern)
        {
			tl.Nodes.Clear();
			string[] files = Directory.GetFiles(selectedPath, searchPattern);
			// BeginUnboundLoad and EndUnboundLoad wrap the node appends so the tree list takes
			// them as one batch.
			tl.BeginUnboundLoad();
			DevExpress.XtraTreeList.Nodes.TreeListNode noParentNode = null;
			// The root node has no parent and only three values, so it has no last-write-time
			// cell; file rows supply a fourth value for that column.
			DevExpress.XtraTreeList.Nodes.TreeListNode parentForRootNodes = tl.AppendNode(new object[] { selectedPath, "<Folder>", selectedPath }, noParentNode);

			foreach (string file in files)
			{
				FileInfo f = new FileInfo(file);
				tl.AppendNode(new object[] { f.Name, f.Length, f.FullName, f.LastWriteTime }, parentForRootNodes);
			}
			tl.EndUnboundLoad();
			// Expanding after EndUnboundLoad shows the file rows under the folder node without the
			// user opening it.
			tl.ExpandAll();
		}
    }
}
