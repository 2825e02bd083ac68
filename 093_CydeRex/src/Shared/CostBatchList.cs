/*
 * Lists cost batches in a grid and lets the user search, open, create, clone, delete and apply
 * them. DoSearch picks a CostBatchService finder from the query text and the search-mode radio
 * value, then binds the result to the grid. It runs when the module is entered, on the Search
 * button, on Enter in the query box, and after a new batch is inserted. Grid links and toolbar
 * actions open other plugins through UIController with start args. Database changes go through a
 * short-lived AppDb built from NewConnection() and the module Name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraBars;
using CydeRex;
using CydeRex.Data;
using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.UI;

namespace CydeRex.Shared
{
	/// <summary>
	/// The attributes put the module under the Suppliers security role and declare
	/// CostBatchListStartArgs as the start-argument type the constructor receives.
	/// </summary>
	[SecurityRole("Suppliers")]
	[Caption("Cost Batches")]
	[SmallImage("book_yellow_16")]
	[LargeImage("book_yellow_32")]
	[StartArgsType(typeof(CostBatchListStartArgs))]
	public class CostBatchList : PluginModule
	{
		#region Components
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar toolbar;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private DevExpress.XtraBars.BarButtonItem newButton;
		private DevExpress.XtraBars.BarButtonItem cloneButton;
		private DevExpress.XtraGrid.GridControl batchesGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView batchesGridView;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit batchIdHyperlinkEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit statusLookUpEdit;
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.SimpleButton searchButton;
		private DevExpress.XtraEditors.TextEdit queryTextEdit;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraGrid.Columns.GridColumn colBatchId;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierId;
		private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
		private DevExpress.XtraGrid.Columns.GridColumn colItemCount;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riSupplierId;
		private XtraGridHelper batchedGridHelper;
		private DevExpress.XtraBars.BarButtonItem deleteButton;
		private BarButtonItem bbiApplyUnappliedNow;
		private DevExpress.XtraEditors.CheckEdit includeExpiredCheckEdit;
		private DevExpress.XtraEditors.CheckEdit includeNonDsd;
		private DevExpress.XtraEditors.CheckEdit includeDsd;
		private DevExpress.XtraEditors.RadioGroup searchModeRadioGroup;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDsd;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riDefaultBoolean;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructors

		public CostBatchList(CostBatchListStartArgs args)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//capture our args as the base args, this allows us to run this again
			//without opening a new summary to run the search.
			Args = args;
		}


		#endregion

		#region Event handlers

		/// <summary>
		/// Runs each time the control gains focus, so the grid is re-queried with the current
		/// query, mode and checkbox filters whenever the user returns to this module.
		/// </summary>
		private void CostBatchList_Enter(object sender, EventArgs e)
		{
			DoSearch();
		}

		private void CostBatchList_RestoreUISettings(object sender, EventArgs e)
		{
			// In warehouse store type every toolbar action except Close is disabled, which leaves
			// the list read-only.
			if (Settings.Licensing.StoreType == StoreType.Warehouse)
			{
				newButton.Enabled = false;
				bbiApplyUnappliedNow.Enabled = false;
				cloneButton.Enabled = false;
				deleteButton.Enabled = false;
			}

			queryTextEdit.Focus();
		}



		#region Load unload

		private void batchIdHyperlinkEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			using (new CursorChanger())
			{
				// The cast assumes the cell value is an int, because this link editor is attached
				// only to the BatchId column.
				CostBatchStartArgs args = new CostBatchStartArgs((int)e.EditValue);
				UIController.CreatePlugin(args);
			}
		}

		private void batchesGridView_KeyDown(object sender, KeyEventArgs e)
		{
			// Mirrors the disabled Delete button for warehouse stores, because the Delete key
			// reaches DeleteSelectedRows without going through the toolbar.
			if (Settings.Licensing.StoreType == StoreType.Warehouse) return;

			if (e.KeyCode == Keys.Delete)
			{
				DeleteSelectedRows();
				e.Handled = true;
			}
		}

		private void bbiApplyUnappliedNow_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (new CursorChanger())
			{
				using (var appDb = new AppDb(NewConnection(), Name, null))
				{
                    // No batch is passed, and the grid is not refreshed afterwards, so the counts
                    // shown stay as they were until the next search.
                    appDb.CostBatchHeader.Apply(null);
				}
			}
		}

		private void cloneButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			//get my selected batch
			if (batchesGridView.FocusedRowHandle < 0) return;
			// Cloning needs a focused data row to read cells from, so negative handles and
			// non-data rows are rejected.
			if (!batchesGridView.IsDataRow(batchesGridView.FocusedRowHandle)) return;

			int batchIdToClone = (int)batchesGridView.GetFocusedRowCellValue(colBatchId);
			string supplierId = (string)batchesGridView.GetFocusedRowCellValue(colSupplierId);
			string description = (string)batchesGridView.GetFocusedRowCellValue(colDescription);

			//prompt.  clone is just like a new, but pre-populated
			var props = new DevExpress.XtraEditors.Mask.MaskProperties();
			props.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			// The regex mask allows 1 to 50 characters of any kind, so the prompt cannot return an
			// empty or longer description.
			props.EditMask = ".{1,50}";
			// The description is passed by ref, so the prompt opens with the source batch's
			// description filled in and hands back the edited text.
			DialogResult result = Messenger.AskOkCancelStringMasked("New Description:", "Clone Batch", props, ParentForm, ref description);
			if (result == DialogResult.Cancel) return;
			//clone
			using (new CursorChanger())
			{
				// The third argument labels the AppDb with the source id in n0 format. For batch
				// 1234 it reads "Clone 1,234".
				using (var appDb = new AppDb(NewConnection(), Name, string.Format("Clone {0:n0}", batchIdToClone)))
				{
					// Descriptions must be unique per supplier. If the user keeps the original
					// description unchanged, the source batch itself matches and the clone is
					// refused.
					var list = appDb.CostBatchHeader.Where("SupplierId=@p1 and Description=@p2", new { p1 = supplierId, p2 = description }, null);
					if(list.Count > 0)
					{
						Messenger.Warn("Batch description already used.\r\n\r\nEnter a different description.", ParentForm);
						return;
					}

					// Clone returns the new batch id, which is used both in the message and to
					// open the batch.
					int cloneBatchId = appDb.CostBatchHeader.Clone(batchIdToClone, description);
					result = Messenger.AskYesNo(string.Format("Batch cloned sucessfully.  New batch is {0:n0}.  Open now?", cloneBatchId), ParentForm);
					if (result == DialogResult.No) return;

					//open the newly created batch
					CostBatchStartArgs cloneArgs = new CostBatchStartArgs(cloneBatchId);
					UIController.CreatePlugin(cloneArgs);
				}
			}
		}

		private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		private void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The focused-row check only gates the action; the rows actually deleted are the
			// current multi-selection.
			if (batchesGridView.FocusedRowHandle < 0) return;

			DeleteSelectedRows();

		}

		private void newButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			//prompt user for new batch fields
			using (NewBatchPromptForm promptForm = new NewBatchPromptForm(VendorBatchType.CostBatch))
			{
				DialogResult result = promptForm.ShowDialog(ParentForm);
				if (result != DialogResult.OK) return;
				// A dialog that returns OK with an empty description ends silently without
				// creating anything.
				if (promptForm.BatchDescription == string.Empty) return;

				//create
				using (new CursorChanger())
				{
					using (var appDb = new AppDb(NewConnection(), Name))
					{
                        int batchNumber = appDb.CostBatchHeader.Insert(new CostBatchHeader
						{
							StoreId = Settings.Shared.StoreNumber,
							SupplierId = promptForm.SupplierId,
							Description = promptForm.BatchDescription,
							StartDate = promptForm.StartDate
						});
						// The list is refreshed before the new batch opens, so it appears in the
						// grid if the current filters match it.
						DoSearch();
						UIController.CreatePlugin(new CostBatchStartArgs(batchNumber));
					}
				}
			}
		}


		#endregion

		#region Instructions

		private void queryTextEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				DoSearch();
				e.Handled = true;
			}
		}

		private void queryTextEdit_TextChanged(object sender, EventArgs e)
		{
			//Oh, numeric shortcut.  Turn off the event handler temporarily to
			//avoid recusive event call
			searchModeRadioGroup.SelectedIndexChanged -= searchModeRadioGroup_SelectedIndexChanged;

			// Empty or non-numeric text forces description mode (1), while numeric text keeps the
			// chosen mode. For example, "12345" stays in the default UPC mode 2, but "abc"
			// switches to 1.
			if (queryTextEdit.Text == "")
			{
				searchModeRadioGroup.EditValue = 1;
			}
			else
			{
				bool isNumeric = StringUtils.IsNumeric(queryTextEdit.Text);
				if (!isNumeric)
				{
					searchModeRadioGroup.EditValue = 1;
				}
			}

			searchModeRadioGroup.SelectedIndexChanged += searchModeRadioGroup_SelectedIndexChanged;
		}

		private void riSupplierId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			using (new CursorChanger())
			{
				VendorStartArgs args = new VendorStartArgs((string)e.EditValue);
				UIController.CreatePlugin(args);
			}
		}

		private void searchButton_Click(object sender, EventArgs e)
		{
			DoSearch();
		}

		private void searchModeRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			// After a mode change the query text is selected, so typing replaces it with a new
			// query.
			queryTextEdit.Focus();
			queryTextEdit.SelectAll();
		}
		#endregion

		#endregion

		#region Private methods

		private void DeleteSelectedRows()
		{
			int[] selectedRows = batchesGridView.GetSelectedRows();
			int batchId = -1;
			DialogResult result;
			// With one row selected the prompt names its batch id; otherwise it shows how many
			// rows are selected.
			if (selectedRows.Length == 1)
			{
				batchId = (int)batchesGridView.GetRowCellValue(selectedRows[0], colBatchId);
				result = MessageBox.Show(ParentForm, string.Format("Delete batch {0:n0}?", batchId),
					Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			}
			else
			{
				result = MessageBox.Show(ParentForm, string.Format("Delete {0} batches?", selectedRows.Length),
					Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			}

			if (result != DialogResult.OK) return;

			using (new CursorChanger())
			{
				using (var appDb = new AppDb(NewConnection(), Name))
				{
					// All deletes share one AppDb instance.
					foreach (int row in selectedRows)
					{
						// Ids are read from the grid before the rows are removed locally, because
						// the row handles no longer point at those rows once they are removed.
						batchId = (int)batchesGridView.GetRowCellValue(row, colBatchId);
						appDb.CostBatchHeader.Delete(batchId);
					}
					// The grid drops the rows locally instead of re-querying, so the remaining
					// rows are not refreshed.
					batchesGridView.DeleteSelectedRows();
				}
			}
		}

		private void DoSearch()
		{
			using (new CursorChanger())
			{
				CostBatchService costBatchService = new CostBatchService();
			
				//if blank, get everything
				if (queryTextEdit.Text.Trim() == "")
				{
					batchesGrid.DataSource = costBatchService.FindAll(includeExpiredCheckEdit.Checked, includeDsd.Checked, includeNonDsd.Checked);
					return;
				}

				//what mode?  1 description, 2 upc, 3 batchId, 4 supplier Id
				switch ((int)searchModeRadioGroup.EditValue)
				{
					case 1:
						batchesGrid.DataSource = costBatchService.FindByDescription(queryTextEdit.Text, includeExpiredCheckEdit.Checked, includeDsd.Checked, includeNonDsd.Checked);
						break;
					case 2:
						batchesGrid.DataSource = costBatchService.FindByUpc(queryTextEdit.Text, includeExpiredCheckEdit.Checked, includeDsd.Checked, includeNonDsd.Checked);
						break;
					case 3:
						int batchId;
						// Text that is numeric but fails int.TryParse, such as "99999999999",
						// leaves the previous DataSource in place.
						if (StringUtils.IsNumeric(queryTextEdit.Text) && int.TryParse(queryTextEdit.Text, out batchId))
						{
							batchesGrid.DataSource = costBatchService.FindByBatchId(batchId, includeExpiredCheckEdit.Checked, includeDsd.Checked, includeNonDsd.Checked);
						}
						break;
					case 4:
						batchesGrid.DataSource = costBatchService.FindBySupplierId(queryTextEdit.Text, includeExpiredCheckEdit.Checked, includeDsd.Checked, includeNonDsd.Checked);
						break;
				}
			}
		}
		#endregion

		#region Designer stuff

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. The mode defaults to 2, DSD and non-DSD start checked and expired
		/// unchecked, and the grid sorts by BatchId descending. MultiSelect is on, which
		/// DeleteSelectedRows relies on.
		/// </summary>
		private void InitializeComponent()
		{
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.cloneButton = new DevExpress.XtraBars.BarButtonItem();
            this.bbiApplyUnappliedNow = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.batchesGrid = new DevExpress.XtraGrid.GridControl();
            this.batchesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.batchIdHyperlinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSupplierId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDsd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDefaultBoolean = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.topPanel = new System.Windows.Forms.Panel();
            this.includeExpiredCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.includeNonDsd = new DevExpress.XtraEditors.CheckEdit();
            this.includeDsd = new DevExpress.XtraEditors.CheckEdit();
            this.searchModeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.label2 = new System.Windows.Forms.Label();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.queryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.batchedGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSupplierId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDefaultBoolean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.includeExpiredCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeNonDsd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeDsd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchModeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchedGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.newButton,
            this.cloneButton,
            this.deleteButton,
            this.bbiApplyUnappliedNow});
            this.barManager1.MaxItemId = 5;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.cloneButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiApplyUnappliedNow, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Tools";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // newButton
            // 
            this.newButton.Caption = "New";
            this.newButton.Id = 1;
            
            this.newButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newButton.Name = "newButton";
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
            // 
            // cloneButton
            // 
            this.cloneButton.Caption = "Clone";
            this.cloneButton.Id = 2;
            
            this.cloneButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.sheep_16x16;
            this.cloneButton.Name = "cloneButton";
            this.cloneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cloneButton_ItemClick);
            // 
            // bbiApplyUnappliedNow
            // 
            this.bbiApplyUnappliedNow.Caption = "Apply Unapplied Now";
            this.bbiApplyUnappliedNow.Id = 4;
            
            this.bbiApplyUnappliedNow.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.check;
            this.bbiApplyUnappliedNow.Name = "bbiApplyUnappliedNow";
            this.bbiApplyUnappliedNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiApplyUnappliedNow_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteButton.Caption = "Delete";
            this.deleteButton.Id = 3;
            
            this.deleteButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 497);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 470);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(900, 27);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 470);
            // 
            // batchesGrid
            // 
            this.batchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchesGrid.Location = new System.Drawing.Point(0, 73);
            this.batchesGrid.LookAndFeel.UseWindowsXPTheme = true;
            this.batchesGrid.MainView = this.batchesGridView;
            this.batchesGrid.Name = "batchesGrid";
            this.batchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.batchIdHyperlinkEdit,
            this.statusLookUpEdit,
            this.riSupplierId,
            this.riDefaultBoolean});
            this.batchesGrid.Size = new System.Drawing.Size(900, 424);
            this.batchesGrid.TabIndex = 8;
            this.batchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.batchesGridView});
            // 
            // batchesGridView
            // 
            this.batchesGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.batchesGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.batchesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.batchesGridView.ColumnPanelRowHeight = 32;
            this.batchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBatchId,
            this.colDescription,
            this.colSupplierId,
            this.colSupplierName,
            this.colIsDsd,
            this.colStartDate,
            this.colItemCount});
            this.batchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.batchesGridView.GridControl = this.batchesGrid;
            this.batchesGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", null, "({0} batches)")});
            this.batchesGridView.Name = "batchesGridView";
            this.batchesGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.batchesGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.batchesGridView.OptionsFilter.UseNewCustomFilterDialog = true;
            this.batchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.batchesGridView.OptionsSelection.MultiSelect = true;
            this.batchesGridView.OptionsView.ShowAutoFilterRow = true;
            this.batchesGridView.OptionsView.ShowGroupPanel = false;
            this.batchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBatchId, DevExpress.Data.ColumnSortOrder.Descending)});
            this.batchesGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.batchesGridView_KeyDown);
            // 
            // colBatchId
            // 
            this.colBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchId.AppearanceHeader.Options.UseFont = true;
            this.colBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBatchId.Caption = "Batch Id";
            this.colBatchId.ColumnEdit = this.batchIdHyperlinkEdit;
            this.colBatchId.DisplayFormat.FormatString = "n0";
            this.colBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 0;
            this.colBatchId.Width = 58;
            // 
            // batchIdHyperlinkEdit
            // 
            this.batchIdHyperlinkEdit.AutoHeight = false;
            this.batchIdHyperlinkEdit.Name = "batchIdHyperlinkEdit";
            this.batchIdHyperlinkEdit.SingleClick = true;
            this.batchIdHyperlinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.batchIdHyperlinkEdit_OpenLink);
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDescription.AppearanceHeader.Options.UseFont = true;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 199;
            // 
            // colSupplierId
            // 
            this.colSupplierId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSupplierId.AppearanceHeader.Options.UseFont = true;
            this.colSupplierId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierId.Caption = "Supplier Id";
            this.colSupplierId.ColumnEdit = this.riSupplierId;
            this.colSupplierId.FieldName = "SupplierId";
            this.colSupplierId.Name = "colSupplierId";
            this.colSupplierId.Visible = true;
            this.colSupplierId.VisibleIndex = 2;
            this.colSupplierId.Width = 79;
            // 
            // riSupplierId
            // 
            this.riSupplierId.AutoHeight = false;
            this.riSupplierId.Name = "riSupplierId";
            this.riSupplierId.SingleClick = true;
            this.riSupplierId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riSupplierId_OpenLink);
            // 
            // colSupplierName
            // 
            this.colSupplierName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSupplierName.AppearanceHeader.Options.UseFont = true;
            this.colSupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierName.Caption = "Supplier Name";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 3;
            this.colSupplierName.Width = 219;
            // 
            // colIsDsd
            // 
            this.colIsDsd.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colIsDsd.AppearanceHeader.Options.UseFont = true;
            this.colIsDsd.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsDsd.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colIsDsd.Caption = "DSD";
            this.colIsDsd.ColumnEdit = this.riDefaultBoolean;
            this.colIsDsd.FieldName = "IsDsd";
            this.colIsDsd.Name = "colIsDsd";
            this.colIsDsd.Visible = true;
            this.colIsDsd.VisibleIndex = 4;
            this.colIsDsd.Width = 40;
            // 
            // riDefaultBoolean
            // 
            this.riDefaultBoolean.AutoHeight = false;
            this.riDefaultBoolean.Caption = "Check";
            this.riDefaultBoolean.Name = "riDefaultBoolean";
            this.riDefaultBoolean.ValueGrayed = false;
            // 
            // colStartDate
            // 
            this.colStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStartDate.AppearanceHeader.Options.UseFont = true;
            this.colStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 5;
            this.colStartDate.Width = 110;
            // 
            // colItemCount
            // 
            this.colItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colItemCount.AppearanceHeader.Options.UseFont = true;
            this.colItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemCount.Caption = "Item Count";
            this.colItemCount.FieldName = "ItemCount";
            this.colItemCount.Name = "colItemCount";
            this.colItemCount.OptionsColumn.AllowEdit = false;
            this.colItemCount.Visible = true;
            this.colItemCount.VisibleIndex = 6;
            this.colItemCount.Width = 174;
            // 
            // statusLookUpEdit
            // 
            this.statusLookUpEdit.AutoHeight = false;
            this.statusLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusLookUpEdit.Name = "statusLookUpEdit";
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.includeExpiredCheckEdit);
            this.topPanel.Controls.Add(this.includeNonDsd);
            this.topPanel.Controls.Add(this.includeDsd);
            this.topPanel.Controls.Add(this.searchModeRadioGroup);
            this.topPanel.Controls.Add(this.label2);
            this.topPanel.Controls.Add(this.searchButton);
            this.topPanel.Controls.Add(this.queryTextEdit);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 27);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(900, 46);
            this.topPanel.TabIndex = 7;
            // 
            // includeExpiredCheckEdit
            // 
            this.includeExpiredCheckEdit.Location = new System.Drawing.Point(630, 5);
            this.includeExpiredCheckEdit.MenuManager = this.barManager1;
            this.includeExpiredCheckEdit.Name = "includeExpiredCheckEdit";
            this.includeExpiredCheckEdit.Properties.Caption = "Expired";
            this.includeExpiredCheckEdit.Size = new System.Drawing.Size(75, 18);
            this.includeExpiredCheckEdit.TabIndex = 11;
            // 
            // includeNonDsd
            // 
            this.includeNonDsd.EditValue = true;
            this.includeNonDsd.Location = new System.Drawing.Point(533, 21);
            this.includeNonDsd.MenuManager = this.barManager1;
            this.includeNonDsd.Name = "includeNonDsd";
            this.includeNonDsd.Properties.Caption = "Non-DSD";
            this.includeNonDsd.Size = new System.Drawing.Size(75, 18);
            this.includeNonDsd.TabIndex = 10;
            // 
            // includeDsd
            // 
            this.includeDsd.EditValue = true;
            this.includeDsd.Location = new System.Drawing.Point(533, 5);
            this.includeDsd.MenuManager = this.barManager1;
            this.includeDsd.Name = "includeDsd";
            this.includeDsd.Properties.Caption = "DSD";
            this.includeDsd.Size = new System.Drawing.Size(75, 18);
            this.includeDsd.TabIndex = 9;
            // 
            // searchModeRadioGroup
            // 
            this.searchModeRadioGroup.EditValue = 2;
            this.searchModeRadioGroup.Location = new System.Drawing.Point(323, 3);
            this.searchModeRadioGroup.Margin = new System.Windows.Forms.Padding(0);
            this.searchModeRadioGroup.Name = "searchModeRadioGroup";
            this.searchModeRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.searchModeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.searchModeRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.searchModeRadioGroup.Properties.Columns = 2;
            this.searchModeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "By Batch Id"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "By Batch Name"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "By Upc Code"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "By Supplier Id")});
            this.searchModeRadioGroup.Size = new System.Drawing.Size(208, 39);
            this.searchModeRadioGroup.TabIndex = 8;
            this.searchModeRadioGroup.SelectedIndexChanged += new System.EventHandler(this.searchModeRadioGroup_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(104, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "leave blank to show all batches";
            // 
            // searchButton
            // 
            
            this.searchButton.ImageOptions.ImageIndex = 5;
            this.searchButton.Location = new System.Drawing.Point(248, 7);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(72, 24);
            this.searchButton.TabIndex = 2;
            this.searchButton.Text = "Search";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // queryTextEdit
            // 
            this.queryTextEdit.EditValue = "";
            this.queryTextEdit.Location = new System.Drawing.Point(104, 9);
            this.queryTextEdit.Name = "queryTextEdit";
            this.queryTextEdit.Size = new System.Drawing.Size(136, 20);
            this.queryTextEdit.TabIndex = 1;
            this.queryTextEdit.TextChanged += new System.EventHandler(this.queryTextEdit_TextChanged);
            this.queryTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.queryTextEdit_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search for batch:";
            // 
            // batchedGridHelper
            // 
            this.batchedGridHelper.CurrentLayoutName = null;
            this.batchedGridHelper.EmptyGridText = "No data to display";
            this.batchedGridHelper.FindPanelVisible = false;
            this.batchedGridHelper.GridControl = this.batchesGrid;
            this.batchedGridHelper.NamedLayouts = null;
            this.batchedGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchedGridHelper.UserConfig = null;
            // 
            // CostBatchList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.batchesGrid);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CostBatchList";
            this.Size = new System.Drawing.Size(900, 497);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.CostBatchList_RestoreUISettings);
            this.Enter += new System.EventHandler(this.CostBatchList_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSupplierId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDefaultBoolean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.includeExpiredCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeNonDsd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeDsd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchModeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchedGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
