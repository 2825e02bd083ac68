/*
 * Drives the store item maintenance screen: the user picks a search, results fill a grid, and the
 * focused row's item is loaded into the editors. Every search starter disables the toolbar, builds
 * a SqlCommand and hands it to bqSearch to run asynchronously. The QueryCompleted, QueryCanceled
 * and QueryFailed handlers re-enable the toolbar and dispose the progress reporter. A completed
 * query feeds SetSearchResults, which focuses the first row and loads its item. The last
 * replayable search is kept in _lastSearch so a blank search refreshes it, and unsaved edits
 * trigger a save prompt before the user leaves a row or searches again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

using WELVANIX;
using WELVANIX.UI;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.Reports;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using CydeRex;
using CydeRex.Data;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Biz;
using CydeRex.Store.Args;

using Dapper;

#pragma warning disable IDE1006, IDE0034, IDE0130, IDE0002, IDE0011, IDE0063, IDE0090, IDE0044, IDE0054, IDE0060, IDE0045, IDE0042, IDE0071, IDE2001

namespace CydeRex.Store;

public partial class StoreItemMaint : PluginModule {
    #region Class instance members

    /// <summary>
    /// Progress reporter for the query in flight; each search starter creates it, and the
    /// completion, cancel and failure handlers dispose it.
    /// </summary>
    private IProgressReporter _prog = null;
    private bool _loadingItem = false;
    /// <summary>
    /// Set to true by CheckForWantPosUpdate when one of the controls registered in
    /// SetupWantPosUpdateFields raises a change.
    /// </summary>
    private bool _wantPosUpdate = false;

    /// <summary>
    /// The search that a blank search box replays. DoSearch sets it to null, so free-text searches
    /// are not replayed; the other search starters store their SqlCommand here.
    /// </summary>
    private StoreItemMaintSearch _lastSearch = null;

    private decimal _currUnitPrice = 0M;

    private StoreItemMaintStartArgs _args = null;

    private decimal _primSupplierCost = 0.00M;
    private int _primSupplierPack = 1;
    private string _primSupplierId = String.Empty;

    private DataTable _batchPriceMethods = null;

    private Color _lightLightBackColor = Color.Empty;

    private DateTime _effDate = DateTime.Now;
    private int _lastOrderId = -1;

    private System.ComponentModel.IContainer components = null;

    #endregion

    #region Constructors/Destructors

    /// <summary>
    /// InitializeComponent runs before Args is assigned, so the designer-created controls exist
    /// before the base class receives the arguments.
    /// </summary>
    public StoreItemMaint(StoreItemMaintStartArgs args) {
        InitializeComponent();

        this.Args = args;
    }

    #endregion

    #region Class properties

    public StoreItemMaintStartArgs Args {
        get { return _args; }
        // Assigns both the typed field and base.Args, so the base class and this class always
        // refer to the same arguments object.
        set { base.Args = _args = value; }
    }

    #endregion

    #region Class methods

    /// <summary>
    /// Returns true only when the arguments are equal and this module already has a UPC. A module
    /// that was opened without an item never claims a new request.
    /// </summary>
    public override bool IsAlreadyHandling(StartArgs args) {
        // same class and same item
        return args.Equals(this.Args)
            && !String.IsNullOrEmpty(this.Args.Upc);
    }
    #endregion

    #region Form events

    private void StoreItemMaint_Load(object sender, EventArgs e) {
        // Starts the background worker before the rest of the form setup, so its work overlaps the
        // synchronous steps below.
        backgroundWorker1.RunWorkerAsync();

        // saves a reference to the original font so that it can be restored later
        _normalFont = posValidCheckEdit.Properties.Appearance.Font;
        // The bold font is built from the captured normal font, so both share the same family and
        // size and differ only in weight.
        _boldFont = new Font(_normalFont, FontStyle.Bold);

        // Sales range defaults to three months back through yesterday; cost/price history uses
        // twelve months back through yesterday, and the audit range uses 365 days back through
        // today.
        this.startDateBarEditItem.EditValue = DateTime.Today.AddMonths(-3);
        this.endDateBarEditItem.EditValue = DateTime.Today.AddDays(-1);

        this.costPriceHistoryStartDate.EditValue = DateTime.Today.AddMonths(-12);
        this.costPriceHistoryEndDate.EditValue = DateTime.Today.AddDays(-1);

        this.auditStartDateDateEdit.DateTime = DateTime.Today.AddDays(-365);
        this.auditEndDateDateEdit.DateTime = DateTime.Today;

        // Must run here, before any editor change can reach CheckForWantPosUpdate, because that
        // method calls Contains on the list built here.
        SetupWantPosUpdateFields();
        CreateMassSetLabelTypeBarButtonItems();
        LoadPlugins(this.Args.GetType());
    }

    /// <summary>
    /// Registers the controls whose change should flag the item for a POS update. Membership is
    /// checked against the sender object itself, so a control counts only if the same instance was
    /// added here.
    /// </summary>
    private void SetupWantPosUpdateFields() {
        //This section sets up a list of controls that will cause the PosUpdate flag to be checked on change
        _controlsThatTriggerPosUpdatePrompt = new List<object>();
        _controlsThatTriggerPosUpdatePrompt.Add(posValidCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(posDescriptionTextEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(taxACheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(taxBCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(taxCCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(taxDCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(priceRequiredCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(authSaleCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(restrictSaleHoursCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(userOption1CheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(foodStampcheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(allowPrintCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(qtyAllowedCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(qtyRequiredCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(weightPriceRequiredCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(applyPointsCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(discountableCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(pointsOnlyCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(keepItemMovementCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(couponValueMultipleCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(exceptLogItemSaleCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(terminalItemCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(wicCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(qhpQualifiedHealthcareItem);
        _controlsThatTriggerPosUpdatePrompt.Add(rxPrescriptionItem);
        _controlsThatTriggerPosUpdatePrompt.Add(wicCvvCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(couponFamilyCurrentTextEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(couponFamilyPreviousTextEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(userData2TextEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(itemLinkToDepositCheckEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(multiPriceGroupTextEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(dealPriceTextEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(departmentLookupEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(priceTextEdit);
        _controlsThatTriggerPosUpdatePrompt.Add(linkCodeTextEdit);

        _controlsThatTriggerPosUpdatePrompt.Add(chkAltTaxBit5);
        _controlsThatTriggerPosUpdatePrompt.Add(txtTareWeight);
    }

    /// <summary>
    /// Only ever raises the flag. A change from a control outside the list leaves the current value
    /// as it is.
    /// </summary>
    private void CheckForWantPosUpdate(object sender) {
        if (_controlsThatTriggerPosUpdatePrompt.Contains(sender)) _wantPosUpdate = true;
    }

    /// <summary>
    /// Leave and Enter swap the parent form's CancelButton, so Esc triggers escapeButton only while
    /// this module has focus.
    /// </summary>
    private void StoreItemMaint_Leave(object sender, EventArgs e) {
        if (ParentForm != null) ParentForm.CancelButton = null;
    }

    private void StoreItemMaint_Enter(object sender, EventArgs e) {
        if (ParentForm != null) ParentForm.CancelButton = this.escapeButton;
    }

    /// <summary>
    /// Smart search guesses the field type from the typed text and rewrites the search checkboxes
    /// to match. Non-numeric text searches brand and description. Numeric text up to 5 digits is
    /// treated as a PLU. Longer numeric text within the configured SKU length range is treated as a
    /// SKU. Any other numeric text is treated as a UPC. Example: "4011" checks only PLU.
    /// </summary>
    private void searchTextEdit_TextChanged(object sender, EventArgs e) {
        if (! smartSearchCheckEdit.Checked) return;

        bool searchBrand = false;
        bool searchDescription = false;
        bool searchSku = false;
        bool searchUpc = false;
        bool searchPlu = false;

        bool isNumeric = StringUtils.IsNumeric(searchTextEdit.Text);

        if (! isNumeric) {
            searchBrand = true;
            searchDescription = true;
        } else if (isNumeric && searchTextEdit.Text.Length <= 5) {
            searchPlu = true;
        } else if (isNumeric && searchTextEdit.Text.Length >= CydeRex.Settings.Shared.Item_SkuMinLength && (searchTextEdit.Text.Length <= CydeRex.Settings.Shared.Item_SkuMaxLength)) {
            searchSku = true;
        } else {
            searchUpc = true;
        }

        searchBrandCheckEdit.Checked = searchBrand;
        searchDescriptionCheckEdit.Checked = searchDescription;
        searchUpcCheckEdit.Checked = searchUpc;
        searchSkuCheckEdit.Checked = searchSku;
        pluCheckEdit.Checked = searchPlu;

        // Only a SKU guess selects wildcard mode 2; every other guess resets the mode to index 0.
        if (searchSku) {
            wildcardModeCombo.SelectedIndex = 2;
        } else {
            wildcardModeCombo.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Tab jumps to the results grid when there are several rows, or straight to the brand editor
    /// when there is exactly one. With no rows the key is left unhandled and moves focus normally.
    /// </summary>
    private void searchTextEdit_KeyDown(object sender, KeyEventArgs e) {
        if (searchTextEdit.Text == "") return;

        if (e.KeyCode == Keys.Tab) {
            if (searchResultsGridView.RowCount > 1) {
                searchResultsGridView.Focus();
                e.Handled = true;
            } else if (searchResultsGridView.RowCount == 1) {
                brandLookupEdit.Focus();
                e.Handled = true;
            }
        } else if (e.KeyCode == Keys.Enter) {
            string upc = GetFocusedUpc();

            // Yes saves before searching, No discards the edits and searches anyway, and Cancel
            // stops here with the key marked handled.
            if (this.IsDirty && upc != String.Empty) {
                DialogResult r = MessageBox.Show(this.ParentForm, String.Format("Save changes to {0}?", StringUtils.FormatUpc(upc)), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Cancel) {
                    e.Handled = true;
                    return;
                } else if (r == DialogResult.Yes) {
                    SaveItem();
                }
            }

            DoPreSearch();
            DoSearch();
            e.Handled = true;
        }
    }

    /// <summary>
    /// Loads an explicit UPC list synchronously instead of through bqSearch. The UPCs are put into
    /// a temporary product tag group, the group is loaded with the same procedure that
    /// DoProductGroupSearch uses, and the group is then deleted.
    /// </summary>
    private void DoLoadList(List<string> upcs) {
        using (new CursorChanger()) {
            using (var dao = new AppDb(NewConnection(), this.Name, null, false, true)) {
                //Clear item first
                ClearItem();
                RemoveGridFilters();
                //Do the multiple search and retrieve the data
                int tagId = dao.ProductTag.CreateTemporaryGroup(upcs, null);
                var pm = new SqlParameter[1];
                pm[0] = new SqlParameter("@tagId", tagId);
                var result = ExecuteDataTable(CommandType.StoredProcedure, "ItemMaint_LoadByProductGroup", pm);
                // ProductTag rows for the temporary tag are removed before the Tag row itself, so
                // the group does not remain in the database after the load.
                dao.Cn.Execute("delete from ProductTag where TagId=@p1", new { p1 = tagId });
                dao.Cn.Execute("delete from Tag where TagId=@p1", new { p1 = tagId });

                //fill the grid
                SetSearchResults(result);
            }
        }
    }

    /// <summary>
    /// Toggles every toolbar button link and sub-menu link; links of any other kind are left
    /// unchanged. The three search-area buttons are toggled explicitly.
    /// </summary>
    private void EnableDuringSearch(bool enabled) {
        foreach (object o in toolbar.ItemLinks) {
            BarButtonItemLink li = o as BarButtonItemLink;
            if (li != null) {
                li.Item.Enabled = enabled;
            } else {
                BarSubItemLink subItemLink = o as BarSubItemLink;
                if (subItemLink != null) subItemLink.Item.Enabled = enabled;
            }
        }

        searchButton.Enabled = enabled;
        clipboardButton.Enabled = enabled;
        openSpecialButton.Enabled = enabled;
    }

    private void DoSearch() {
        EnableDuringSearch(false);

        RemoveGridFilters();

        this.UseWaitCursor = true;
        _prog = CreateProgressReporter("Searching", searchTextEdit.Text);

        SqlCommand cmd = new SqlCommand("Product_Search");
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandTimeout = SqlHelper.CommandTimeout;
        cmd.Parameters.AddWithValue("@SearchKeys", searchTextEdit.Text);
        // Both the UPC and PLU checkboxes map to the single @searchUpc flag. DoPreSearch has
        // already expanded a PLU into UPC form.
        bool searchUpc = searchUpcCheckEdit.Checked || pluCheckEdit.Checked;
        cmd.Parameters.AddWithValue("@searchUpc", searchUpc);
        cmd.Parameters.AddWithValue("@searchSku", searchSkuCheckEdit.Checked);
        cmd.Parameters.AddWithValue("@searchDescription", searchDescriptionCheckEdit.Checked);
        cmd.Parameters.AddWithValue("@searchBrand", searchBrandCheckEdit.Checked);
        cmd.Parameters.AddWithValue("@wildcardMode", wildcardModeCombo.SelectedIndex);
        cmd.Parameters.AddWithValue("@matchPhrase", matchPhraseCheckEdit.Checked);
        bqSearch.Execute(cmd, this);

        // Cleared because a free-text search depends on the current text, which a blank-box
        // refresh would not have.
        _lastSearch = null;
    }

    private void DoNewItemSearch(DateTime startDate, DateTime endDate, bool includeReviewedItems, string source) {
        EnableDuringSearch(false);

        RemoveGridFilters();

        this.UseWaitCursor = true;
        _prog = CreateProgressReporter("Loading new items...", "");

        SqlCommand cmd = new SqlCommand("Product_SearchByNewItem");
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandTimeout = SqlHelper.CommandTimeout;
        cmd.Parameters.AddWithValue("@startDate", startDate);
        cmd.Parameters.AddWithValue("@endDate", endDate);
        cmd.Parameters.AddWithValue("@includeReviewedItems", includeReviewedItems);
        // @source is added only when a source is given; for a null or empty value the parameter is
        // left out of the call.
        if (source != null && source != String.Empty) cmd.Parameters.AddWithValue("@source", source);
        bqSearch.Execute(cmd, this);

        // The same command object is kept, so a blank-box refresh re-executes it with the original
        // dates and flags.
        _lastSearch = new StoreItemMaintSearch {
            SearchType = StoreItemMaintSearchType.SqlCommand,
            Query = cmd
        };
    }

    private void DoProductTypeSearch(string productType) {
        EnableDuringSearch(false);

        RemoveGridFilters();

        this.UseWaitCursor = true;
        _prog = CreateProgressReporter("Searching by product type...", "");

        SqlCommand cmd = new SqlCommand("SELECT * FROM item_view WHERE productType=@productType");
        cmd.CommandType = CommandType.Text;
        cmd.CommandTimeout = SqlHelper.CommandTimeout;
        cmd.Parameters.AddWithValue("@productType", productType);
        bqSearch.Execute(cmd, this);


        _lastSearch = new StoreItemMaintSearch {
            SearchType = StoreItemMaintSearchType.SqlCommand,
            Query = cmd
        };
    }

    private void DoSupplierSearch(string supplierId) {
        EnableDuringSearch(false);

        RemoveGridFilters();

        this.UseWaitCursor = true;
        _prog = CreateProgressReporter("Loading supplier...", "");

        // Matches items that have any SupplierProduct row for the supplier. Product types 6 and 7
        // are excluded; these are the types QueryCompleted reports as coupons.
        SqlCommand cmd = new SqlCommand("SELECT * FROM item_view iv WHERE UPC IN (SELECT DISTINCT UPC From SupplierProduct WHERE SupplierId = @supplierId) AND iv.ProductType NOT IN (6,7)");
        cmd.CommandType = CommandType.Text;
        cmd.CommandTimeout = SqlHelper.CommandTimeout;
        cmd.Parameters.AddWithValue("@supplierId", supplierId);
        bqSearch.Execute(cmd, this);


        _lastSearch = new StoreItemMaintSearch {
            SearchType = StoreItemMaintSearchType.SqlCommand,
            Query = cmd
        };
    }

    private void DoDepartmentSearch(short departmentId) {
        EnableDuringSearch(false);

        RemoveGridFilters();

        this.UseWaitCursor = true;
        _prog = CreateProgressReporter("Loading department...", "");

        SqlCommand cmd = new SqlCommand("SELECT * FROM item_view iv WHERE DepartmentId=@departmentId AND iv.ProductType NOT IN (6,7)");
        cmd.CommandType = CommandType.Text;
        cmd.CommandTimeout = SqlHelper.CommandTimeout;
        cmd.Parameters.AddWithValue("@departmentId", departmentId);
        bqSearch.Execute(cmd, this);

        _lastSearch = new StoreItemMaintSearch {
            SearchType = StoreItemMaintSearchType.SqlCommand,
            Query = cmd
        };
    }

    private void DoProductGroupSearch(int tagId) {
        // Unlike the other search starters, this one clears the displayed item before the query
        // starts.
        ClearItem();

        EnableDuringSearch(false);

        RemoveGridFilters();

        this.UseWaitCursor = true;
        _prog = CreateProgressReporter("Loading product group...", "");

        SqlCommand cmd = new SqlCommand("ItemMaint_LoadByProductGroup");
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandTimeout = SqlHelper.CommandTimeout;
        cmd.Parameters.AddWithValue("@tagId", tagId);
        bqSearch.Execute(cmd, this);


        _lastSearch = new StoreItemMaintSearch {
            SearchType = StoreItemMaintSearchType.SqlCommand,
            Query = cmd
        };
    }

    private void DoCategorySearch(int level, int startValue, int endValue) {
        EnableDuringSearch(false);

        RemoveGridFilters();

        this.UseWaitCursor = true;
        _prog = CreateProgressReporter("Loading category...", "");

        // Filters by category level with a start and end value, all passed straight to the stored
        // procedure.
        SqlCommand cmd = new SqlCommand("ItemMaint_LoadByProductCategory");
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandTimeout = SqlHelper.CommandTimeout;
        cmd.Parameters.AddWithValue("@level", level);
        cmd.Parameters.AddWithValue("@startValue", startValue);
        cmd.Parameters.AddWithValue("@endValue", endValue);
        bqSearch.Execute(cmd, this);

        _lastSearch = new StoreItemMaintSearch {
            SearchType = StoreItemMaintSearchType.SqlCommand,
            Query = cmd
        };
    }

    /// <summary>
    /// Runs when an async search finishes. The progress reporter is disposed and nulled first, so
    /// the second disposal check in the else branch finds nothing to dispose.
    /// </summary>
    private void bqSearch_QueryCompleted(object sender, QueryCompletedEventArgs e) {
        if (_prog != null) { _prog.Dispose(); _prog = null; }

        EnableDuringSearch(true);

        ClearItem();

        if (e.DataSet.Tables.Count == 0 || e.DataSet.Tables[0].Rows.Count == 0) {
            string status = "NOT ON FILE";
            Color statusColor = Color.Red;
            // For an empty result whose text is numeric and at most 13 digits, the code looks the
            // UPC up directly. That way a coupon code gets a specific label instead of "NOT ON
            // FILE"; the label stays red either way.
            if (StringUtils.IsNumeric(searchTextEdit.Text) && searchTextEdit.Text.Length <= 13) {
                string upc = StringUtils.ExpandUpc(searchTextEdit.Text);
                var svc = new ProductService();
                ProductEntity product = svc.GetProductByUpc(upc);
                if (!product.IsNew && product.ProductType == "6") {
                    status = "MFG COUPON";
                } else if (!product.IsNew && product.ProductType == "7") {
                    status = "COUPON";
                }
            }

            SetStatusLabel(status, statusColor);

            searchResultsGrid.DataSource = null; //Clear grid if no results found.
            searchTextEdit.Focus();
            searchTextEdit.SelectAll();

            this.UseWaitCursor = false;
        } else {
            statusLabel.Visible = false;

            DataTable table = e.DataSet.Tables[0];
            SetSearchResults(table);

            if (_prog != null) { _prog.Dispose(); _prog = null; }

            this.UseWaitCursor = false;
        }
    }

    /// <summary>
    /// Binds a result table to the grid, focuses the first row, and loads that row's item directly.
    /// </summary>
    private void SetSearchResults(DataTable table) {
        // was triggered too frequently
        searchResultsGridView.FocusedRowChanged -= searchResultsGridView_FocusedRowChanged;

        searchResultsGrid.DataSource = table;
        // Focus is reset only when it is not already on row 0. The item is loaded explicitly on
        // the next line whether or not the focus moved.
        if (table == null || (table.Rows.Count > 0 && searchResultsGridView.FocusedRowHandle != 0))
            searchResultsGridView.FocusedRowHandle = 0;

        ClearItem(); LoadFocusedItem();

        searchResultsGridView.FocusedRowChanged += searchResultsGridView_FocusedRowChanged;

        if (searchResultsGridView.RowCount == 0) {
            SetStatusLabel("NOT ON FILE", Color.Red);
        } else {
            UpdateSearchFilterCounts();
            // Quick price change mode sends focus to the price editor. Otherwise a single hit
            // returns to the search box ready for the next scan, and several hits move focus to
            // the grid.
            if (quickPriceChangeMode.Checked == false) {
                if (searchResultsGridView.RowCount == 1) {
                    searchTextEdit.Focus();
                    searchTextEdit.SelectAll();
                } else if (searchResultsGridView.RowCount > 1) {
                    searchResultsGridView.Focus();
                }
            } else {
                priceTextEdit.Focus();
            }
        }
    }

    private void SetStatusLabel(string status, Color color) {
        statusLabel.Text = status;
        statusLabel.BackColor = color;
        statusLabel.Visible = true;
    }

    /// <summary>
    /// A canceled query re-enables the toolbar and disposes the progress reporter without touching
    /// the grid or the loaded item.
    /// </summary>
    private void bqSearch_QueryCanceled(object sender, EventArgs e) {
        EnableDuringSearch(true);

        this.UseWaitCursor = false;

        if (_prog != null) _prog.Dispose();
    }

    private void bqSearch_QueryFailed(object sender, QueryFailedEventArgs e) {
        EnableDuringSearch(true);

        this.UseWaitCursor = false;

        if (_prog != null) _prog.Dispose();

        // A SqlException with severity class 11 and the exact user-cancel message is ignored.
        // Every other failure is reported along with the command text.
        if (e.Exception is SqlException) {
            SqlException sqlEx = e.Exception as SqlException;
            //Do not display exception or error message if operation is cancelled by user.
            if (sqlEx.Message == "Operation cancelled by user." &&
            sqlEx.Class == 11) {
                return;
            }
        }
        WinFormExceptionHandler.HandleException(AsyncQueryException.Create(e.Exception, e.CommandText, MethodBase.GetCurrentMethod()));
    }

    private void searchButton_Click(object sender, EventArgs e) {
        // An empty box or the clipboard placeholder text replays _lastSearch; with no stored
        // search the click does nothing.
        if (searchTextEdit.Text == "" || searchTextEdit.Text == "(Clipboard Search)") {
            if (_lastSearch != null) {
                this.UseWaitCursor = true;
                _prog = CreateProgressReporter("Refreshing last search", "");

                switch (_lastSearch.SearchType) {
                    case StoreItemMaintSearchType.Clipboard:
                        // A clipboard replay runs synchronously, so its progress reporter and wait
                        // cursor are cleared here. A SqlCommand replay leaves that cleanup to the
                        // bqSearch handlers.
                        if (_lastSearch.UpcList != null && _lastSearch.UpcList.Count > 0)
                            DoLoadList(_lastSearch.UpcList);
                        if (_prog != null) { _prog.Dispose(); _prog = null; }
                        this.UseWaitCursor = false;
                        break;
                    case StoreItemMaintSearchType.SqlCommand:
                        if (_lastSearch.Query != null)
                            bqSearch.Execute(_lastSearch.Query, this);
                        break;
                }
            }
        } else {
            string upc = GetFocusedUpc();


            if (this.IsDirty && upc != String.Empty) {
                DialogResult r = MessageBox.Show(this.ParentForm, String.Format("Save changes to {0}?", StringUtils.FormatUpc(upc)), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Cancel) {
                    return;
                } else if (r == DialogResult.Yes) {
                    SaveItem();
                }
            }

            DoPreSearch();

            DoSearch();
        }
    }

    /// <summary>
    /// Setting the text fires TextChanged, which in smart mode would re-guess the checkboxes from
    /// the expanded value. That is why the UPC and PLU states are saved first and restored
    /// afterwards.
    /// </summary>
    private void DoPreSearch() {
        if (pluCheckEdit.Checked) {
            bool searchUpc = searchUpcCheckEdit.Checked;
            bool searchPlu = pluCheckEdit.Checked;
            searchTextEdit.Text = StringUtils.ExpandUpc(searchTextEdit.Text);
            searchUpcCheckEdit.Checked = searchUpc;
            pluCheckEdit.Checked = searchPlu;
        }

        // Seven-digit text is also expanded when UPC search is checked.
        if (searchUpcCheckEdit.Checked && searchTextEdit.Text.Length == 7) searchTextEdit.Text = StringUtils.ExpandUpc(searchTextEdit.Text);
    }

    /// <summary>
    /// Negative handles are not data rows, so no prompt is shown. Answering Cancel sets Allow to
    /// false, which keeps focus on the edited row.
    /// </summary>
    private void searchResultsGridView_BeforeLeaveRow(object sender, RowAllowEventArgs e) {
        if (e.RowHandle < 0) return;

        string upc = GetFocusedUpc();

        if (this.IsDirty && upc != String.Empty) {
            string ask = String.Format("Save changes to '{0}'?", StringUtils.FormatUpc(upc));
            DialogResult r = Messenger.AskYesNoCancel(ask, this.ParentForm);
            if (r == DialogResult.Cancel) {
                e.Allow = false;
            } else if (r == DialogResult.Yes) {
                SaveItem();
            }
        }
    }

    /// <summary>
    /// Restarting the timer debounces row changes. While the user scrolls quickly through rows,
    /// only the row that is focused when the timer finally fires gets loaded.
    /// </summary>
    private void searchResultsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
        if (searchResultsGridTimer.Enabled) searchResultsGridTimer.Enabled = false;
        searchResultsGridTimer.Enabled = true;
    }

    private void searchResultsGridTimer_Tick(object sender, EventArgs e) {
        // The timer is stopped first, so each burst of row changes loads the item only once.
        searchResultsGridTimer.Enabled = false;
        ClearItem(); LoadFocusedItem();
    }

    /// <summary>
    /// Esc in the search box clears it; anywhere else it returns focus to the search box with its
    /// text selected.
    /// </summary>
    private void escapeButton_Click(object sender, EventArgs e) {
        if (this.ActiveControl == searchTextEdit) {
            searchTextEdit.Text = "";
        } else {
            searchTextEdit.Focus();
            searchTextEdit.SelectAll();
        }
    }

    private void searchResultsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
        // Rows with a negative handle keep their default text; only data rows are reformatted.
        if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0) return;
        if (e.Column == colUpc) {
            e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
        } else if (e.Column == bgcSku) { //Sku
            e.DisplayText = StringUtils.FormatSku(string.Format("{0}", e.Value));
        } else if (e.Column == gcLinkCode) {
            // A link code that is null, DBNull or zero is shown as blank instead of 0.
            if (e.Value == null || e.Value == DBNull.Value || MathUtils.IfNull(e.Value, 0) == 0) e.DisplayText = "";
        }
    }

    private void LoadFocusedItem() {
        // Group rows and other non-data handles are skipped, as are rows without a UPC, so the
        // editors stay cleared.
        if (!searchResultsGridView.IsDataRow(searchResultsGridView.FocusedRowHandle)) return;

        string upc = GetFocusedUpc();

        if (upc == "") return;

        using (new Hourglass(this)) {
            LoadItemData(upc);
        }

        // In quick price change mode the price is selected after loading, so typing replaces it at
        // once.
        if (quickPriceChangeMode.Checked) {
            priceTextEdit.SelectAll();
            priceTextEdit.Focus();
        }
    }


    #endregion
}
