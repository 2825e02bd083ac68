/*
 * Runs the item search for the item maintenance module. It reads the search box and its option
 * checkboxes, builds a SqlCommand (a stored procedure or a text query) and hands it to bqSearch to
 * run asynchronously. The completed, cancelled and failed handlers re-enable the buttons, dispose
 * the progress reporter, and then either fill the grid or show a status label. SetSearchResults
 * loads the focused row's item directly, while later row changes go through a timer so only the
 * row that ends up focused is loaded. _lastSearch keeps the last query or UPC list so an empty
 * search box can re-run it. Any path that moves away from an edited item first asks whether to
 * save it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;

using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using Dapper;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Common;
using CydeRex.Data;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.UI;
using CydeRex.Hq.Args;

namespace CydeRex.Hq
{
    [SmallImage("index")]
    [LargeImage("index_32")]
    [Caption("Item")]
    [SecurityRole("Item Maintenance")]
    [StartArgsType(typeof(HqItemMaintStartArgs))]
    public partial class HqItemMaint : PluginModule
    {

        /// <summary>
        /// Created by each search starter and disposed and nulled by whichever bqSearch handler
        /// fires, or by the synchronous clipboard refresh, so at most one reporter is live at a
        /// time.
        /// </summary>
        WELVANIX.Framework.IProgressReporter _prog = null;
        bool _loadingItem = false;

        /// <summary>
        /// Stays null after a free-text search (DoSearch clears it), so pressing Search with an
        /// empty box then does nothing; the other search starters store their command here for
        /// refresh.
        /// </summary>
        HqItemMaintSearch _lastSearch = null;
        HqItemMaintUserConfig UserConfig = null;

        HqItemMaintStartArgs _args = null;

        DataTable _batchPriceMethods = null;
        DataTable _stores = null;

        bool _pricingVertGridCellValidationFailed = false;
        Color _lightLightBackColor = Color.Empty;
        DateTime _effDate = DateTime.Now;
        SqlConnection _cn = null;
        Dictionary<string, UpcAndPrices> _priceCache = null;
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Args is assigned before InitializeComponent, so the base module already holds the start
        /// args while designer code runs.
        /// </summary>
        public HqItemMaint(HqItemMaintStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base Args with the typed version; the setter writes both so the base class and
        /// this class always see the same object.
        /// </summary>
        public new HqItemMaintStartArgs Args
        {
            get { return _args; }
            set { base.Args = _args = value; }
        }

        /// <summary>
        /// Reports a match only when the args are equal and carry a UPC; start args with a null or
        /// empty Upc always return false here.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            return args.Equals(Args) && !String.IsNullOrEmpty(Args.Upc);
        }

        private void HqItemMaint_Load(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();

            // The check edit's font becomes the normal font, and a bold copy is made from it to be
            // used alongside it.
            _normalFont = this.receiveByWeightCheckEdit.Properties.Appearance.Font;
            _boldFont = new Font(_normalFont, FontStyle.Bold);

            // Default history ranges end yesterday: sales cover three months, cost/price twelve
            // months, daily sales one month; the audit range is 365 days and ends today.
            startDateBarEditItem.EditValue = DateTime.Today.AddMonths(-3);
            endDateBarEditItem.EditValue = DateTime.Today.AddDays(-1);
            costPriceHistoryStartDate.EditValue = DateTime.Today.AddMonths(-12);
            costPriceHistoryEndDate.EditValue = DateTime.Today.AddDays(-1);
            auditStartDateDateEdit.DateTime = DateTime.Today.AddDays(-365);
            auditEndDateDateEdit.DateTime = DateTime.Today;
            dailySalesStartDateEdit.DateTime = DateTime.Today.AddDays(-1).AddMonths(-1);
            dailySalesEndDateEdit.DateTime = DateTime.Today.AddDays(-1);

            CreateMassSetLabelTypeBarButtonItems();
        }
        private void HqItemMaint_Leave(object sender, EventArgs e)
        {
            // Undoes the Escape mapping set in Enter; ParentForm is checked here because the
            // control may already be detached when it loses focus.
            if (ParentForm != null) ParentForm.CancelButton = null;
        }
        private void HqItemMaint_Enter(object sender, EventArgs e)
        {
            ParentForm.CancelButton = escapeButton;
        }
        private void searchTextEdit_TextChanged(object sender, EventArgs e)
        {
            // Smart search picks the fields to search from the shape of the text; with it off, the
            // user's own checkbox choices stand.
            if (smartSearchCheckEdit.Checked == false) return;

            bool b_Decsription = false;
            bool b_Brand = false;
            bool b_SKU = false;
            bool b_UPC = false;
            bool b_Plu = false;

            bool isNumeric = StringUtils.IsNumeric(searchTextEdit.Text);
            if (!isNumeric)
            {
                b_Brand = true;
                b_Decsription = true;
            }
            else
            {
                // PLU is tested first, so a numeric string of up to 5 digits is a PLU even if it
                // also fits the SKU length range. For example, "4011" selects PLU, "Cola" selects
                // brand and description, a number inside the configured SKU length range selects
                // SKU, and any other number selects UPC.
                if (isNumeric && searchTextEdit.Text.Length <= 5)
                    b_Plu = true;
                else if (isNumeric && searchTextEdit.Text.Length >= Settings.Shared.Item_SkuMinLength && searchTextEdit.Text.Length <= Settings.Shared.Item_SkuMaxLength)
                    b_SKU = true;
                else
                    b_UPC = true;
            }
            searchBrandCheckEdit.Checked = b_Brand;
            searchDescriptionCheckEdit.Checked = b_Decsription;
            searchUpcCheckEdit.Checked = b_UPC;
            searchSkuCheckEdit.Checked = b_SKU;
            pluCheckEdit.Checked = b_Plu;

            // SKU searches use wildcard mode index 2 and all others use index 0; DoSearch passes
            // the index straight through as @wildcardMode.
            if (b_SKU)
                wildcardModeCombo.SelectedIndex = 2;
            else
                wildcardModeCombo.SelectedIndex = 0;
        }
        private void searchTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty box ignores Tab and Return, so Return never starts a search with no keys.
            if (searchTextEdit.Text == "") return;

            if (e.KeyCode == Keys.Tab)
            {
                // Tab moves into the results grid only when it has rows; otherwise the key is left
                // unhandled and normal tab order applies.
                if (searchResultsGridView.RowCount > 0)
                {
                    searchResultsGridView.Focus();
                    e.Handled = true;
                }
                else if (searchResultsGridView.RowCount == 1)  // why would they tab to the brand lookup if there is exactly 1 row? 
                {
                    brandLookupEdit.Focus();
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return first offers to save a dirty item. Cancel swallows the key and aborts the
                // search, Yes saves and then searches, and No searches without saving.
                string upc = GetFocusedUpc();

                if (IsDirty && upc != string.Empty)
                {
                    DialogResult dlgResult = MessageBox.Show(ParentForm, String.Format("Save changes to {0}?", StringUtils.FormatUpc(upc)), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Cancel)
                    {
                        e.Handled = true;
                        return;
                    }
                    else if (dlgResult == DialogResult.Yes)
                        SaveItem();
                }
                

                DoPreSearch();
                DoSearch();

                e.Handled = true;
            }
        }
        /// <summary>
        /// Loads an explicit UPC list synchronously instead of through bqSearch. The list is
        /// written as a temporary product group, loaded with the same procedure the product-group
        /// search uses, and the group is then deleted.
        /// </summary>
        private void DoLoadList(List<string> upcs)
        {
            using (new CursorChanger())
            {
                using (AppDb db = new AppDb(NewConnection(), Name))
                {
                    ClearItem();
                    RemoveGridFilters();

                    // The temporary tag id is the only link between the UPC list and the stored
                    // procedure, which takes a tag rather than a list.
                    int tagId = db.ProductTag.CreateTemporaryGroup(upcs);
                    
                    SqlParameter[] cmdParams = new SqlParameter[1];
                    cmdParams[0] = new SqlParameter("@tagId", tagId);
                    DataTable dt = ExecuteDataTable(CommandType.StoredProcedure, "ItemMaint_LoadByProductGroup", cmdParams);

                    // ProductTag rows go before their Tag row so no member rows are left pointing
                    // at a deleted tag.
                    db.Cn.Execute("delete from ProductTag where TagId=@p1", new { p1 = tagId });
                    db.Cn.Execute("delete from Tag where TagId=@p1", new { p1 = tagId });

                    // Because this runs on the UI thread, results are shown directly rather than
                    // through bqSearch_QueryCompleted.
                    SetSearchResults(dt);
                }
            }
        }
        private void DoSearch()
        {
            // Search and clipboard buttons stay disabled until one of the bqSearch handlers
            // re-enables them, which stops a second search from starting while one is running.
            searchButton.Enabled = false;
            clipboardButton.Enabled = false;
            RemoveGridFilters();
            
            UseWaitCursor = true;
            _prog = this.CreateProgressReporter("Searching...", searchTextEdit.Text);

            SqlCommand cmd = new SqlCommand("Product_Search");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = SqlHelper.CommandTimeout;
            cmd.Parameters.AddWithValue("@SearchKeys", searchTextEdit.Text);
            
            // PLU searches go through the UPC flag because DoPreSearch has already expanded the
            // PLU to full UPC length.
            bool searchUpc = searchUpcCheckEdit.Checked || pluCheckEdit.Checked;
            cmd.Parameters.AddWithValue("@searchUpc", searchUpc);
            cmd.Parameters.AddWithValue("@searchSku", searchSkuCheckEdit.Checked);
            cmd.Parameters.AddWithValue("@searchDescription", searchDescriptionCheckEdit.Checked);
            cmd.Parameters.AddWithValue("@searchBrand", searchBrandCheckEdit.Checked);
            cmd.Parameters.AddWithValue("@wildcardMode", wildcardModeCombo.SelectedIndex);
            cmd.Parameters.AddWithValue("@matchPhrase", matchPhraseCheckEdit.Checked);

            UseWaitCursor = true;
            bqSearch.Execute(cmd, this);

            _lastSearch = null;
        }
        /// <summary>
        /// Lists items that are new within a date range; reviewed items are included only on
        /// request.
        /// </summary>
        private void DoNewItemSearch(DateTime startDate, DateTime endDate, bool includeReviewedItems, string source)
        {
            searchButton.Enabled = false;
            clipboardButton.Enabled = false;
            RemoveGridFilters();
            
            UseWaitCursor = true;
            _prog = this.CreateProgressReporter("Searching for new items...", "");

            SqlCommand cmd = new SqlCommand("Product_SearchByNewItem");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = SqlHelper.CommandTimeout;
            cmd.Parameters.AddWithValue("@startDate", startDate);
            cmd.Parameters.AddWithValue("@endDate", endDate);
            cmd.Parameters.AddWithValue("@includeReviewedItems", includeReviewedItems);
            // @source is left off the command entirely when it is null or empty, rather than being
            // sent as an empty value.
            if (source != null && source != string.Empty)
                cmd.Parameters.AddWithValue("@source", source);

            bqSearch.Execute(cmd, this);

            // The same SqlCommand object, with the same parameter values, is kept so a refresh
            // re-runs this exact query.
            _lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = cmd };
        }
        private void DoProductTypeSearch(string productType)
        {
            searchButton.Enabled = false;
            clipboardButton.Enabled = false;
            RemoveGridFilters();
            
            UseWaitCursor = true;
            _prog = this.CreateProgressReporter("Searching by product type...", "");

            // Unlike the supplier and department searches, this query does not exclude product
            // types 6 and 7, so coupon types can be listed when asked for directly.
            SqlCommand cmd = new SqlCommand("SELECT * FROM hq_item_view WHERE productType=@productType");
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = SqlHelper.CommandTimeout;
            cmd.Parameters.AddWithValue("@productType", productType);

            bqSearch.Execute(cmd, this);

            _lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = cmd };
        }
        private void DoSupplierSearch(string supplierId)
        {
            searchButton.Enabled = false;
            clipboardButton.Enabled = false;
            RemoveGridFilters();
            
            UseWaitCursor = true;
            _prog = this.CreateProgressReporter("Searching by Supplier...", "");

            // Types 6 and 7 are the ones the empty-result handler labels as MFG COUPON and COUPON,
            // so supplier results leave coupons out.
            SqlCommand cmd = new SqlCommand("SELECT * FROM hq_item_view iv WHERE UPC IN (SELECT DISTINCT UPC From SupplierProduct WHERE SupplierId = @supplierId) AND iv.ProductType NOT IN (6,7)");
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = SqlHelper.CommandTimeout;
            cmd.Parameters.AddWithValue("@supplierId", supplierId);

            bqSearch.Execute(cmd, this);

            _lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = cmd };
        }
        private void DoDepartmentSearch(short departmentId)
        {
            searchButton.Enabled = false;
            clipboardButton.Enabled = false;
            RemoveGridFilters();
            
            UseWaitCursor = true;
            _prog = this.CreateProgressReporter("Searching by Department...", "");

            SqlCommand cmd = new SqlCommand("SELECT * FROM hq_item_view iv WHERE DepartmentId=@departmentId AND iv.ProductType NOT IN (6,7)");
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = SqlHelper.CommandTimeout;
            cmd.Parameters.AddWithValue("@departmentId", departmentId);

            bqSearch.Execute(cmd, this);

            _lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = cmd };
        }
        private void DoProductGroupSearch(int tagId)
        {
            // This is the only SqlCommand search that clears the current item before the query
            // starts.
            ClearItem();

            searchButton.Enabled = false;
            clipboardButton.Enabled = false;
            RemoveGridFilters();
            
            UseWaitCursor = true;
            _prog = this.CreateProgressReporter("Searching by product group...", "");

            SqlCommand cmd = new SqlCommand("ItemMaint_LoadByProductGroup");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = SqlHelper.CommandTimeout;
            cmd.Parameters.AddWithValue("@tagId", tagId);

            bqSearch.Execute(cmd, this);

            _lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = cmd };
        }
        private void DoCategorySearch(int level, int startValue, int endValue)
        {
            searchButton.Enabled = false;
            clipboardButton.Enabled = false;
            RemoveGridFilters();
            
            UseWaitCursor = true;
            _prog = this.CreateProgressReporter("Searching for items by Category...", "");

            // Finds items whose category at the given level falls between the start and end
            // values.
            SqlCommand cmd = new SqlCommand("ItemMaint_LoadByProductCategory");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = SqlHelper.CommandTimeout;
            cmd.Parameters.AddWithValue("@level", level);
            cmd.Parameters.AddWithValue("@startValue", startValue);
            cmd.Parameters.AddWithValue("@endValue", endValue);

            bqSearch.Execute(cmd, this);

            _lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = cmd };
        }
        private void SetSearchResults(DataTable table)
        {
            // The focus handler is unhooked so that rebinding and resetting focus do not start the
            // load timer; the item is loaded once, directly, below.
            searchResultsGridView.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.searchResultsGridView_FocusedRowChanged);

            searchResultsGrid.DataSource = table;
            // Focus is forced to the first row when the table is null, or when it has rows and
            // focus sits elsewhere, so a new result set always opens on its top row.
            if (table == null || (table.Rows.Count > 0 && searchResultsGridView.FocusedRowHandle != 0))
                searchResultsGridView.FocusedRowHandle = 0;
            ClearItem();
            LoadFocusedItem();

            searchResultsGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.searchResultsGridView_FocusedRowChanged);

            // One row returns focus to the search box with its text selected, ready for the next
            // scan; several rows send focus to the grid for browsing.
            if (searchResultsGridView.RowCount == 0)
            {
                SetStatusLabel("NOT ON FILE", Color.Red);
            }
            else
            {
                UpdateSearchFilterCounts();
                if (searchResultsGridView.RowCount == 1)
                {
                    searchTextEdit.Focus();
                    searchTextEdit.SelectAll();
                }
                else if (searchResultsGridView.RowCount > 1)
                {
                    searchResultsGridView.Focus();
                }
            }
        }
        private void SetStatusLabel(string status, Color color)
        {
            statusLabel.Text = status;
            statusLabel.BackColor = color;
            statusLabel.Visible = true;
        }
        private void bqSearch_QueryCanceled(object sender, EventArgs e)
        {
            // Buttons are re-enabled in try and cleanup is done in finally, so the reporter and
            // wait cursor are released even if enabling throws.
            try
            {
                searchButton.Enabled = true;
                closeButton.Enabled = true;
                clipboardButton.Enabled = true;
            }
            finally
            {
                if (_prog != null)
                {
                    _prog.Dispose();
                    _prog = null;
                }
                UseWaitCursor = false;
            }
        }
        private void bqSearch_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            try
            {
                closeButton.Enabled = true;
                searchButton.Enabled = true;
                clipboardButton.Enabled = true;

                ClearItem();
                // An empty result does not always mean the item is missing: a numeric key of up to
                // 13 digits is expanded and looked up, and a stored product of type "6" or "7"
                // changes the red label to MFG COUPON or COUPON.
                if (e.DataSet.Tables.Count == 0 || e.DataSet.Tables[0].Rows.Count == 0)
                {
                    string status = "NOT ON FILE";
                    Color color = Color.Red;
                    if (StringUtils.IsNumeric(searchTextEdit.Text) && searchTextEdit.Text.Length <= 13)
                    {
                        string expandedUpc = StringUtils.ExpandUpc(searchTextEdit.Text);
                        ProductService productService = new ProductService();
                        ProductEntity product = productService.GetProductByUpc(expandedUpc);
                        if (!product.IsNew)
                        {
                            if (product.ProductType == "6")
                                status = "MFG COUPON";
                            else if (product.ProductType == "7")
                                status = "COUPON";
                        }
                    }
                    SetStatusLabel(status, color);
                    // The grid is unbound so the previous result set is not left showing under the
                    // NOT ON FILE label.
                    searchResultsGrid.DataSource = null;
                    searchTextEdit.Focus();
                    searchTextEdit.SelectAll();
                }
                else
                {
                    statusLabel.Visible = false;
                    DataTable data = e.DataSet.Tables[0];

                    // SetSearchResults clears the item again and loads the new focused row.
                    SetSearchResults(data);
                }
            }
            finally
            {
                if (_prog != null)
                {
                    _prog.Dispose();
                    _prog = null;
                }
                UseWaitCursor = false;
            }
        }
        private void bqSearch_QueryFailed(object sender, QueryFailedEventArgs e)
        {
            try
            {
                closeButton.Enabled = true;
                searchButton.Enabled = true;
                clipboardButton.Enabled = true;
                if (e.Exception is SqlException)
                {
                    SqlException sqlEx = e.Exception as SqlException;
                    // A user-cancelled query arrives as a class 11 SqlException with this exact
                    // message and is dropped silently; the return is inside try, so finally still
                    // disposes the reporter.
                    if (sqlEx.Message == "Operation cancelled by user." && sqlEx.Class == 11)
                        return;
                }
                // Every other failure is wrapped with the failing command text and sent to the
                // shared WinForms exception handler.
                WinFormExceptionHandler.HandleException(
                    AsyncQueryException.Create(e.Exception, e.CommandText, MethodBase.GetCurrentMethod())
                );
            }
            finally
            {
                if (_prog != null)
                {
                    _prog.Dispose();
                    _prog = null;
                }
                UseWaitCursor = false;
            }
        }
        private void searchButton_Click(object sender, EventArgs e)
        {
            // An empty box, or the clipboard placeholder text, turns Search into a refresh of
            // _lastSearch; if nothing is stored, nothing happens.
            if (searchTextEdit.Text == "" || searchTextEdit.Text == "(Clipboard Search)")
            {
                // if empty, behave just like the refresh button (refresh last search)
                if (_lastSearch != null)
                {
                    UseWaitCursor = true;
                    _prog = this.CreateProgressReporter("Refreshing last search", "");
                    switch (_lastSearch.SearchType)
                    {
                        // A clipboard refresh runs synchronously through DoLoadList, so its
                        // reporter and wait cursor must be released here; no bqSearch handler will
                        // fire for it.
                        case HqItemMaintSearchType.Clipboard:

                            try
                            {
                                if (_lastSearch.UpcList != null && _lastSearch.UpcList.Count > 0)
                                    DoLoadList(_lastSearch.UpcList);
                            }
                            finally
                            {
                                if (_prog != null)
                                {
                                    _prog.Dispose();
                                    _prog = null;
                                }
                                UseWaitCursor = false;
                            }
                            break;

                        // A SqlCommand refresh re-executes the stored command asynchronously, and
                        // the bqSearch handlers then dispose the reporter created above.
                        case HqItemMaintSearchType.SqlCommand:

                            if (_lastSearch.Query != null)
                                bqSearch.Execute(_lastSearch.Query, this);
                            break;
                    }
                }
            }
            else
            {
                string upc = GetFocusedUpc();
                
                // This is the same save prompt as the Return key in the search box: Cancel aborts,
                // Yes saves, and No searches without saving.
                if (IsDirty && upc != string.Empty)
                {
                    DialogResult dlgResult = MessageBox.Show(ParentForm, String.Format("Save changes to {0}?", StringUtils.FormatUpc(upc)), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Cancel) return;
                    if (dlgResult == DialogResult.Yes)
                        SaveItem();
                }
                DoPreSearch();
                DoSearch();
            }
        }
        private void DoPreSearch()
        {
            // Setting Text raises TextChanged, and with smart search on that would reclassify the
            // now 13-digit text and clear the PLU flag. The two flags are saved first and put back
            // afterwards so DoSearch still sees a UPC/PLU search.
            if (pluCheckEdit.Checked)
            {
                // expand the upc in the search text by 0's up to 13 characters
                bool upcEnabled = searchUpcCheckEdit.Checked;
                bool pluEnabled = pluCheckEdit.Checked;
                searchTextEdit.Text = StringUtils.ExpandUpc(searchTextEdit.Text);
                searchUpcCheckEdit.Checked = upcEnabled;
                pluCheckEdit.Checked = pluEnabled;
            }
            // Only exactly 7 characters with UPC checked are expanded; other lengths are searched
            // as typed.
            if (searchUpcCheckEdit.Checked && searchTextEdit.Text.Length == 7)
            {
                // expand a 7 digit upc to the full 13 digits
                searchTextEdit.Text = StringUtils.ExpandUpc(searchTextEdit.Text);
            }
        }
        private void searchResultsGridView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Negative handles are not data rows, so leaving them needs no save prompt.
            if (e.RowHandle < 0) return;
            string upc = GetFocusedUpc();
            if (IsDirty && upc != string.Empty)
            {
                string message = String.Format("Save changes to '{0}'?", StringUtils.FormatUpc(upc));
                DialogResult dlgResult = Messenger.AskYesNoCancel(message, ParentForm);
                if (dlgResult == DialogResult.Cancel)
                {
                    // Cancel blocks the row change, so focus stays on the edited item.
                    e.Allow = false;
                    return;
                }
                else if (dlgResult == DialogResult.Yes)
                    SaveItem();
            }
        }
        private void searchResultsGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus change restarts the timer, so arrowing quickly through many rows loads
            // only the row focused when the timer finally ticks.
            if (searchResultsGridTimer.Enabled) searchResultsGridTimer.Enabled = false;
            searchResultsGridTimer.Enabled = true;
        }
        private void searchResultsGridTimer_Tick(object sender, EventArgs e)
        {
            // The timer stops itself so a tick loads the item once rather than repeating.
            searchResultsGridTimer.Enabled = false;
            ClearItem();
            LoadFocusedItem();
        }
        private void escapeButton_Click(object sender, EventArgs e)
        {
            // Escape clears the search box when it already has focus; from anywhere else the first
            // press returns focus to the box with its text selected.
            if (ActiveControl == searchTextEdit)
                searchTextEdit.Text = "";
            else
            {
                searchTextEdit.Focus();
                searchTextEdit.SelectAll();
            }
        }
        private void searchResultsGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Negative handles are skipped. Only the displayed UPC is formatted; the bound value
            // is left unchanged.
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0) return;
            if (e.Column == colUpc)
            {
                e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
            }
        }
        private void LoadFocusedItem()
        {
            // Returns without loading when the focused handle is not a data row or its UPC is
            // empty, so group rows and an empty grid never reach LoadItemData.
            if (!searchResultsGridView.IsDataRow(searchResultsGridView.FocusedRowHandle)) return;
            string upc = GetFocusedUpc();
            if (upc == "") return;
            using (new CursorChanger())
            {
                // The item data is loaded before the focused tab is refreshed, so the tab is
                // redrawn from the item just loaded, under a wait cursor.
                LoadItemData(upc);
                RefreshFocusedTab();
            }
        }
    }
}
