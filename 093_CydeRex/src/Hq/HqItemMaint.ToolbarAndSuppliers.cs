using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;

namespace CydeRex.Hq
{
    /// <summary>
    /// The item screen's own helpers and the handlers its designer pieces wire: the focused item,
    /// clearing it, the edit markers, the toolbar commands and the links out of its grids.
    /// </summary>
    public partial class HqItemMaint
    {
        #region Focused item

        /// <summary>The UPC of the focused search-result row, or "" when no data row is focused.</summary>
        private string GetFocusedUpc()
        {
            if (!searchResultsGridView.IsDataRow(searchResultsGridView.FocusedRowHandle)) return "";
            return StringUtils.IfNull(searchResultsGridView.GetFocusedRowCellValue(colUpc), "");
        }

        private List<string> GetAllUpcsFromSearchResultsGrid()
        {
            var upcs = new List<string>();
            for (int i = 0; i < searchResultsGridView.RowCount; i++)
                if (searchResultsGridView.IsDataRow(i))
                    upcs.Add((string)searchResultsGridView.GetRowCellValue(i, colUpc));
            return upcs;
        }

        /// <summary>Empties the item's editors and store grids, and forgets which item each tab last loaded.</summary>
        private void ClearItem()
        {
            _loadingItem = true;
            try
            {
                foreach (var edit in new BaseEdit[] { upcTextEdit, brandLookupEdit, itemDescriptionTextEdit, sizeTextEdit, uomComboBoxEdit,
                    statusLookupEdit, productTypeLookupEdit, departmentLookupEdit, categoryClassDescHyperLinkEdit, displayBrandTextEdit,
                    displayDescrTextEdit, displayComment1TextEdit, displayComment2TextEdit, displayComment3TextEdit, soldAsTextEdit,
                    reviewedDateDateEdit, groupBrandNameTextEdit, groupDescriptionTextEdit, groupSizeRangeTextEdit, groupPrintQtyTextEdit,
                    groupCommentTextEdit, availableDateEdit, statusChangeDateEdit, createdDateEdit, newItemReviewDateEdit, receiveByWeightCheckEdit,
                    itemAttribute1CheckEdit, itemAttribute2CheckEdit, itemAttribute3CheckEdit, itemAttribute4CheckEdit, itemAttribute5CheckEdit,
                    itemAttribute6CheckEdit, itemAttribute7CheckEdit, itemAttribute8CheckEdit, itemAttribute9CheckEdit, itemAttribute10CheckEdit })
                    edit.EditValue = null;
                categoryClassDescHyperLinkEdit.Tag = null;
                pricingVertGrid.DataSource = null;
                ibm1VertGrid.DataSource = null;
                posDescrGrid.DataSource = null;
                supplierGrid.DataSource = null;
                allowGrid.DataSource = null;
                costChangeGrid.DataSource = null;
                skuXrefGrid.DataSource = null;
                foreach (XtraTabPage page in tabs.TabPages)
                    page.Tag = null;
                Caption = "Item";
                IsDirty = false;
            }
            finally
            {
                _loadingItem = false;
            }
        }

        /// <summary>Checked boxes are shown in bold, so the item's flags stand out.</summary>
        private void SetAllCheckEditControlsBoldFont(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is CheckEdit check)
                    SetCheckEditBoldFont(check);
                SetAllCheckEditControlsBoldFont(control);
            }
        }

        private void SetCheckEditBoldFont(CheckEdit check)
        {
            if (_normalFont == null) return;
            check.Properties.Appearance.Font = check.Checked ? _boldFont : _normalFont;
        }

        /// <summary>The brand must be one of the brand list's ids.</summary>
        private bool ValidateBrand()
        {
            return brandLookupEdit.EditValue is int;
        }

        #endregion

        #region Edit markers

        private void AnyTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (_loadingItem) return;
            IsDirty = true;
        }

        private void AnyCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is CheckEdit check) SetCheckEditBoldFont(check);
            if (_loadingItem) return;
            IsDirty = true;
        }

        private void reviewedDateDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (_loadingItem) return;
            IsDirty = true;
        }

        /// <summary>
        /// A check box of the item shows its state in bold at once; a check box cell of the supplier
        /// grid is written to its row at once, which saves the supplier row.
        /// </summary>
        private void riDefaultBoolCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is CheckEdit check && check.Parent != supplierGrid)
            {
                SetCheckEditBoldFont(check);
                return;
            }
            supplierGridView.CloseEditor();
            supplierGridView.UpdateCurrentRow();
        }

        private void copyDisplayBrandButton_Click(object sender, EventArgs e)
        {
            displayBrandTextEdit.Text = GetDisplayText(brandLookupEdit.Text);
        }

        private void copyDisplayDescriptionButton_Click(object sender, EventArgs e)
        {
            displayDescrTextEdit.Text = GetDisplayText(itemDescriptionTextEdit.Text).Left(50);
        }

        private void upcTextEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!string.IsNullOrEmpty(upcTextEdit.Text))
                Clipboard.SetText(upcTextEdit.Text);
        }

        private void upcTextEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null && e.Value != DBNull.Value)
                e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
        }

        private void categoryClassDescHyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            e.Handled = true;
            if (GetFocusedUpc() == "") return;
            object sectionId = categoryClassDescHyperLinkEdit.Tag;
            using (var cn = NewConnection())
            using (var dialog = (sectionId is int id && id > 0) ? new CategoryClassForm(cn, id) : new CategoryClassForm(cn))
            {
                if (dialog.ShowDialog(ParentForm) != DialogResult.OK) return;
                categoryClassDescHyperLinkEdit.Tag = dialog.SectionId;
                categoryClassDescHyperLinkEdit.EditValue = string.Format("{0}", dialog.SectionId);
            }
            IsDirty = true;
        }

        #endregion

        #region Toolbar

        private void HqItemMaint_RestoreUISettings(object sender, EventArgs e)
        {
            crPrNormalPricing.Expanded = UserConfig.ExpandCrPrNormalPricing;
            crPrCurrentPricing.Expanded = UserConfig.ExpandCrPrCurrentPricing;
            crPrSupplierInfo.Expanded = UserConfig.ExpandCrPrSupplierInfo;
            crPrMisc.Expanded = UserConfig.ExpandCrPrMiscellaneous;
            crIbmAllowPaymentBy.Expanded = UserConfig.ExpandCrIbmAllowPaymentBy;
            crIbmRestrictions.Expanded = UserConfig.ExpandCrIbmRestrictions;
            crIbmTaxFlags.Expanded = UserConfig.ExpandCrIbmTaxFlags;
            crIbmOtherFlags.Expanded = UserConfig.ExpandCrIbmOtherFlags;
            crIbmCoupons.Expanded = UserConfig.ExpandCrIbmCoupons;
            crIbmMisc.Expanded = UserConfig.ExpandCrIbmMiscellaneous;
            displayPrices.Checked = UserConfig.IncludePricing;

            // Opened for an item or a list of items, the screen searches for them at once.
            if (Args.UpcList != null && Args.UpcList.Count > 0)
            {
                _lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.Clipboard, UpcList = Args.UpcList };
                DoLoadList(Args.UpcList);
            }
            else if (!string.IsNullOrEmpty(Args.Upc))
            {
                searchTextEdit.Text = Args.Upc;
                searchUpcCheckEdit.Checked = true;
                DoSearch();
            }
        }

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void saveButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveItem();
        }

        private void saveNextButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsDirty && !SaveItem()) return;
            MoveFocusedSearchRow(1);
        }

        private void prevButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckForChangesAndContinue()) return;
            MoveFocusedSearchRow(-1);
        }

        private void nextButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckForChangesAndContinue()) return;
            MoveFocusedSearchRow(1);
        }

        /// <summary>Moves to the search result before or after the focused one; the item loads when the focus settles.</summary>
        private void MoveFocusedSearchRow(int step)
        {
            int handle = searchResultsGridView.FocusedRowHandle + step;
            if (handle < 0 || handle >= searchResultsGridView.RowCount) return;
            IsDirty = false;
            searchResultsGridView.FocusedRowHandle = handle;
        }

        /// <summary>Asks for the new item's UPC, creates the product with it and searches for it, so its details can be filled in and saved.</summary>
        private void newButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckForChangesAndContinue()) return;
            string input = "";
            if (Messenger.AskOkCancelString("Enter the UPC of the new item:", ParentForm, ref input) != DialogResult.OK) return;
            var parsed = new ParseUpcResult(input, false, false);
            if (!parsed.IsValid)
            {
                Messenger.Warn(parsed.Message ?? "Invalid UPC.", ParentForm);
                return;
            }
            var productService = new ProductService();
            var product = productService.GetProductByUpc(parsed.Upc);
            if (product.IsNew)
            {
                product.Upc = parsed.Upc;
                product.AuditSource = Name;
                productService.SaveEntity(product);
            }
            else
                Messenger.Show(string.Format("{0} is already on file.", StringUtils.FormatUpc(parsed.Upc)), ParentForm);
            searchTextEdit.Text = parsed.Upc;
            searchUpcCheckEdit.Checked = true;
            DoSearch();
        }

        private void clone_ItemClick(object sender, ItemClickEventArgs e)
        {
            string fromUpc = GetFocusedUpc();
            if (fromUpc == "") return;
            if (!CheckForChangesAndContinue()) return;
            string input = "";
            if (Messenger.AskOkCancelString(string.Format("Clone {0} to UPC:", StringUtils.FormatUpc(fromUpc)), ParentForm, ref input) != DialogResult.OK) return;
            var parsed = new ParseUpcResult(input, false, false);
            if (!parsed.IsValid)
            {
                Messenger.Warn(parsed.Message ?? "Invalid UPC.", ParentForm);
                return;
            }
            ServiceResult result;
            using (new CursorChanger())
                result = new ProductService().CloneItem(fromUpc, parsed.Upc, Name);
            if (!result.Successful)
            {
                Messenger.Warn(result.MessagesToString(), ParentForm);
                return;
            }
            searchTextEdit.Text = parsed.Upc;
            searchUpcCheckEdit.Checked = true;
            DoSearch();
        }

        private void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string upc = GetFocusedUpc();
            if (upc == "") return;
            if (Messenger.AskYesNo(string.Format("Delete item {0}?", StringUtils.FormatUpc(upc)), ParentForm) != DialogResult.Yes) return;
            using (new CursorChanger())
                new ProductService().DeleteProduct(upc, Name, App.Instance.User);
            IsDirty = false;
            searchResultsGridView.DeleteRow(searchResultsGridView.FocusedRowHandle);
            ClearItem();
            LoadFocusedItem();
        }

        private void selectAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            searchResultsGridView.SelectAll();
        }

        private void selectNoneButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            searchResultsGridView.ClearSelection();
        }

        private void clipboardButton_Click(object sender, EventArgs e)
        {
            if (!CheckForChangesAndContinue()) return;
            var text = Clipboard.GetText();
            var upcs = new List<string>();
            // The first tab-separated column of each line is a UPC; lines that don't parse are skipped.
            foreach (var row in text.Replace("\r\n", "\n").Split('\n'))
            {
                var first = row.Split('\t')[0].Trim();
                if (first.Length == 0) continue;
                var parsed = new ParseUpcResult(first, false, false);
                if (parsed.IsValid && !upcs.Contains(parsed.Upc)) upcs.Add(parsed.Upc);
            }
            if (upcs.Count == 0)
            {
                Messenger.Warn("The clipboard holds no UPCs.", ParentForm);
                return;
            }
            searchTextEdit.Text = "(Clipboard Search)";
            _lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.Clipboard, UpcList = upcs };
            DoLoadList(upcs);
        }

        private void tabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            RefreshFocusedTab();
        }

        private void assignCategoryButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GetFocusedUpc() == "") return;
            if (!CheckForChangesAndContinue()) return;
            int sectionId;
            using (var cn = NewConnection())
            using (var dialog = new CategoryClassForm(cn))
            {
                if (dialog.ShowDialog(ParentForm) != DialogResult.OK) return;
                sectionId = dialog.SectionId;
            }
            MassUpdateProductField(GetSelectedUpcsFromSearchResultsGrid(), "SectionId", sectionId, new Dictionary<DevExpress.XtraGrid.Columns.GridColumn, object>());
            LoadFocusedItem();
        }

        private void createLabelBatchButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GetFocusedUpc() == "") return;
            if (!CheckForChangesAndContinue()) return;
            ArrayList upcs = GetSelectedUpcsFromSearchResultsGridAsArrayList();
            if (_stores == null) _stores = new StoreService().GetStores();
            var lookup = new GenericLookup("Label Batch", "Choose the store whose prices the labels carry.", _stores, ParentForm);
            if (lookup.Show() != DialogResult.OK) return;
            short storeId = (short)lookup._dr["storeid"];
            var memo = "  Label Batch from Item Maintenance";
            if (Messenger.AskOkCancelMemo("Enter any comments about this label batch:", "Label Batch Comments", ParentForm, ref memo) != DialogResult.OK) return;
            int batchId;
            using (var progress = CreateProgressReporter("Creating label batch", ""))
                batchId = HqUtils.CreateLabelBatch(memo, storeId, upcs, progress);
            if (Messenger.AskYesNo(string.Format("New Label Batch Id: {0:n0}\r\n\r\nOpen batch now?", batchId), "Label Batch Created", ParentForm) == DialogResult.Yes)
                SharedUtils.HandleOpenLabelBatch(batchId);
        }

        private void comparePricingButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GetFocusedUpc() == "") return;
            List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();
            if (upcs.Count == 1) upcs = GetAllUpcsFromSearchResultsGrid();
            UIController.CreatePlugin(new ItemPricePivotGridStartArgs(upcs), false);
        }

        /// <summary>Keeps in the search results only the items whose regular price differs between stores.</summary>
        private void hideEqualPricingButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var table = searchResultsGrid.DataSource as DataTable;
            if (table == null || table.Rows.Count == 0) return;
            if (!CheckForChangesAndContinue()) return;
            HashSet<string> differing;
            using (var cn = Utils.NewConnection(ConnectionType.DefaultDatabase))
                differing = new HashSet<string>(cn.Query<string>(
                    "SELECT Upc FROM ProductPrice WHERE PriceType='N' AND Upc IN @upcs GROUP BY Upc HAVING COUNT(DISTINCT Price) > 1 OR COUNT(DISTINCT DealQty) > 1",
                    new { upcs = table.Rows.Cast<DataRow>().Select(r => string.Format("{0}", r["Upc"])).ToList() }));
            var kept = table.Clone();
            foreach (DataRow row in table.Rows)
                if (differing.Contains(string.Format("{0}", row["Upc"])))
                    kept.ImportRow(row);
            SetSearchResults(kept);
        }

        #endregion

        #region Suppliers and groups

        private string GetFocusedSupplierId()
        {
            DataRow row = supplierGridView.GetFocusedDataRow();
            return row == null ? "" : StringUtils.IfNull(row["SupplierId"], "");
        }

        private string ChooseSupplier()
        {
            var lookup = new GenericLookup("Supplier", "Choose a supplier.", new SupplierService().FindAll(true), ParentForm);
            if (lookup.Show() != DialogResult.OK) return "";
            return StringUtils.IfNull(lookup._dr["SupplierId"], "");
        }

        private void addVendorButton_Click(object sender, EventArgs e)
        {
            string upc = GetFocusedUpc();
            if (upc == "") return;
            string supplierId = ChooseSupplier();
            if (supplierId == "") return;
            new ProductService().LinkSupplierToItem(upc, supplierId, Name);
            RefreshSupplierTab();
            RefreshFocusedVendor();
        }

        private void removeVendorButton_Click(object sender, EventArgs e)
        {
            string upc = GetFocusedUpc();
            string supplierId = GetFocusedSupplierId();
            if (upc == "" || supplierId == "") return;
            if (Messenger.AskYesNo(string.Format("Unassign supplier {0} from {1}?", supplierId, StringUtils.FormatUpc(upc)), ParentForm) != DialogResult.Yes) return;
            var result = new ProductService().UnlinkSupplierFromItem(upc, supplierId, Name);
            if (!result.Successful) Messenger.Warn(result.MessagesToString(), ParentForm);
            RefreshSupplierTab();
            RefreshFocusedVendor();
        }

        private void setSupplierPrimaryButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string upc = GetFocusedUpc();
            string supplierId = GetFocusedSupplierId();
            if (upc == "" || supplierId == "") return;
            if (!CheckForChangesAndContinue()) return;
            using (var dialog = new SelectStoresForAction())
            {
                if (dialog.ShowDialog(ParentForm) != DialogResult.OK) return;
                var result = new ProductService().SetPrimarySupplier(upc, supplierId, Name, dialog.Stores);
                if (!result.Successful) Messenger.Warn(result.MessagesToString(), ParentForm);
            }
            RefreshSupplierTab();
            RefreshStoreSpecificTabs(upc);
        }

        private void assignSupplierButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GetFocusedUpc() == "") return;
            if (!CheckForChangesAndContinue()) return;
            string supplierId = ChooseSupplier();
            if (supplierId == "") return;
            var productService = new ProductService();
            using (new CursorChanger())
                foreach (var upc in GetSelectedUpcsFromSearchResultsGrid())
                    productService.LinkSupplierToItem(upc, supplierId, Name);
            RefreshSupplierTab();
        }

        private void unassignSupplierButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GetFocusedUpc() == "") return;
            if (!CheckForChangesAndContinue()) return;
            string supplierId = ChooseSupplier();
            if (supplierId == "") return;
            var productService = new ProductService();
            var warnings = new List<string>();
            using (new CursorChanger())
                foreach (var upc in GetSelectedUpcsFromSearchResultsGrid())
                {
                    var result = productService.UnlinkSupplierFromItem(upc, supplierId, Name);
                    if (!result.Successful) warnings.Add(StringUtils.FormatUpc(upc) + ": " + result.MessagesToString());
                }
            if (warnings.Count > 0) Messenger.Warn(string.Join("\r\n", warnings), ParentForm);
            RefreshSupplierTab();
        }

        private void supplierGrid_EditorKeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the cell, which saves the supplier row.
            if (e.KeyCode != Keys.Enter) return;
            supplierGridView.CloseEditor();
            supplierGridView.UpdateCurrentRow();
        }

        private void colSupplierIdHyperlinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            e.Handled = true;
            UIController.CreatePlugin(new VendorStartArgs(string.Format("{0}", e.EditValue)), false);
        }

        private void AssignGroup(List<string> upcs, bool assign)
        {
            if (upcs.Count == 0) return;
            if (!CheckForChangesAndContinue()) return;
            using (var lookup = new ProductGroupLookupForm())
            {
                if (lookup.ShowDialog(ParentForm) != DialogResult.OK) return;
                int tagId = lookup.SelectedTagId;
                using (new CursorChanger())
                using (var appDb = new AppDb(NewConnection(), Name))
                    foreach (string upc in upcs)
                    {
                        // Assigning twice adds no second row; unassigning an item not in the group does nothing.
                        var productTag = appDb.ProductTag.Get(tagId, upc);
                        if (assign && productTag == null)
                            appDb.ProductTag.Insert(new ProductTag { TagId = tagId, UPC = upc });
                        else if (!assign && productTag != null)
                            appDb.ProductTag.Delete(productTag);
                    }
            }
            RefreshGroups(GetFocusedUpc());
        }

        private void assignGroupActionButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            AssignGroup(GetSelectedUpcsFromSearchResultsGrid(), true);
        }

        private void unassignGroupActionButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            AssignGroup(GetSelectedUpcsFromSearchResultsGrid(), false);
        }

        private void assignGroupButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string upc = GetFocusedUpc();
            if (upc != "") AssignGroup(new List<string> { upc }, true);
        }

        private void unassignGroupButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string upc = GetFocusedUpc();
            if (upc != "") AssignGroup(new List<string> { upc }, false);
        }

        private void riGroupId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            e.Handled = true;
            UIController.CreatePlugin(new ProductGroupsStartArgs(Convert.ToInt32(e.EditValue)), false);
        }

        private void colBatchIdRepositoryItemHyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            e.Handled = true;
            var args = new PriceBatchStartArgs(Convert.ToInt32(e.EditValue));
            args.Upc = GetFocusedUpc();
            UIController.CreatePlugin(args, false);
        }

        private void deleteCostAdjButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string upc = GetFocusedUpc();
            DataRow row = costAdjGridView.GetFocusedDataRow();
            if (upc == "" || row == null) return;
            if (Messenger.AskYesNo("Delete the focused cost adjustment?", ParentForm) != DialogResult.Yes) return;
            using (var appDb = new AppDb(NewConnection(), Name))
                appDb.Cn.Execute("DELETE FROM ProductCostAdjustment WHERE RowId=@rowId", new { rowId = row["RowId"] });
            RefreshCostAdj(upc);
        }

        #endregion
    }
}
