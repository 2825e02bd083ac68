using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using ProductService = CydeRex.Shared.Biz.ProductService;
using SupplierService = CydeRex.Shared.Biz.SupplierService;

namespace CydeRex.Store
{
    /// <summary>
    /// The store item screen's own helpers and the handlers its designer pieces wire: the focused item,
    /// clearing it, the edit markers, the toolbar commands, the open-special searches and the links out
    /// of its grids.
    /// </summary>
    public partial class StoreItemMaint
    {
        #region Focused item

        /// <summary>The UPC of the focused search-result row, or "" when no data row is focused.</summary>
        private string GetFocusedUpc()
        {
            if (!searchResultsGridView.IsDataRow(searchResultsGridView.FocusedRowHandle)) return "";
            return StringUtils.IfNull(searchResultsGridView.GetFocusedRowCellValue(colUpc), "");
        }

        /// <summary>Empties the item's editors and grids.</summary>
        private void ClearItem()
        {
            _loadingItem = true;
            try
            {
                foreach (var edit in new BaseEdit[] { upcTextEdit, brandLookupEdit, itemDescriptionTextEdit, uomComboBoxEdit, statusLookupEdit,
                    productTypeLookupEdit, departmentLookupEdit, categoryClassDescHyperLinkEdit, posDescriptionTextEdit, priceTextEdit,
                    dealQtyTextEdit, dealPriceTextEdit, multiPriceGroupTextEdit, priceMethodLookupEdit, qtyOnHandTextEdit, linkCodeTextEdit,
                    grossMarginTextEdit, inventoryCostTextEdit, displayBrandTextEdit, displayDescrTextEdit, displayComment1TextEdit,
                    displayComment2TextEdit, displayComment3TextEdit, soldAsTextEdit, reviewedDateDateEdit, groupBrandNameTextEdit,
                    groupDescriptionTextEdit, groupSizeRangeTextEdit, groupPrintQtyTextEdit, groupCommentTextEdit, availableDateEdit,
                    statusChangeDateEdit, createdDateEdit, newItemReviewDateEdit, userData1TextEdit, userData2TextEdit, labelSizeLookupEdit })
                    edit.EditValue = null;
                foreach (var grid in new DevExpress.XtraGrid.GridControl[] { supplierGrid, allowGrid, costChangeGrid, skuXrefGrid, xrefUpcGrid,
                    costAdjGrid, groupGrid, otherBatchesGrid, posHistoryGrid, orderHistoryGrid, dsdInboundGrid, nonDsdInvoiceGrid, dsdOutboundGrid,
                    priceHistoryGrid, costHistoryGrid, competPriceGrid, auditGrid })
                    grid.DataSource = null;
                IsDirty = false;
                _wantPosUpdate = false;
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
                if (control is CheckEdit check) SetFontForCheckEdit(check);
                SetAllCheckEditControlsBoldFont(control);
            }
        }

        private void SetFontForCheckEdit(object sender)
        {
            if (_normalFont == null || !(sender is CheckEdit check)) return;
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
            CheckForWantPosUpdate(sender);
        }

        private void AnyCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            SetFontForCheckEdit(sender);
            if (_loadingItem) return;
            IsDirty = true;
            CheckForWantPosUpdate(sender);
        }

        private void rgTaxF_EditValueChanged(object sender, EventArgs e) => AnyTextEdit_EditValueChanged(sender, e);

        private void reviewedDateDateEdit_EditValueChanged(object sender, EventArgs e) => AnyTextEdit_EditValueChanged(sender, e);

        private void labelSizeLookupEdit_EditValueChanged(object sender, EventArgs e) => AnyTextEdit_EditValueChanged(sender, e);

        private void labelRequestCheckEdit_CheckedChanged(object sender, EventArgs e) => AnyCheckEdit_EditValueChanged(sender, e);

        /// <summary>
        /// A check box of the item shows its state in bold at once; a check box cell of the supplier
        /// grid is written to its row at once, which saves the supplier row.
        /// </summary>
        private void riDefaultBoolCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is CheckEdit check && check.Parent != supplierGrid)
            {
                AnyCheckEdit_EditValueChanged(sender, e);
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

        private void upcTextEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null && e.Value != DBNull.Value)
                e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
        }

        private void categoryClassDescHyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            e.Handled = true;
            if (GetFocusedUpc() == "") return;
            using (var cn = NewConnection())
            using (var dialog = new CategoryClassForm(cn))
            {
                if (dialog.ShowDialog(ParentForm) != DialogResult.OK) return;
                categoryClassDescHyperLinkEdit.Tag = dialog.SectionId;
                categoryClassDescHyperLinkEdit.EditValue = string.Format("{0}", dialog.SectionId);
            }
            IsDirty = true;
        }

        private void openCouponButton_Click(object sender, EventArgs e)
        {
            string upc = GetFocusedUpc();
            if (upc == "") return;
            UIController.CreatePlugin(new CouponMaintStartArgs(upc), false);
        }


        #endregion

        #region Toolbar

        private void StoreItemMaint_RestoreUISettings(object sender, EventArgs e)
        {
            // Opened for an item or a list of items, the screen searches for them at once.
            if (Args.UpcList != null && Args.UpcList.Count > 0)
            {
                _lastSearch = new StoreItemMaintSearch { SearchType = StoreItemMaintSearchType.Clipboard, UpcList = Args.UpcList };
                DoLoadList(Args.UpcList);
            }
            else if (!string.IsNullOrEmpty(Args.Upc))
            {
                searchTextEdit.Text = Args.Upc;
                searchUpcCheckEdit.Checked = true;
                DoSearch();
            }
        }

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e) => Close();

        private void saveButton_ItemClick(object sender, ItemClickEventArgs e) => SaveItem();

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

        /// <summary>Sends the focused item to the front end.</summary>
        private void updatePosButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string upc = GetFocusedUpc();
            if (upc == "") return;
            if (IsDirty && !SaveItem()) return;
            using (CreateProgressReporter("Update POS...", upc))
                new PosQueueService().CreatePosUpdateBatch(upc, Name, "Item Maintenance", UIController.UserName);
        }

        /// <summary>Sends the selected items to the shelf labels: a POS update batch, which queues the ESL job where ESL is enabled.</summary>
        private void bbiUpdateEsl_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();
            if (upcs.Count == 0) return;
            if (!CheckForChangesAndContinue()) return;
            using (var progress = CreateProgressReporter("Update ESL...", ""))
                new PosQueueService().CreatePosUpdateBatch(upcs, Name, "ESL Update", UIController.UserName, progress);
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

        private void selectAllButton_ItemClick(object sender, ItemClickEventArgs e) => searchResultsGridView.SelectAll();

        private void selectNoneButton_ItemClick(object sender, ItemClickEventArgs e) => searchResultsGridView.ClearSelection();

        private void clipboardButton_Click(object sender, EventArgs e)
        {
            if (!CheckForChangesAndContinue()) return;
            var upcs = new List<string>();
            // The first tab-separated column of each line is a UPC; lines that don't parse are skipped.
            foreach (var row in Clipboard.GetText().Replace("\r\n", "\n").Split('\n'))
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
            _lastSearch = new StoreItemMaintSearch { SearchType = StoreItemMaintSearchType.Clipboard, UpcList = upcs };
            DoLoadList(upcs);
        }

        /// <summary>Gives the selected items the link code entered.</summary>
        private void bbiAssignLinkCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();
            if (upcs.Count == 0) return;
            if (!CheckForChangesAndContinue()) return;
            string input = "";
            if (Messenger.AskOkCancelString(string.Format("Link code for {0:n0} selected item(s):", upcs.Count), ParentForm, ref input) != DialogResult.OK) return;
            if (!int.TryParse(input.Trim(), out int linkCode) || linkCode < 0)
            {
                Messenger.Warn("The link code must be a number.", ParentForm);
                return;
            }
            MassUpdateProductField(upcs, "LinkCode", linkCode, new Dictionary<GridColumn, object> { { gcLinkCode, linkCode } });
            LoadFocusedItem();
        }

        /// <summary>Opens the item locations screen, where the selected items get their aisle and position.</summary>
        private void bbiAssignLocation_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GetFocusedUpc() == "") return;
            if (!CheckForChangesAndContinue()) return;
            UIController.CreatePlugin(new ItemLocationsStartArgs(), false);
        }

        #endregion

        #region Open special searches

        /// <summary>Lists the item view's rows that meet the condition, as the other open-special searches do.</summary>
        private void OpenSpecial(string progressText, string where, params SqlParameter[] parameters)
        {
            UseWaitCursor = true;
            _prog = CreateProgressReporter(progressText, searchTextEdit.Text);
            EnableDuringSearch(false);
            RemoveGridFilters();
            SqlCommand cmd = new SqlCommand("SELECT * FROM item_view WHERE " + where);
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = SqlHelper.CommandTimeout;
            cmd.Parameters.AddRange(parameters);
            bqSearch.Execute(cmd, this);
            _lastSearch = new StoreItemMaintSearch { SearchType = StoreItemMaintSearchType.SqlCommand, Query = cmd };
        }

        private void OpenSpecialOnlineShopping(int onlineShopping)
        {
            OpenSpecial("Loading online shopping items...", "OnlineShopping = @onlineShopping", new SqlParameter("@onlineShopping", onlineShopping));
        }

        private void bbiOpenSpecialOnlineShoppingYesIfMovement_ItemClick(object sender, ItemClickEventArgs e) => OpenSpecialOnlineShopping(1);

        private void bbiOpenSpecialOnlineShoppingNo_ItemClick(object sender, ItemClickEventArgs e) => OpenSpecialOnlineShopping(0);

        private void bbiOpenSpecialOnlineShoppingAlways_ItemClick(object sender, ItemClickEventArgs e) => OpenSpecialOnlineShopping(2);

        private void bbiLinkCodeAssigned_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenSpecial("Loading items with a link code...", "ISNULL(LinkCode, 0) <> 0");
        }

        #endregion

        #region Search results grid

        /// <summary>An item whose current price differs from its regular price shows it in red.</summary>
        private void searchResultsGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (e.Column != colCurrPrice && e.Column != colCurrMultiple && e.Column != colCurrPM && e.Column != colCurrDealPrice) return;
            object curr = searchResultsGridView.GetRowCellValue(e.RowHandle, colCurrPrice);
            object reg = searchResultsGridView.GetRowCellValue(e.RowHandle, colRegPrice);
            if (MathUtils.IfNull(curr, 0.0M) != MathUtils.IfNull(reg, 0.0M)) e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>The gross margin column: (unit retail - unit cost) / unit retail of the regular price and the primary supplier's unit cost.</summary>
        private void searchResultsGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column != colGm || !e.IsGetData) return;
            DataRow row = (searchResultsGrid.DataSource as DataTable)?.Rows[e.ListSourceRowIndex];
            if (row == null) return;
            decimal price = MathUtils.IfNull(row["RegPrice"], 0.0M);
            int multiple = MathUtils.IfNull(row["RegMultiple"], 1);
            decimal unitCost = row.Table.Columns.Contains("PrimaryUnitCost") ? MathUtils.IfNull(row["PrimaryUnitCost"], 0.0M) : 0.0M;
            decimal unitPrice = multiple > 0 ? price / multiple : price;
            e.Value = unitPrice == 0.0M ? (object)DBNull.Value : Math.Round((unitPrice - unitCost) / unitPrice, 4);
        }

        #endregion

        #region Suppliers, groups and batches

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

        /// <summary>Makes the focused supplier the item's primary supplier in this store.</summary>
        private void setSupplierPrimaryButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string upc = GetFocusedUpc();
            string supplierId = GetFocusedSupplierId();
            if (upc == "" || supplierId == "") return;
            if (!CheckForChangesAndContinue()) return;
            var result = new ProductService().SetPrimarySupplier(upc, supplierId, Name);
            if (!result.Successful) Messenger.Warn(result.MessagesToString(), ParentForm);
            RefreshSupplierTab();
            LoadFocusedItem();
        }

        private void setPrimaryButton_Click(object sender, EventArgs e) => setSupplierPrimaryButton_ItemClick(sender, null);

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

        private void AssignGroup(string upc, bool assign)
        {
            if (upc == "") return;
            if (!CheckForChangesAndContinue()) return;
            using (var lookup = new ProductGroupLookupForm())
            {
                if (lookup.ShowDialog(ParentForm) != DialogResult.OK) return;
                int tagId = lookup.SelectedTagId;
                using (var appDb = new AppDb(NewConnection(), Name))
                {
                    // Assigning twice adds no second row; unassigning an item not in the group does nothing.
                    var productTag = appDb.ProductTag.Get(tagId, upc);
                    if (assign && productTag == null)
                        appDb.ProductTag.Insert(new ProductTag { TagId = tagId, UPC = upc });
                    else if (!assign && productTag != null)
                        appDb.ProductTag.Delete(productTag);
                }
            }
            RefreshGroups(upc);
        }

        private void addGroupButton_ItemClick(object sender, ItemClickEventArgs e) => AssignGroup(GetFocusedUpc(), true);

        private void removeGroupButton_ItemClick(object sender, ItemClickEventArgs e) => AssignGroup(GetFocusedUpc(), false);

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
