/*
 * Shows all label batches in a banded grid and lets the user open, delete, or create them.
 * RefreshData reloads the grid from LabelBatchService when the module loads, each time it gains
 * focus, and after a delete or an import. Deleting reads the selected row handles, asks for
 * confirmation, and deletes each batch by id. Importing reads a file of UPCs and keeps only known,
 * non-repeated products. It then creates a batch through the HQ or the store utilities, offers to
 * open it, and shows any rejected lines as a report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using CydeRex.Data;
using CydeRex.Data.AppDb;
using CydeRex.Hq;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Store;


namespace CydeRex.Shared
{
	[SmallImage("barcode_16")]
	[LargeImage("barcode_32")]
	[Caption("Label Batches")]
	[SecurityRole("Labels and Signs")]
	[StartArgsType(typeof(LabelBatchListStartArgs))]
	public class LabelBatchList : PluginModule
	{
		private DevExpress.XtraGrid.GridControl batchesGrid;
		private BarManager barManager1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarButtonItem closeButton;
		private BarButtonItem refreshButton;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riLabelBatchId;
		private BarButtonItem deleteBatchButton;
		private BandedGridView batchesGridView;
		private GridBand gridBand1;
		private BandedGridColumn gcLabelBatchId;
		private BandedGridColumn gcOutputType;
		private BandedGridColumn gcCreateTime;
		private BandedGridColumn gcLoginName;
		private BandedGridColumn gcItemCount;
		private BandedGridColumn gcComments;
		private GridBand gridBand2;
		private GridBand gridBand3;
		private BandedGridColumn gcCompletedTime;
		private BandedGridColumn gcCompletedLoginName;
		private Bar toolbar;
		private XtraGridHelper xtraGridHelper1;
		private System.ComponentModel.IContainer components;
		private BarButtonItem importFromFileButton;

		/// <summary>
		/// Create a new list
		/// </summary>
		public LabelBatchList(LabelBatchListStartArgs args)
		{
			Args = args;
			InitializeComponent();
		}

		#region UI Event Handlers

		private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			RefreshData();
		}

		#region RefreshData

		/// <summary>
		/// Replaces the grid's data source with a fresh GetAll result on every call. The cursor
		/// change is undone when the using block ends, even if the query throws.
		/// </summary>
		private void RefreshData()
		{
			using (new CursorChanger())
			{
				LabelBatchService svc = new LabelBatchService();
				batchesGrid.DataSource = svc.GetAll();
			}
		}

		#endregion

		private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		#region batchesGrid Events...
		/// <summary>
		/// The grid helper is configured before the first RefreshData, so the navigator and group
		/// summary apply to the first data shown.
		/// </summary>
		private void LabelBatchList_Load(object sender, EventArgs e)
		{
			xtraGridHelper1.ConfigureSimpleNavigator();
			xtraGridHelper1.ConfigureDefaultGroupSummary();

			RefreshData();
		}

		#endregion

		/// <summary>
		/// The hyperlink editor is attached to the Id column, so the edit value is the batch id,
		/// cast to int. A single click opens that batch in its own plugin.
		/// </summary>
		private void riLabelBatchId_OpenLink(object sender, OpenLinkEventArgs e)
		{
			UIController.CreatePlugin(new LabelBatchStartArgs((int)e.EditValue));
		}

		#endregion

		#region deleteBatchButton Event Handlers
		private void deleteBatchButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeleteBatches();
		}

		/// <summary>
		/// Works on every selected row handle. With one selection the prompt names the batch id;
		/// otherwise it gives a count, e.g. three rows selected gives "Delete 3 batches?".
		/// </summary>
		private void DeleteBatches()
		{
			int[] selectedIndexes = batchesGridView.GetSelectedRows();

			int labelBatchId = -1;
			DialogResult result;
			if ( selectedIndexes.Length == 1 )
			{
				labelBatchId = (int)batchesGridView.GetRowCellValue(selectedIndexes[0], gcLabelBatchId);
				result = Messenger.AskOkCancel(String.Format("Delete batch {0}?", labelBatchId), ParentForm);
			}
			else
			{
				result = Messenger.AskOkCancel(String.Format("Delete {0} batches?", selectedIndexes.Length), ParentForm);
			}

			if ( result != DialogResult.OK ) return;

			using (IProgressReporter progress = CreateProgressReporter("Deleting...", ""))
			{
				LabelBatchService svc = new LabelBatchService(ConnectionType.Localdb);

				foreach(int i in selectedIndexes)
				{
					// Group rows can be selected too, but only data rows carry a batch id, so the
					// others are skipped.
					if ( !batchesGridView.IsDataRow(i) )
						continue;

					labelBatchId = (int)batchesGridView.GetRowCellValue(i, gcLabelBatchId);
					progress.SetMsg2(String.Format("{0}", labelBatchId));
					svc.DeleteById(labelBatchId);
				}

				// The selection is cleared before the reload, since the current row handles refer
				// to the old data.
				batchesGridView.ClearSelection();

				RefreshData();
			}
		}

		/// <summary>
		/// The Delete key in the grid goes through the same confirm-and-delete path as the toolbar
		/// button.
		/// </summary>
		private void batchesGrid_ProcessGridKey(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				DeleteBatches();
			}
		}
		#endregion

		private void importFromFileButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Collects each unparseable line or unknown UPC with a reason. It is shown as a report
			// only when it has rows.
			DataTable errorsTable = new DataTable();
			errorsTable.Columns.Add("Upc", typeof (string));
			errorsTable.Columns.Add("Message", typeof (string));

			var dr = openFileDialog1.ShowDialog(ParentForm);
			if (dr != DialogResult.OK) return;

			// Defaults to this store's number. On an HQ install the user picks a store, and that
			// number goes into the comments and into batch creation.
			short StoreNumber = Settings.Shared.StoreNumber;
			#region Choose store for HQ
			if (Settings.Licensing.StoreType == StoreType.ChainHq)
			{
				StoreService hq = new StoreService();
				DataTable stores = hq.GetStores();
				GenericLookup svc = new GenericLookup("Label Batch: Select Store", "Choose the store to use for prices.",
				                                      stores, ParentForm);
				dr = svc.Show();
				if (dr != DialogResult.OK) return;

				StoreNumber = (short) (svc._dr["storeid"]);
			}
			#endregion

			#region Read file
			List<string> upcList = new List<string>();

			// Keyed by UPC. The first occurrence is checked against the product table, and later
			// repeats are skipped without adding an error row.
			Hashtable dupes = new Hashtable();
			List<string> validUpcs = new List<string>();

			using (IProgressReporter progress = CreateProgressReporter("Importing file", ""))
			{
				try
				{
					using (TextReader tr = File.OpenText(openFileDialog1.FileName))
					{
						// Every line, blank ones included, goes through ParseUpcResult. Rejected
						// lines are recorded with their raw text.
						while (tr.Peek() != -1)
						{
							string rawUpcString = tr.ReadLine();
							ParseUpcResult res = new ParseUpcResult(rawUpcString);

							if ( res.IsValid )
								upcList.Add(res.Upc);
							else
								errorsTable.Rows.Add(rawUpcString, String.Format("Unrecognizable upc '{0}': {1}", res.Input, res.Message));
						}
					}
				}
				catch (IOException ex)
				{
					// A file that cannot be read ends the import here, before any database
					// lookups.
					Messenger.Warn(String.Format("Unable to open {0}:\r\n\r\n{1}", openFileDialog1.FileName, ex.Message), ParentForm);
					return;
				}

				// A single database connection serves all product lookups. The progress text shows
				// a 1-based position.
				using (AppDb db = new AppDb(App.Instance.Connection.NewConnection(), "LabelBatchList"))
				{
					int i = 0;
					foreach (string upc in upcList )
					{
						progress.SetMsg2(String.Format("Checking upc {0} ({1}/{2})...", upc, ++i, upcList.Count));

						// ignore if already in dictionary
						if ( dupes.ContainsKey(upc) ) continue;
						dupes.Add(upc, upc);

						var p = db.Product.Get(upc);
						if (p != null)
							validUpcs.Add(upc);
						else
							errorsTable.Rows.Add(upc, String.Format("Upc {0} not on file", upc));
					}
				}
			}
			#endregion

			// Total counts parsed UPCs, repeats included, while invalid counts error rows. For
			// example, lines A, A, B, unknown C, and junk give total 4, valid 2, invalid 2.
			dr = Messenger.AskYesNo(String.Format("{1:n0} valid items\r\n({2:n0} invalid items)\r\n\r\n{0:n0} total items in file\r\n\r\nCreate label batch?", upcList.Count, validUpcs.Count, errorsTable.Rows.Count),
				Application.ProductName, ParentForm);

			// Only an explicit No stops the import here.
			if (dr == DialogResult.No) return;

			// ask for comments to be attached to label batch
			FileInfo fi = new FileInfo(openFileDialog1.FileName);
			// The default comment names the file, valid item count and store. The memo prompt may
			// replace it through the ref argument.
			string comments = String.Format(" {0} ({1:n0} items, Store:{2:n0})", fi.Name, validUpcs.Count, StoreNumber);
			dr = Messenger.AskOkCancelMemo("Enter Label Batch Comments:", "Label Batch Comments", ParentForm, ref comments);
			if ( dr != DialogResult.OK ) return;

			int labelBatchId = -1;
			using (IProgressReporter progress = CreateProgressReporter("Creating label batch", ""))
			{
				// HQ installs create the batch through HqUtils, all others through StoreUtils.
				// Both receive the valid UPCs as an ArrayList.
				if ( Settings.Licensing.StoreType == StoreType.ChainHq )
					labelBatchId = HqUtils.CreateLabelBatchWithForcedSequence(comments, StoreNumber, new ArrayList(validUpcs));
				else
					labelBatchId = StoreUtils.CreateLabelBatchWithForcedSequence(comments, StoreNumber, new ArrayList(validUpcs));

				// Update repaints the control before and after the reload while the progress
				// reporter is still shown.
				Update();

				RefreshData();

				Update();
			}

			// The id returned by creation is the one opened on Yes.
			dr = Messenger.AskYesNo("Label batch created.  Open now?", ParentForm);

			if ( dr == DialogResult.Yes )
				UIController.CreatePlugin(new LabelBatchStartArgs(labelBatchId));

			if (errorsTable.Rows.Count > 0)
			{
				UIController.CreatePlugin(new GenericReportArgs("Import Results", errorsTable));
			}
		}

		/// <summary>
		/// Reloads every time the module is entered, so batches changed elsewhere appear.
		/// </summary>
		private void LabelBatchList_Enter(object sender, EventArgs e)
		{
			RefreshData();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary>
		/// Multi-select on the view is what lets DeleteBatches act on several rows. The Id column
		/// sorts descending by default.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelBatchList));
			this.batchesGrid = new DevExpress.XtraGrid.GridControl();
			this.batchesGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gcLabelBatchId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.riLabelBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.gcOutputType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gcItemCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gcComments = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gcLoginName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gcCreateTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.gcCompletedLoginName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gcCompletedTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.toolbar = new DevExpress.XtraBars.Bar();
			this.closeButton = new DevExpress.XtraBars.BarButtonItem();
			this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
			this.deleteBatchButton = new DevExpress.XtraBars.BarButtonItem();
			this.importFromFileButton = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.xtraGridHelper1 = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riLabelBatchId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraGridHelper1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// batchesGrid
			// 
			this.batchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.batchesGrid.Location = new System.Drawing.Point(0, 31);
			this.batchesGrid.MainView = this.batchesGridView;
			this.batchesGrid.Name = "batchesGrid";
			this.batchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.riLabelBatchId});
			this.batchesGrid.Size = new System.Drawing.Size(816, 417);
			this.batchesGrid.TabIndex = 0;
			this.batchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.batchesGridView});
			this.batchesGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.batchesGrid_ProcessGridKey);
			// 
			// batchesGridView
			// 
			this.batchesGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.batchesGridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.batchesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.batchesGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand1,
			this.gridBand2,
			this.gridBand3});
			this.batchesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.batchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.gcLabelBatchId,
			this.gcOutputType,
			this.gcCreateTime,
			this.gcLoginName,
			this.gcItemCount,
			this.gcComments,
			this.gcCompletedTime,
			this.gcCompletedLoginName});
			this.batchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.batchesGridView.GridControl = this.batchesGrid;
			this.batchesGridView.Name = "batchesGridView";
			this.batchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.batchesGridView.OptionsSelection.MultiSelect = true;
			this.batchesGridView.OptionsView.ShowGroupPanel = false;
			this.batchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLabelBatchId, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "Label Batch";
			this.gridBand1.Columns.Add(this.gcLabelBatchId);
			this.gridBand1.Columns.Add(this.gcOutputType);
			this.gridBand1.Columns.Add(this.gcItemCount);
			this.gridBand1.Columns.Add(this.gcComments);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 0;
			this.gridBand1.Width = 334;
			// 
			// gcLabelBatchId
			// 
			this.gcLabelBatchId.AppearanceCell.Options.UseTextOptions = true;
			this.gcLabelBatchId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gcLabelBatchId.Caption = "Id";
			this.gcLabelBatchId.ColumnEdit = this.riLabelBatchId;
			this.gcLabelBatchId.DisplayFormat.FormatString = "n0";
			this.gcLabelBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcLabelBatchId.FieldName = "LabelBatchId";
			this.gcLabelBatchId.Name = "gcLabelBatchId";
			this.gcLabelBatchId.OptionsColumn.FixedWidth = true;
			this.gcLabelBatchId.Visible = true;
			this.gcLabelBatchId.Width = 51;
			// 
			// riLabelBatchId
			// 
			this.riLabelBatchId.AutoHeight = false;
			this.riLabelBatchId.Name = "riLabelBatchId";
			this.riLabelBatchId.SingleClick = true;
			this.riLabelBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riLabelBatchId_OpenLink);
			// 
			// gcOutputType
			// 
			this.gcOutputType.Caption = "Output Type";
			this.gcOutputType.FieldName = "OutputType";
			this.gcOutputType.Name = "gcOutputType";
			this.gcOutputType.OptionsColumn.AllowEdit = false;
			this.gcOutputType.OptionsColumn.FixedWidth = true;
			this.gcOutputType.Visible = true;
			this.gcOutputType.Width = 102;
			// 
			// gcItemCount
			// 
			this.gcItemCount.AppearanceCell.Options.UseTextOptions = true;
			this.gcItemCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gcItemCount.AppearanceHeader.Options.UseTextOptions = true;
			this.gcItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.gcItemCount.Caption = "# items";
			this.gcItemCount.CustomizationCaption = "Item Count";
			this.gcItemCount.DisplayFormat.FormatString = "n0";
			this.gcItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcItemCount.FieldName = "ItemCount";
			this.gcItemCount.Name = "gcItemCount";
			this.gcItemCount.OptionsColumn.AllowEdit = false;
			this.gcItemCount.OptionsColumn.FixedWidth = true;
			this.gcItemCount.Visible = true;
			this.gcItemCount.Width = 58;
			// 
			// gcComments
			// 
			this.gcComments.Caption = "Comments";
			this.gcComments.FieldName = "Comments";
			this.gcComments.Name = "gcComments";
			this.gcComments.OptionsColumn.AllowEdit = false;
			this.gcComments.Visible = true;
			this.gcComments.Width = 123;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "Created";
			this.gridBand2.Columns.Add(this.gcLoginName);
			this.gridBand2.Columns.Add(this.gcCreateTime);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 1;
			this.gridBand2.Width = 208;
			// 
			// gcLoginName
			// 
			this.gcLoginName.Caption = "By";
			this.gcLoginName.CustomizationCaption = "Created By";
			this.gcLoginName.FieldName = "LoginName";
			this.gcLoginName.Name = "gcLoginName";
			this.gcLoginName.OptionsColumn.AllowEdit = false;
			this.gcLoginName.OptionsColumn.FixedWidth = true;
			this.gcLoginName.Visible = true;
			this.gcLoginName.Width = 66;
			// 
			// gcCreateTime
			// 
			this.gcCreateTime.Caption = "When";
			this.gcCreateTime.CustomizationCaption = "Create Time";
			this.gcCreateTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
			this.gcCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gcCreateTime.FieldName = "CreateTime";
			this.gcCreateTime.Name = "gcCreateTime";
			this.gcCreateTime.OptionsColumn.AllowEdit = false;
			this.gcCreateTime.OptionsColumn.FixedWidth = true;
			this.gcCreateTime.Visible = true;
			this.gcCreateTime.Width = 142;
			// 
			// gridBand3
			// 
			this.gridBand3.Caption = "Completed";
			this.gridBand3.Columns.Add(this.gcCompletedLoginName);
			this.gridBand3.Columns.Add(this.gcCompletedTime);
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.VisibleIndex = 2;
			this.gridBand3.Width = 239;
			// 
			// gcCompletedLoginName
			// 
			this.gcCompletedLoginName.Caption = "By";
			this.gcCompletedLoginName.FieldName = "CompletedLoginName";
			this.gcCompletedLoginName.Name = "gcCompletedLoginName";
			this.gcCompletedLoginName.OptionsColumn.AllowEdit = false;
			this.gcCompletedLoginName.Visible = true;
			this.gcCompletedLoginName.Width = 62;
			// 
			// gcCompletedTime
			// 
			this.gcCompletedTime.Caption = "When";
			this.gcCompletedTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
			this.gcCompletedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gcCompletedTime.FieldName = "CompletedTime";
			this.gcCompletedTime.Name = "gcCompletedTime";
			this.gcCompletedTime.OptionsColumn.AllowEdit = false;
			this.gcCompletedTime.Visible = true;
			this.gcCompletedTime.Width = 177;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.toolbar});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockWindowTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.closeButton,
			this.refreshButton,
			this.deleteBatchButton,
			this.importFromFileButton});
			this.barManager1.MaxItemId = 4;
			// 
			// toolbar
			// 
			this.toolbar.BarName = "Custom 2";
			this.toolbar.DockCol = 0;
			this.toolbar.DockRow = 0;
			this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteBatchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.importFromFileButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.toolbar.OptionsBar.AllowQuickCustomization = false;
			this.toolbar.OptionsBar.DisableClose = true;
			this.toolbar.OptionsBar.DisableCustomization = true;
			this.toolbar.OptionsBar.DrawDragBorder = false;
			this.toolbar.OptionsBar.UseWholeRow = true;
			this.toolbar.Text = "Custom 2";
			// 
			// closeButton
			// 
			this.closeButton.Caption = "Close";
			this.closeButton.Id = 0;
			this.closeButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.ImageOptions.Image")));
			this.closeButton.Name = "closeButton";
			this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
			// 
			// refreshButton
			// 
			this.refreshButton.Caption = "Refresh";
			this.refreshButton.Id = 1;
			this.refreshButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshButton.ImageOptions.Image")));
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
			// 
			// deleteBatchButton
			// 
			this.deleteBatchButton.Caption = "Delete Batch";
			this.deleteBatchButton.Id = 2;
			this.deleteBatchButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteBatchButton.ImageOptions.Image")));
			this.deleteBatchButton.Name = "deleteBatchButton";
			this.deleteBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBatchButton_ItemClick);
			// 
			// importFromFileButton
			// 
			this.importFromFileButton.Caption = "Import from File";
			this.importFromFileButton.Id = 3;
			this.importFromFileButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.import2;
			this.importFromFileButton.Name = "importFromFileButton";
			this.importFromFileButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importFromFileButton_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(816, 31);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 448);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(816, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 417);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(816, 31);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 417);
			// 
			// xtraGridHelper1
			// 
			this.xtraGridHelper1.CurrentLayoutName = null;
			this.xtraGridHelper1.EmptyGridText = "No data to display";
			this.xtraGridHelper1.FindPanelVisible = false;
			this.xtraGridHelper1.GridControl = this.batchesGrid;
			this.xtraGridHelper1.NamedLayouts = null;
			this.xtraGridHelper1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.xtraGridHelper1.UserConfig = null;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Csv Files (*.csv)|*.csv|Text Files (*.txt)|*.txt|All files (*.*)|*.*";
			this.openFileDialog1.Title = "Import from File";
			// 
			// LabelBatchList
			// 
			this.Controls.Add(this.batchesGrid);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "LabelBatchList";
			this.Size = new System.Drawing.Size(816, 448);
			this.Load += new System.EventHandler(this.LabelBatchList_Load);
			this.Enter += new System.EventHandler(this.LabelBatchList_Enter);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.batchesGrid, 0);
			((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riLabelBatchId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraGridHelper1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Offers csv, txt or any file. The import handler reads its FileName both to open the file
		/// and to build the default comment.
		/// </summary>
		private OpenFileDialog openFileDialog1;
	}	
}
