/*
 * Copies one local price batch into the databases of remote stores chosen in a grid, and records
 * each attempt as an audit row in the local database. The store list comes from a JSON system
 * property. RefreshStatus checks that each store's database can be reached and counts earlier
 * successful sends from those audit rows. btnOk_Click sends the batch to each checked store
 * through CreateRemoteBatch, then audits the result. The shared _distributeStores list links these
 * steps: the Count that RefreshStatus stores on each row later drives the re-send prompt and the
 * description suffix, so a refresh must come before a send.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.UI;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using CydeRex.Data.AppDb;
using CydeRex.UI.Properties;

namespace CydeRex.Shared {

    /// <summary>
    /// Built with the id of the local batch to send; the store list is not loaded here but when the
    /// form is first shown.
    /// </summary>
    public class DistributeBatchForm : Form {

        /// <summary>
        /// Id of the source batch in the local database; it is also written to the Key1 of every
        /// audit row and used to find those rows again.
        /// </summary>
        private readonly int _batchId;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnConfigure;
        private DevExpress.XtraGrid.GridControl grdStore;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStore;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoreId;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn gcServerStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit batchIdHyperlinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit statusLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riIsReadOnly;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riShowInProcessItemUpdates;
        private WELVANIX.UI.Controls.XtraGridHelper ghStore;
        public DevExpress.XtraEditors.LabelControl lblWarning;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private DevExpress.XtraEditors.CheckEdit chkCustomPrice;
        /// <summary>
        /// The grid's data source; LoadData replaces the whole list and rebinds it, and
        /// RefreshStatus fills in the status fields and Count on each entry.
        /// </summary>
        private List<DistributeStore> _distributeStores = new List<DistributeStore>();
        private System.ComponentModel.IContainer components = null;

        public DistributeBatchForm(int batchId) {
            InitializeComponent();
            _batchId = batchId;
            ghStore.ConfigureDefaultGroupSummary();
            ghStore.ConfigureSimpleNavigator();
            // Only super users can open the store configuration dialog.
            this.btnConfigure.Visible = UIController.CurrentPrincipalIsSuperUser;
            // The custom-price option appears only when this setting is not blank; when hidden it
            // stays unchecked, so CreateRemoteBatch skips the price-flag update.
            this.chkCustomPrice.Visible = !string.IsNullOrWhiteSpace(Settings.TellaNex.SwatLoWhseSupplierId);
        }

        /// <summary>
        /// Never throws: success is shown by a non-null Pbh, and failure by ErrorMessage starting
        /// "UNREACHABLE:" when the connection can't open, or "ERROR:" for any later exception or
        /// refused check.
        /// </summary>
        private RemoteBatchResult CreateRemoteBatch( DistributeStore ds, ProductBatchHeader pbh, 
                                                     List<ProductBatchDetail> pbds, ProductBatchType pbt) {
            var b = new RemoteBatchResult();
            var cs = ds.ConnectString;
            // A copy of the store's connection string with a 5-second connect timeout, so a down
            // store fails fast; the stored string is not changed.
            var timeout = new SqlConnectionStringBuilder(cs) { ConnectTimeout = 5 };
            try {
                using (var conn = new SqlConnection(timeout.ConnectionString)) {
                    try {
                        conn.Open();
                    }
                    catch (SqlException ex) {
                        b.ErrorMessage = $"UNREACHABLE: {ex.Message}";
                        return b;
                    }
                    catch (Exception ex) {
                        b.ErrorMessage = $"UNREACHABLE: {ex.Message}";
                        return b;
                    }

                    // Update() repaints the label at once, because this work runs on the UI thread
                    // and the message loop can't repaint it meanwhile.
                    this.lblProgress.Text = $"Sending to store {ds.StoreId:g0}...";
                    this.lblProgress.Update();

                    using (var db = new AppDb(conn, $"Distribute Batch {Settings.Shared.StoreNumber}")) {
                        // The batch type is found at the store by group and type name, not by the
                        // local id; if the store lacks it, nothing is written there.
                        var ngBatchType = db.ProductBatchType.Get(pbt.GroupName, pbt.TypeName);
                        if (ngBatchType is null) {
                            b.ErrorMessage = $"ERROR: Batch Type {pbt.GroupName} {pbt.TypeName} not defined at store {ds.StoreName}";
                            return b;
                        }
                        var newBatchDesc = pbh.Description;
                        // Count is the number of earlier successful sends, so the first send keeps
                        // the plain description and later ones get a number: "Weekly Ad" with
                        // Count 2 becomes "Weekly Ad (2) *DIST*".
                        if (ds.Count > 0) newBatchDesc += $" ({ds.Count})";

                        // Stops before writing anything when a batch with the same final name
                        // already exists at that store.
                        var pbh21 = db.ProductBatchHeader.Get(newBatchDesc + " *DIST*");
                        if (pbh21 is not null) {
                            b.ErrorMessage = $"ERROR: Batch '{newBatchDesc} *DIST*' already exists at store {ds.StoreName}.";
                            return b;
                        }

                        // The new header is created writable and not yet released, belongs to the
                        // target store, and copies the source dates, auto-apply times and notes;
                        // the returned id keys the store link and every detail row.
                        var newId = db.ProductBatchHeader.Insert(new ProductBatchHeader {
                            StoreId = ds.StoreId,
                            ProductBatchTypeId = ngBatchType.ProductBatchTypeId,
                            StartDate = pbh.StartDate,
                            EndDate = pbh.EndDate,
                            Description = newBatchDesc + " *DIST*",
                            CreateTime = DateTime.Now,
                            LastChangeTime = DateTime.Now,
                            AutoApplyOnTime = pbh.AutoApplyOnTime,
                            AutoApplyOffTime = pbh.AutoApplyOffTime,
                            IsReadOnly = false,
                            StoreNotes = pbh.StoreNotes
                        });

                        db.ProductBatchStore.Insert(new ProductBatchStore {
                            BatchId = newId,
                            StoreId = ds.StoreId
                        });

                        int i = 0;
                        foreach (var newDetail in pbds) {
                            i++;
                            this.lblProgress.Text = $"Sending to store {ds.StoreId:g0}, upc {i}/{pbds.Count}";
                            this.lblProgress.Update();

                            // UPCs missing from the store's product table are skipped and listed,
                            // not treated as errors; the batch is still released without them.
                            var product = db.Product.Get(newDetail.UPC);
                            if (product is not null) {
                                db.ProductBatchDetail.Upsert(new ProductBatchDetail {
                                    UPC = newDetail.UPC,
                                    BatchId = newId,
                                    BatchPriceMethod = newDetail.BatchPriceMethod,
                                    BatchDealQty = newDetail.BatchDealQty,
                                    BatchSpecialPrice = newDetail.BatchSpecialPrice,
                                    BatchDealPrice = newDetail.BatchDealPrice,
                                    BatchMultiPriceGroup = newDetail.BatchMultiPriceGroup,
                                    Advertised = newDetail.Advertised
                                });

                                // When the option is checked, the store's existing price row for
                                // this UPC with code "N" gets DealType "C"; if there is no such
                                // row, nothing changes.
                                if (this.chkCustomPrice.Checked) {
                                    var pp = db.ProductPrice.Get(newDetail.UPC, "N", ds.StoreId);
                                    if (pp is not null) {
                                        pp.DealType = "C";
                                        db.ProductPrice.Update(pp);
                                    }
                                }
                            }
                            else {
                                b.NotOnFileUpcs.Add(newDetail.UPC);
                            }
                        }

                        // The header is read back and stamped with ReleasedTime only after every
                        // detail is written, and that row becomes Pbh, the success marker.
                        var pbh2 = db.ProductBatchHeader.Get(newId);

                        pbh2.ReleasedTime = DateTime.Now;
                        db.ProductBatchHeader.Update(pbh2);
                        b.Pbh = pbh2;
                        return b;
                    }
                }
            }
            catch (SqlException ex) {
                b.ErrorMessage = $"ERROR: {ex.Message}";
                return b;
            }
            catch (Exception ex) {
                b.ErrorMessage = $"ERROR: {ex.Message}";
                return b;
            }
            finally {
                // Runs on every exit path, early returns included, so the progress text never
                // stays on screen.
                this.lblProgress.Text = "";
                this.lblProgress.Update();
            }
        }

        /// <summary>
        /// The store list is saved as JSON under the full type name of DistributeStore; if the
        /// property is missing, the list is empty.
        /// </summary>
        private void LoadData() {
            using (var db = new AppDb(App.Instance.Connection.NewConnection(null, null), this.Text)) {
                var set = db.SystemPropertySet.Get(typeof(DistributeStore).FullName);
                if(set is not null) _distributeStores = JsonConvert.DeserializeObject<List<DistributeStore>>(set.prop_set_value);
                else _distributeStores = new List<DistributeStore>();
            }
            this.grdStore.DataSource = _distributeStores;
            this.RefreshStatus();
        }

        private void RefreshStatus() {
            using (new Hourglass(this)) {
                using (var db = new AppDb(App.Instance.Connection.NewConnection(null, null), this.Text)) {
                    foreach (var ds in _distributeStores) {
                        
                        var sb = new SqlConnectionStringBuilder(ds.ConnectString);
                        var dbName=sb.InitialCatalog;
                        sb.ConnectTimeout = 5;
                        try {
                            using (var conn = new SqlConnection(sb.ConnectionString)) {
                                conn.Open();
                                // Switching to the catalog named in the connection string proves
                                // that database is reachable, not only the server.
                                conn.ChangeDatabase(dbName);
                                conn.Close();
                                ds.ServerStatus = "Ready";
                            }
                        }
                        catch (SqlException ex) {
                            ds.ServerStatus = "UNREACHABLE: " + ex.Message;
                        }
                        catch (Exception ex) {
                            ds.ServerStatus = "UNREACHABLE: " + ex.Message;
                        }

                        // Only success audits carry NewVal = store id, so failed attempts (no
                        // NewVal) are not counted here.
                        var audits = db.Audit.Where("AuditType=@p1 and AuditAction='Distribute' and Key1=@p2 and ColName='Store' and NewVal=@p3",
                                                    new { p1 = $"{AuditType.PriceBatch}", p2 = $"{this._batchId:g0}", p3 = $"{ds.StoreId:g0}" });
                        ds.Count = audits.Count;
                        if (audits.Count == 0) {
                            ds.BatchStatus = "Not Distributed";
                        }
                        else {
                            // The prefix makes the string non-empty; for example Key5 values 101
                            // and 105 give "Sent 2 time(s), Batch Ids: 101,105" once Substring
                            // drops the trailing comma.
                            var ids = $"Batch Ids: ";
                            foreach (var audit in audits) ids += audit.Key5 + ",";
                            ds.BatchStatus = $"Sent {audits.Count} time(s), {ids.Substring(0,ids.Length-1)}";
                        }

                        // Refreshing inside the loop shows each row's result while later stores
                        // are still being probed.
                        this.grdStore.RefreshDataSource();
                    }
                }
            }
        }

        /// <summary>
        /// Loading on Shown rather than in the constructor lets the form appear before the slow
        /// connection probes run.
        /// </summary>
        private void DistributeBatchForm_Shown(object sender, EventArgs e) {
            using (new Hourglass(this)) {
                this.LoadData();
            }
        }

        /// <summary>
        /// Hides the form without disposing it.
        /// </summary>
        private void btnCancel_Click( object sender, EventArgs e ) {
            this.Hide();
        }

        private void btnConfigure_Click(object sender, EventArgs e) {
            // The list is reloaded whatever the dialog returns.
            using (var frm = new DistributeBatchConfigForm()) {
                var dr = frm.ShowDialog(this.ParentForm);
                this.LoadData();
            }
        }

        /// <summary>
        /// Collects the checked rows, asks for confirmation on stores already sent to, sends to
        /// each remaining store in turn, audits every result, then refreshes the counts.
        /// </summary>
        private void btnOk_Click( object sender , EventArgs e ) {

            if (this.gvStore.SelectedRowsCount == 0) {
                Messenger.Warn("Select at least 1 store first.", "Distribute Batch", this);
                return;
            }

            var stores = new List<DistributeStore>();

            for (int i = 0; i < this.gvStore.RowCount; ++i) {
                if (!this.gvStore.IsRowSelected(i)) continue;
                var store = this.gvStore.GetRow(i) as DistributeStore;
                // A positive Count means an earlier success; answering No drops only that store,
                // and if every store is dropped nothing is sent.
                if (store.Count > 0) {
                    var dr = Messenger.AskYesNo($"Are you sure you want to re-distribute to store {store.StoreId:g0}? This will create a new batch.", 
                                                "Re-Distribute Batch?", this);
                    if (dr == DialogResult.No) continue;
                }
                stores.Add(store);
            }
            if (stores.Count == 0) {
                Messenger.Warn("No Stores Selected", "Distribute Batch", this);
                return;
            }

            using (new Hourglass(this)) {
                using (var db = new AppDb(App.Instance.Connection.NewConnection(null, null), this.Text)) {
                    var pbh = db.ProductBatchHeader.Get(this._batchId);
                    var pbds = db.ProductBatchDetail.Get(this._batchId);
                    // The source batch must have a batch type, because the store's matching type
                    // is found by its group and type name.
                    var pbt = db.ProductBatchType.Get(pbh.ProductBatchTypeId.Value);

                    foreach (var store in stores) {
                        var dr = this.CreateRemoteBatch(store, pbh, pbds, pbt);
                        // Failure audits leave NewVal and Key5 empty, so they don't raise the
                        // count; the error is shown and the loop goes on to the next store.
                        if (dr.Pbh is null) {
                            db.Audit.Insert(new Audit {
                                AuditType = AuditType.PriceBatch,
                                AuditAction = "Distribute",
                                Key1 = $"{_batchId:g0}",
                                ColName = "Store",
                                AppName = App.Instance.EntryAssemblyName,
                                AppContext = this.Text,
                                AppUser = App.Instance.User,
                                RowDescr = dr.ErrorMessage,
                                StoreId = (int)Settings.Shared.StoreNumber
                            });
                            Messenger.Show(dr.ErrorMessage, this);
                        }
                        else {
                            // For example "BatchId: 57, Description: Weekly Ad *DIST*, 3
                            // not-on-file upcs"; the remote batch id also goes into Key5, which
                            // RefreshStatus lists.
                            var descr = $"BatchId: {dr.Pbh.BatchId}, Description: {dr.Pbh.Description}";
                            if (dr.NotOnFileUpcs.Count > 0) descr += $", {dr.NotOnFileUpcs.Count} not-on-file upcs";
                            db.Audit.Insert(new Audit {
                                AuditType = AuditType.PriceBatch,
                                AuditAction = "Distribute",
                                Key1 = $"{_batchId:g0}",
                                Key5 = $"{dr.Pbh.BatchId:g0}",
                                ColName = "Store",
                                NewVal = $"{store.StoreId:g0}",
                                AppName = App.Instance.EntryAssemblyName,
                                AppContext = this.Text,
                                AppUser = App.Instance.User,
                                RowDescr = descr,
                                StoreId = (int)Settings.Shared.StoreNumber
                            });
                        }
                    }
                }
            }

            // Re-reading the audits makes the new sends show in Count and BatchStatus before the
            // next send.
            this.RefreshStatus();
            this.gvStore.ClearSelection();
        }

        /// <summary>
        /// Server status is red unless it is exactly "Ready"; batch status is bold purple once the
        /// store has at least one successful send.
        /// </summary>
        private void gvStore_RowCellStyle( object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e ) {
            var ds= this.gvStore.GetRow(e.RowHandle) as DistributeStore;
            if (ds != null) {
                if (e.Column == this.gcServerStatus) {
                    if (ds.ServerStatus != "Ready") e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                else if (e.Column == this.gcBatchStatus) {
                    if (ds.Count > 0) {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                        e.Appearance.ForeColor = System.Drawing.Color.Purple;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid uses check-box multi-select, which is what IsRowSelected and SelectedRowsCount
        /// read in btnOk_Click.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DistributeBatchForm));
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfigure = new DevExpress.XtraEditors.SimpleButton();
            this.grdStore = new DevExpress.XtraGrid.GridControl();
            this.gvStore = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcBatchStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcServerStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.batchIdHyperlinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.statusLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.riIsReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.riShowInProcessItemUpdates = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ghStore = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.chkCustomPrice = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riShowInProcessItemUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ImageOptions.Image = Resources.satellite_dish;
            this.btnOk.Location = new System.Drawing.Point(829, 290);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(107, 23);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "Distribute";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnConfigure
            // 
            this.btnConfigure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfigure.Location = new System.Drawing.Point(12, 290);
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.Size = new System.Drawing.Size(75, 23);
            this.btnConfigure.TabIndex = 21;
            this.btnConfigure.Text = "Configure...";
            this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
            // 
            // grdStore
            // 
            this.grdStore.Location = new System.Drawing.Point(12, 45);
            this.grdStore.LookAndFeel.UseWindowsXPTheme = true;
            this.grdStore.MainView = this.gvStore;
            this.grdStore.Name = "grdStore";
            this.grdStore.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.batchIdHyperlinkEdit,
                this.statusLookUpEdit,
                this.riIsReadOnly,
                this.riShowInProcessItemUpdates});
            this.grdStore.Size = new System.Drawing.Size(924, 210);
            this.grdStore.TabIndex = 22;
            this.grdStore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvStore});
            // 
            // gvStore
            // 
            this.gvStore.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(232, 244, 247);
            this.gvStore.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvStore.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvStore.AutoFillColumn = this.gcBatchStatus;
            this.gvStore.ColumnPanelRowHeight = 0;
            this.gvStore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gcStoreId,
                this.gcStoreName,
                this.gcServerStatus,
                this.gcBatchStatus});
            this.gvStore.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvStore.GridControl = this.grdStore;
            this.gvStore.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", null, "({0} batches)")});
            this.gvStore.Name = "gvStore";
            this.gvStore.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvStore.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvStore.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gvStore.OptionsCustomization.AllowGroup = false;
            this.gvStore.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvStore.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvStore.OptionsSelection.MultiSelect = true;
            this.gvStore.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvStore.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvStore.OptionsView.ColumnAutoWidth = false;
            this.gvStore.OptionsView.ShowAutoFilterRow = true;
            this.gvStore.OptionsView.ShowGroupPanel = false;
            this.gvStore.OptionsView.ShowIndicator = false;
            this.gvStore.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvStore_RowCellStyle);
            // 
            // gcBatchStatus
            // 
            this.gcBatchStatus.Caption = "Batch Status";
            this.gcBatchStatus.FieldName = "BatchStatus";
            this.gcBatchStatus.Name = "gcBatchStatus";
            this.gcBatchStatus.OptionsColumn.AllowEdit = false;
            this.gcBatchStatus.Visible = true;
            this.gcBatchStatus.VisibleIndex = 4;
            this.gcBatchStatus.Width = 158;
            // 
            // gcStoreId
            // 
            this.gcStoreId.Caption = "Store #";
            this.gcStoreId.FieldName = "StoreId";
            this.gcStoreId.Name = "gcStoreId";
            this.gcStoreId.OptionsColumn.AllowEdit = false;
            this.gcStoreId.Visible = true;
            this.gcStoreId.VisibleIndex = 1;
            this.gcStoreId.Width = 54;
            // 
            // gcStoreName
            // 
            this.gcStoreName.Caption = "Name";
            this.gcStoreName.FieldName = "StoreName";
            this.gcStoreName.Name = "gcStoreName";
            this.gcStoreName.OptionsColumn.AllowEdit = false;
            this.gcStoreName.Visible = true;
            this.gcStoreName.VisibleIndex = 2;
            this.gcStoreName.Width = 112;
            // 
            // gcServerStatus
            // 
            this.gcServerStatus.Caption = "Store Status";
            this.gcServerStatus.FieldName = "ServerStatus";
            this.gcServerStatus.Name = "gcServerStatus";
            this.gcServerStatus.OptionsColumn.AllowEdit = false;
            this.gcServerStatus.Visible = true;
            this.gcServerStatus.VisibleIndex = 3;
            this.gcServerStatus.Width = 338;
            // 
            // batchIdHyperlinkEdit
            // 
            this.batchIdHyperlinkEdit.AutoHeight = false;
            this.batchIdHyperlinkEdit.Name = "batchIdHyperlinkEdit";
            this.batchIdHyperlinkEdit.SingleClick = true;
            // 
            // statusLookUpEdit
            // 
            this.statusLookUpEdit.AutoHeight = false;
            this.statusLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusLookUpEdit.Name = "statusLookUpEdit";
            // 
            // riIsReadOnly
            // 
            this.riIsReadOnly.AutoHeight = false;
            this.riIsReadOnly.Name = "riIsReadOnly";
            this.riIsReadOnly.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // riShowInProcessItemUpdates
            // 
            this.riShowInProcessItemUpdates.AutoHeight = false;
            this.riShowInProcessItemUpdates.Name = "riShowInProcessItemUpdates";
            // 
            // ghStore
            // 
            this.ghStore.CurrentLayoutName = null;
            this.ghStore.EmptyGridText = "No data to display";
            this.ghStore.FindPanelVisible = false;
            this.ghStore.GridControl = this.grdStore;
            this.ghStore.NamedLayouts = null;
            this.ghStore.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.ghStore.UserConfig = null;
            // 
            // lblWarning
            // 
            this.lblWarning.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblWarning.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblWarning.Appearance.Options.UseBackColor = true;
            this.lblWarning.Appearance.Options.UseFont = true;
            this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarning.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWarning.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblWarning.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarning.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblWarning.ImageOptions.SvgImage")));
            this.lblWarning.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.lblWarning.Location = new System.Drawing.Point(12, 12);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(924, 27);
            this.lblWarning.TabIndex = 27;
            this.lblWarning.Text = "Coupons and promo codes DO NOT transfer automatically - receiving store will need to re-assign. ";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgress.Location = new System.Drawing.Point(12, 261);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblProgress.Size = new System.Drawing.Size(924, 23);
            this.lblProgress.TabIndex = 28;
            // 
            // chkCustomPrice
            // 
            this.chkCustomPrice.Location = new System.Drawing.Point(655, 292);
            this.chkCustomPrice.Name = "chkCustomPrice";
            this.chkCustomPrice.Properties.Caption = "Set Custom Price Flag";
            this.chkCustomPrice.Size = new System.Drawing.Size(135, 20);
            this.chkCustomPrice.TabIndex = 29;
            // 
            // DistributeBatchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 325);
            this.Controls.Add(this.chkCustomPrice);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.grdStore);
            this.Controls.Add(this.btnConfigure);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DistributeBatchForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Distribute Batch";
            this.Shown += new System.EventHandler(this.DistributeBatchForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riShowInProcessItemUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomPrice.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
