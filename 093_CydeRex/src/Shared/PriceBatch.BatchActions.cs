/*
 * Handles the toolbar and editor events of a price batch editor: printing signs and labels, adding
 * lines, releasing and unreleasing, assigning stores, splitting and validating batches, assigning
 * product groups, and creating cost adjustments. PriceBatch_RestoreUISettings prepares the screen.
 * It sets up the grid, loads lookups and data, then shows or hides buttons and tabs by store type
 * and settings, and finally focuses a row. Most editor change handlers only set IsDirty. Release
 * and unrelease change the release time, save and refresh. Cost adjustments run in order:
 * costAdjustmentButton resets and opens the popup, the group code button stores a key in its Tag,
 * and createCostAdjButton checks those inputs, calls ProductService and writes the new counts back
 * into the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;

using CydeRex.Shared;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using WELVANIX.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Shared.Args;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace CydeRex.Shared
{
    public partial class PriceBatch : PluginModule
    {
		#region Menu Buttons

        /// <summary>
        /// Signs for the selected rows only. PrintSignsAll below sends every UPC in the batch to
        /// the same CreateSignBatch call.
        /// </summary>
        private void PrintSignsSelected()
        {
            ArrayList upcCodes = GetSelectedUpcCodesAsArrayList();
            CreateSignBatch(upcCodes);
        }
        private void PrintSignsAll()
        {
            ArrayList upcCodes = GetAllUpcCodes();
            CreateSignBatch(upcCodes);
        }
        private void labelsSelectedButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			PrintLabelsSelected();
        }

        private void labelsAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			PrintLabelsAll();
        }


        private void signsSelectedButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintSignsSelected();
        }

        private void signsAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintSignsAll();
        }
        private void newLineButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Focuses the grid's new-item row on the UPC column before ShowEditor, so the editor
            // opens on that cell and the user can type a new line's UPC at once.
            itemsGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
            itemsGridView.FocusedColumn = upcCol;
            itemsGridView.ShowEditor();
        }

        #endregion Menu Buttons

        #region Focus Row Changed Timer
        private void focusedRowChangedTimer_Tick(object sender, EventArgs e)
        {
            // The timer is switched off before refreshing, so each time it is enabled it causes
            // one refresh instead of repeating on every interval.
            this.focusedRowChangedTimer.Enabled = false;
            this.RefreshItemControls();
        }
        #endregion

		/// <summary>
		/// Runs grid setup, lookup loading and RefreshData before the rules below, which read
		/// values such as endDateDateEdit.EditValue as they stand after the refresh.
		/// </summary>
		private void PriceBatch_RestoreUISettings(object sender, EventArgs e)
		{
			this.itemsGridHelper.ConfigureDefaultGroupSummary();
			this.itemsGridHelper.ConfigureSimpleNavigator();

			this.LoadLookupTables();

			this.RefreshData();
			itemsGridView.OptionsView.ShowGroupPanel = this.UserConfig.ItemsGridView_OptionsView_ShowGroupPanel;
			itemsGridView.OptionsView.ShowAutoFilterRow = this.UserConfig.ItemsGridView_OptionsView_ShowAutoFilterRow;
			this.productGroupsCheckEdit.Checked = this.UserConfig.ProductGroupsCheckEdit_Checked;

			// On a read-only batch typing goes to the auto-filter row; on an editable batch it
			// goes to the new-item row to add a line.
			if (this.isReadOnlyCheckEdit.Checked)
				itemsGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
			else
				itemsGridView.FocusedRowHandle = GridControl.NewItemRowHandle;


			// At a distribution center without full batch control, a set end date can't be cleared
			// (null input off and the first editor button hidden), and an empty end date can't be
			// filled. The batch type is locked in both cases.
			if(Settings.Licensing.StoreType == StoreType.DistributionCenter && !Settings.ChainStore.PriceBatch_FullBatchControl)
			{
                if (this.endDateDateEdit.EditValue != null)
                {
                    endDateDateEdit.Properties.AllowNullInput = DefaultBoolean.False;
                    endDateDateEdit.Properties.Buttons[0].Visible = false;
                }
                else
                    endDateDateEdit.Properties.ReadOnly = true;
                
				batchTypeGridLookupEdit.Properties.ReadOnly = true;
			}
			// With auto-release on save, unrelease is disabled.
			if (Settings.Shared.AutoReleasePriceBatchWhenSaving) unreleaseButton.Enabled = false;

			// HQ moves the cost adjustment grid onto its own tab and hides the POS update. Every
			// other store type hides the store selection controls and opens the store tab instead.
			if (Settings.Licensing.StoreType == StoreType.ChainHq)
			{
                costAdjGrid.Parent = hqCostAdjTab;
				bottomTab.SelectedTabPage = hqTab;
				updatePOSButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}
			else
			{
				changeStoreButton.Visible = false;
				storesBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				bottomTab.SelectedTabPage = storeTab;
			}

			// HQ also hides the movement tab and sets the splitter to a fixed 236.
			if (Settings.Licensing.StoreType == StoreType.ChainHq)
			{
				movementTab.PageVisible = false;
				splitContainerControl1.SplitterPosition = 236;
			}

            // An open-ended batch (no end date) hides the movement tab. A batch with an end date
            // hides the simplify button instead.
            if (endDateDateEdit.EditValue == null)
            {
                movementTab.PageVisible = false;
            }
            else
            {
                biSimplify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }


			// Distribution centers lose all batch management buttons. RCP export is then made
			// visible again when PriceBatch_AllowRCPExport is set, so that setting overrides the
			// hide above.
			if (Settings.Licensing.StoreType == StoreType.DistributionCenter)
			{
				splitBatchButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				costAdjustmentButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				releaseBatchButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				unreleaseButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				splitBatchButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				setSelectedAdvertizedButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				biRcpExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                biSimplify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                biDistribute.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

				if (Settings.ChainStore.PriceBatch_AllowRCPExport)
					biRcpExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				

				advertisedCol.OptionsColumn.ReadOnly = true;   // always disable
			}

			// A chain store hides Distribute unless Pricing_EnableDistributeBatch is on.
			if (Settings.Licensing.StoreType == StoreType.ChainStore && !Settings.Store.Pricing_EnableDistributeBatch)
				biDistribute.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;


			// The ESL button shows only for a non-HQ store type with Esl_AperionEnabled on. A
			// chain store with the flag on shows it; ChainHq never does.
			biUpdateEsl.Visibility = Settings.Licensing.StoreType != StoreType.ChainHq && Settings.Store.Esl_AperionEnabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

			// Locks the apply-off time when the batch has no end date.
			SetAutoApplyOffStatus();

			itemsGrid.Focus();
			itemsGridView.Focus();

			//new mechanism for launching a price batch and driving it to a specific upc (working with UpcListForm)
			if (this.Args.Upc == string.Empty)
			{
					// With no UPC passed, focus starts on the first row's batch price column.
					itemsGridView.MoveFirst();
					itemsGridView.FocusedColumn = batchPriceCol;
			}
			else
			{
				// LocateByValue scans from row 0 for the first row whose UPC equals Args.Upc and
				// returns a negative handle when none matches. A match becomes the only selected
				// row and opens the price editor; no match falls back to the first row.
				int rowHandle = itemsGridView.LocateByValue(0, upcCol, this.Args.Upc);
				if (rowHandle >= 0)
				{
					itemsGridView.ClearSelection();
					itemsGridView.SelectRow(rowHandle);
					itemsGridView.FocusedRowHandle = rowHandle;
					itemsGridView.FocusedColumn = batchPriceCol;
					itemsGridView.ShowEditor();
				}
				else
				{
					itemsGridView.MoveFirst();
				}
			}

		}

        #region Batch Tabs

        private void batchTabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Movement data is loaded only when its tab is selected, under a wait cursor.
            if (e.Page == movementTab)
            {
                using (new CursorChanger())
                    RefreshMovement();
            }
        }

        #endregion

        #region Save
        /// <summary>
        /// Warns and returns false when no display store is assigned; returns true otherwise.
        /// </summary>
        private bool ValidateStores()
        {
            int assignedStores = _displayStores.Where(x => x.IsAssigned).Count();
            if (assignedStores == 0)
            {
                WELVANIX.UI.Messenger.Warn("At least 1 store must be checked", this.ParentForm);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Warns and returns false when no batch type is chosen.
        /// </summary>
        private bool ValidateBatchType()
        {
            if (batchTypeGridLookupEdit.EditValue == null)
            {
                WELVANIX.UI.Messenger.Warn("'Batch Type' is a required field. ", this.ParentForm);
                return false;
            }

            return true;
        }

        #endregion Save

        #region Auto Apply Values
        private void clearAutoApplyOffButton_Click(object sender, EventArgs e)
        {
            // The chained assignment clears both the date and the time, and IsDirty marks the
            // batch as unsaved.
            autoApplyOffDate.EditValue = autoApplyOffTime.EditValue = null;
            IsDirty = true;
        }

        private void clearAutoApplyOnButton_Click(object sender, EventArgs e)
        {
            autoApplyOnDate.EditValue = autoApplyOnTime.EditValue = null;
            IsDirty = true;
        }
        #endregion

        private void batchTypeGridLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }

        private void isReadOnlyCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }
        private void autoApplyOnDate_EditValueChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }

        private void autoApplyOnTime_EditValueChanged(object sender, EventArgs e)
        {
            // Entering a time with no date fills the date with the start date's day at midnight.
            // For example, a start date on the 10th at 3 PM gives the 10th at 00:00.
            if (this.autoApplyOnDate.EditValue == null)
                this.autoApplyOnDate.DateTime = this.startDateDateEdit.DateTime.Date;
            this.IsDirty = true;
        }
        private void autoApplyOffDate_EditValueChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }

        private void autoApplyOffTime_EditValueChanged(object sender, EventArgs e)
        {
            // The apply-off date defaults to the day after the end date, at midnight. For example,
            // an end date on the 10th gives the 11th at 00:00.
            if (this.autoApplyOffDate.EditValue == null)
                this.autoApplyOffDate.DateTime = this.endDateDateEdit.DateTime.AddDays(1).Date;
            this.IsDirty = true;
        }

        private void storeNotesMemoEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }

        private void hqNotesMemoEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }

        #region Release/UnRelease

        private void releaseBatchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// A set release time means the batch is already released, so a second click does
			// nothing.
			if (this.releaseTimeDateEdit.EditValue != null)
				return;
			MarkBatchReleased();
			SaveBatch(false);
            RefreshData();
        }

        private void unreleaseButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// A batch that isn't released has nothing to undo.
			if (this.releaseTimeDateEdit.EditValue == null)
				return;
			MarkBatchNotReleased();
			SaveBatch(false);
			RefreshData();
        }
        #endregion

        /// <summary>
        /// Release state lives only in releaseTimeDateEdit's value: non-null means released, as the
        /// two button guards test. It is stored by the SaveBatch call that follows.
        /// </summary>
        private void MarkBatchReleased()
        {
            this.releaseTimeDateEdit.EditValue = DateTime.Now;
            this.IsDirty = true;
        }

        private void MarkBatchNotReleased()
        {
            this.releaseTimeDateEdit.EditValue = null;
            this.IsDirty = true;
        }

        private void deleteLinesButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteSelectedRows();
        }

        private void noStoresButton_Click(object sender, EventArgs e)
        {
            CheckAllStores(false);
        }

        private void allStoresButton_Click(object sender, EventArgs e)
        {
            CheckAllStores(true);
        }

        /// <summary>
        /// Unchecking all stores also clears every display flag. Checking all keeps an existing
        /// display store; if none exists, the lowest StoreId becomes the display store. For
        /// example, stores 7, 3 and 5 with no display store make store 3 the display store.
        /// </summary>
        private void CheckAllStores(bool assigned)
        {
            foreach (DisplayStore displayStore in _displayStores)
            {
                displayStore.IsAssigned = assigned;
                if(!assigned)
                    displayStore.IsDisplay = false;
            }
            if (assigned) {
                var displayStore = _displayStores.Where(x => x.IsDisplay).FirstOrDefault();
                if (displayStore == null) {
                    var firstAssigned = _displayStores.Where(x => x.IsAssigned).OrderBy(x => x.StoreId).FirstOrDefault();
                    if(firstAssigned != null)
                        firstAssigned.IsDisplay = true;
                }
            }
        }

        #region Split Batch

        void splitBatchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SplitBatchForm form = new SplitBatchForm();
            // Cancel leaves the batch untouched. A max of zero items per batch also returns, after
            // the progress reporter has opened.
            DialogResult result = form.ShowDialog(this.ParentForm);

            if (result == DialogResult.Cancel)
                return;

            using (IProgressReporter pr = this.CreateProgressReporter("Splitting...", ""))
            {
                int maxItemsPerBatch = form.MaxItemsPerBatch;
                if (maxItemsPerBatch == 0)
                    return;

                ProductBatchService productBatchService = new ProductBatchService();
                // The split result table opens as a report titled with the batch id and the
                // description.
                DataTable dt = productBatchService.SplitBatch(this.Args.BatchId, maxItemsPerBatch);

                UIController.CreatePlugin(new GenericReportArgs(string.Format("Batch Split Result: {0:n0}, {1}", this.Args.BatchId, descriptionTextEdit.Text), dt), false);
            }
        }

        #endregion 

        #region Validate

        private void validateButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProductBatchService productBatchService = new ProductBatchService();
            // An empty result table means every item passed. Otherwise each row names a failing
            // UPC, possibly more than once.
            DataTable dt = productBatchService.ValidateBatch(this.Args.BatchId);

            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(this.ParentForm, "All items in batch validate OK", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<string> upcList = new List<string>();
            // Collects each UPC once, in first-seen order. For example, rows for A, A, B give [A,
            // B]. That list goes to the UPC list handler, and the full table opens as a report.
            foreach (DataRow row in dt.Rows)
            {
                string upc = (string)row["upc"];
                if (!upcList.Contains(upc))
                    upcList.Add(upc);
            }

            SharedUtils.HandleOpenUpcList(upcList);

            UIController.CreatePlugin(new GenericReportArgs(string.Format("Batch {0:n0} Validation", this.Args.BatchId), dt), false);
        }
        #endregion

        #region ApplyOff Times

        /// <summary>
        /// The apply-off time is read-only exactly when the end date is empty.
        /// </summary>
        private void SetAutoApplyOffStatus()
        {
            if (this.endDateDateEdit.EditValue == null)
                this.autoApplyOffTime.Properties.ReadOnly = true;
            else
                this.autoApplyOffTime.Properties.ReadOnly = false;
        }
        #endregion

        #region Product Group Assignment

        private void addToProductGroupButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Selected handles can include group rows, so the loop below keeps only data rows,
            // which carry a UPC.
            int[] selRows = itemsGridView.GetSelectedRows();
            if (selRows.Length == 0)
            {
                WELVANIX.UI.Messenger.Show("Select 1 or more rows first, then try again.", this.ParentForm);
                return;
            }

            ProductGroupLookupForm form = new ProductGroupLookupForm();
            DialogResult result = form.ShowDialog(this.ParentForm);
            if (result != DialogResult.OK)
                return;

            // The group id from the lookup form identifies which group the UPCs are added to.
            int productGroupId = form.SelectedTagId;

            ProductGroupService service = new ProductGroupService();

			using (IProgressReporter pr = this.CreateProgressReporter("Assigning...", ""))
			{
				List<string> upcList = new List<string>();

				foreach (int selRow in selRows)
				{
					if (!itemsGridView.IsDataRow(selRow))
						continue;

					string upc = (string)itemsGridView.GetRowCellValue(selRow, upcCol);
					upcList.Add(upc);
				}

				service.AssignItemsToGroup(productGroupId, upcList, pr);
			}
        }

        private void removeFromProductGroupButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flow as adding to a group, but the collected UPCs are removed from the chosen
            // group.
            int[] selRows = itemsGridView.GetSelectedRows();
            if (selRows.Length == 0)
            {
                WELVANIX.UI.Messenger.Show("Select 1 or more rows first, then try again.", this.ParentForm);
                return;
            }

            ProductGroupLookupForm form = new ProductGroupLookupForm();
            DialogResult result = form.ShowDialog(this.ParentForm);
            if (result != DialogResult.OK)
                return;

            int productGroupId = form.SelectedTagId;

            ProductGroupService service = new ProductGroupService();

			using (IProgressReporter pr = this.CreateProgressReporter("Un-assigning...", ""))
			{
				List<string> upcList = new List<string>();

				foreach (int selRow in selRows)
				{
					if (!itemsGridView.IsDataRow(selRow))
						continue;

					string upc = (string)itemsGridView.GetRowCellValue(selRow, upcCol);
					upcList.Add(upc);
                }

				service.UnassignItemsFromGroup(productGroupId, upcList, pr);
			}
        }

        private void selectAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.itemsGridView.SelectAll();
        }
        #endregion

        #region Cost Adjustment Container

		private void costAdjGetNextGroupCodeButton_Click(object sender, EventArgs e)
		{
			using(new CursorChanger())
			{
				// Opens a new database connection for each click. The next COSTADJUST key is shown
				// on the button and kept in its Tag, which createCostAdjButton requires.
				using (CydeRex.Data.AppDb.AppDb db = new CydeRex.Data.AppDb.AppDb(App.Instance.Connection.NewConnection(), "PriceBatch", null, false, true))
				{
					int groupCode = db.KeySequence.GetNext("COSTADJUST");
					costAdjGetNextGroupCodeButton.Text = string.Format("{0:g0}", groupCode);
					costAdjGetNextGroupCodeButton.Tag = groupCode;
				}
			}
		}

        private void costAdjTypeLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Finds the chosen type in the lookup's table and copies its InflationFactor into the
            // editor. If no row matches, the factor is left as it was.
            DataTable dt = costAdjTypeLookupEdit.Properties.DataSource as DataTable;
            DataRow[] rows = dt.Select(string.Format("CostAdjustmentType='{0}'", costAdjTypeLookupEdit.EditValue));
            if (rows.Length == 0)
                return;

            costAdjInflationFactorTextEdit.EditValue = rows[0]["InflationFactor"];
        }

        private void cancelCostAdjButton_Click(object sender, EventArgs e)
        {
            costAdjustmentContainer.Hide();
        }

        private void createCostAdjButton_Click(object sender, EventArgs e)
        {
            // Checks run in order: selection (silent return), group code, amount, type, inflation
            // factor, then dates. Equal start and end dates are accepted.
            int[] selRows = itemsGridView.GetSelectedRows();
            if (selRows.Length == 0)
                return;

            if (costAdjGetNextGroupCodeButton.Tag == null)
            {
                WELVANIX.UI.Messenger.Show("No Group code has been calculated yet.", this.ParentForm);
                return;
            }

            if (costAdjAmountTextEdit.EditValue == null)
            {
                WELVANIX.UI.Messenger.Show("Cost adjustment amount has not been entered yet.", this.ParentForm);
                return;
            }

            if (costAdjTypeLookupEdit.EditValue == null)
            {
                WELVANIX.UI.Messenger.Show("Cost Adjustment Type has not been entered yet..", this.ParentForm);
                return;
            }

            if (costAdjInflationFactorTextEdit.EditValue == null)
            {
                WELVANIX.UI.Messenger.Show("Inflation factor has not been entered yet..", this.ParentForm);
                return;
            }

            if (costAdjStartDateDateEdit.DateTime > costAdjEndDateDateEdit.DateTime)
            {
                WELVANIX.UI.Messenger.Show("Invalid date range, end date must be on or after the start date.", this.ParentForm);
                return;
            }

            ServiceResult result = null;
            using (IProgressReporter pr = this.CreateProgressReporter("Creating adjustments...", ""))
            {
                List<string> upcCodes = new List<string>();
                foreach (int selRow in selRows)
                {
                    if (!itemsGridView.IsDataRow(selRow))
                        continue;

                    string upc = (string)itemsGridView.GetRowCellValue(selRow, upcCol);
                    upcCodes.Add(upc);
                }


                ProductService productService = new ProductService();
                // The amount is parsed from the editor text, the inflation factor is unboxed from
                // EditValue as a decimal, and the group code is taken from the button's Tag.
                result = productService.CreateCostAdjustments(upcCodes, costAdjStartDateDateEdit.DateTime, 
                    costAdjEndDateDateEdit.DateTime, decimal.Parse(costAdjAmountTextEdit.Text), (decimal)costAdjInflationFactorTextEdit.EditValue,
                    (int)costAdjGetNextGroupCodeButton.Tag, (string)costAdjTypeLookupEdit.EditValue, this.Args.BatchId, pr);
                    
                
				DataTable itemsDt = itemsGrid.DataSource as DataTable;
				// RowChanged and CellValueChanged are detached while counts are written and
				// reattached after the loop, so these updates don't run those handlers.
				itemsDt.RowChanged -= table_RowChanged;
				itemsGridView.CellValueChanged -= itemsGridView_CellValueChanged;

                pr.SetMsg1("Refreshing...");
                for (int i = 0; i < selRows.Length; i++)
                {
                    int selRow = selRows[i];

                    string upc = (string)itemsGridView.GetRowCellValue(selRow, upcCol);
                    pr.SetMsg2(string.Format("{0} {1:n0}/{2:n0}", StringUtils.FormatUpc(upc), i + 1, selRows.Length));

                    // Reloads the adjustments for each selected UPC from the batch start date,
                    // then counts and sums them. For example, amounts of 0.50 and 1.25 give a
                    // count of 2 and a total of 1.75.
                    EntityCollection<ProductCostAdjustmentEntity> entities = productService.GetCostAdjustmentsByUpcStartDate(upc, this.startDateDateEdit.DateTime);

                    int adjustmentCount = 0;
                    decimal total = 0.0m;
                    for (int indx = 0; indx < entities.Count; indx++)
                    {
                        adjustmentCount += 1;
                        total += entities[indx].Amount;
                    }

                    itemsGridView.SetRowCellValue(selRow, numCostAdjCol, adjustmentCount);
                    itemsGridView.SetRowCellValue(selRow, totalCostAdjCol, total);
                }

				itemsDt.RowChanged += table_RowChanged;
				itemsGridView.CellValueChanged += itemsGridView_CellValueChanged;
			}

            // After the progress reporter closes, the popup hides and the item controls refresh.
            // Service messages open as a report only when there are any.
            costAdjustmentContainer.Hide();
            RefreshItemControls();

            if (result.Messages.Count > 0)
            {
                GenericReportArgs args = new GenericReportArgs("Create Cost Adjustments Results", result.Messages);
                UIController.CreatePlugin(args, false);
            }
        }

        private void costAdjustmentButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Read-only batches and batches without an end date can't get cost adjustments.
            if(!this.isReadOnlyCheckEdit.Checked) {
                if (this.endDateDateEdit.EditValue == null)
                {
					WELVANIX.UI.Messenger.Show("Cost adjustments can not be entered for batches with no end date.", this.ParentForm);
                    return;
                }

                costAdjStartDateDateEdit.DateTime = startDateDateEdit.DateTime;
                costAdjEndDateDateEdit.DateTime = endDateDateEdit.DateTime;

				// The adjustment type list is fetched once; later opens reuse the same data
				// source.
				if (costAdjTypeLookupEdit.Properties.DataSource == null)
				{
                    CostAdjustmentTypeMasterService cstSvc = new CostAdjustmentTypeMasterService();
                    costAdjTypeLookupEdit.Properties.DataSource = cstSvc.GetAll();
				}

                // Shows how many rows are selected. The group code, amount and button caption are
                // reset, so a code from an earlier use doesn't carry over.
                createCostAdjButton.Text = string.Format("Assign to {0:n0} items", itemsGridView.GetSelectedRows().Length);
                costAdjGetNextGroupCodeButton.Tag = null;
                costAdjAmountTextEdit.EditValue = null;
                costAdjGetNextGroupCodeButton.Text = "(Get Next)";

                costAdjustmentContainer.Show();
                costAdjGetNextGroupCodeButton.Focus();
            }
            else
                WELVANIX.UI.Messenger.Warn("Cost adjustment not allowed on read-only batches.", this.ParentForm);
        }
        #endregion

        private void riDefaultBoolCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Closes the editor and commits the row, so a checkbox change posts at once instead of
            // when focus leaves the row.
            itemsGridView.CloseEditor();
            itemsGridView.UpdateCurrentRow();
        }

        private void forcePosValidLookup_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Commits the row as soon as the force-POS-valid dropdown closes.
            itemsGridView.UpdateCurrentRow();
        }

        private void setAllFpvYes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sets force-POS-valid to true on the selected rows; the No button below sets it to
            // false.
            this.UpdateSelectedRows(forcePosValidCol, true);
        }

        private void setAllFpvNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.UpdateSelectedRows(forcePosValidCol, false);
        }
    }
}
