/*
 * Shows one ad's scan-back report: the ad header, and a grid of its offer items with units sold
 * and amount earned for one store. Loading fills the store picker and the header, and choosing a
 * store runs RefreshDetail. RefreshDetail reads the ad's detail rows, groups their UPCs by offer
 * date range, and opens one warehouse product session per range. It then reads movement for that
 * session and, for offers running today, adds realtime sales. Toolbar actions add items, delete
 * items or whole offers, and move an offer's dates. They write to C3AdDetail and then either
 * refresh the grid or edit its rows in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Common;
using CydeRex.Biz.Poco;
using Dapper;
using WELVANIX.UI.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;


namespace CydeRex.Custom.TellaNex
{
    /// <exclude/>
    /// <summary>
    /// Initial view for an Ad.  inherits Report base class.
    /// </summary>
    [Caption("C3 Ad", "Scanback Report")]
    [SecurityRole("Item Maintenance")]
    [SmallImage("moneybag")]
    [ProhibitAutoStart]
    [StartArgsType(typeof(Args.C3AdStartArgs))]
    public class C3Ad : PluginModule
    {
        /// <summary>
        /// Header row for Args.AdId, filled by C3Ad_Load and read by
        /// changeOfferDatesButton_ItemClick for the ad's allowed date range. It stays null when no
        /// C3AdHeader row matches.
        /// </summary>
        C3AdHeaderPoco _adHeader;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem addItemButton;
        private DevExpress.XtraBars.BarButtonItem deleteItemButton;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraGrid.GridControl detailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView detailGridView;
        private DevExpress.XtraEditors.TextEdit adIdTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit startDateTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit adNameTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit endDateTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit storeMemoTextEdit;
        private DevExpress.XtraEditors.TextEdit blockNumberTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit pageNumberTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gcOfferRNum;
        private DevExpress.XtraGrid.Columns.GridColumn gcRecordId;
        private DevExpress.XtraGrid.Columns.GridColumn gcUpc;
        private DevExpress.XtraGrid.Columns.GridColumn gcBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcPaAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcPaStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn paEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegRetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcAdRetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitsSold;
        private DevExpress.XtraGrid.Columns.GridColumn gcScanAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmountEarned;
        private WELVANIX.UI.Controls.XtraGridHelper detailGridHelper;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarEditItem storeBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riStoreForMovement;
        private DevExpress.XtraBars.BarButtonItem exportButton;
        private DevExpress.XtraGrid.Columns.GridColumn gcStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDateEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcVendorId;
        private DevExpress.XtraGrid.Columns.GridColumn gcVendorName;
        private DevExpress.XtraBars.BarButtonItem bbiChangeOfferDates;
        private DevExpress.XtraGrid.Columns.GridColumn gcDepartmentIdAndName;
        private System.ComponentModel.IContainer components = null;

        private Args.C3AdStartArgs _args = null;
        /// <summary>
        /// Hides the base Args with the typed start arguments; the setter writes the same object to
        /// base.Args, so both views of the arguments always agree.
        /// </summary>
        public new Args.C3AdStartArgs Args
        {
            set
            {
                base.Args = _args = value;
            }
            get
            {
                return _args;
            }
        }


        /// <summary>
        /// Args is assigned before InitializeComponent, so Args.AdId is ready before any
        /// designer-wired event can fire.
        /// </summary>
        public C3Ad(Args.C3AdStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// Override to disallow multiple instances of Ad report for same Ad Id.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public override bool IsAlreadyHandling(WELVANIX.Framework.StartArgs args)
        {
            // Equality of the start arguments decides whether an open instance already covers a
            // request, so a second open of the same ad reuses this module instead of making
            // another.
            return args.Equals(this.Args);
        }

        private void C3Ad_Load(object sender, EventArgs e)
        {
            using (new CursorChanger())
            {
                using (SqlConnection cn = Biz.Utils.NewConnection(ConnectionType.Dw))
                {
                    string cmd = @"
    SELECT 
	    store_key, 
	    long_name 
    FROM 
	    store_dim 
";
                    // The store list comes through ExecuteDataTable on the "Dw" source rather than
                    // through cn; its store_key and long_name columns match the lookup's
                    // ValueMember and columns.
                    DataTable dt = ExecuteDataTable("Dw", CommandType.Text, cmd);
                    riStoreForMovement.DataSource = dt;

                    // Dapper maps the first matching C3AdHeader row; FirstOrDefault yields null
                    // when the ad id has no header.
                    _adHeader = cn.Query<C3AdHeaderPoco>("SELECT * FROM C3AdHeader WHERE AdId = @AdId", new { AdId = Args.AdId })
                        .FirstOrDefault();

                    // With no header, the text boxes, caption and store selector stay untouched.
                    // The grid then only fills if a user picks a store.
                    if (_adHeader == null) return;
                    adIdTextEdit.EditValue = string.Format("{0:n0}", _adHeader.AdId);
                    startDateTextEdit.EditValue = string.Format("{0}", _adHeader.StartDate);
                    endDateTextEdit.EditValue = string.Format("{0}", _adHeader.EndDate);
                    adNameTextEdit.EditValue = string.Format("{0}", _adHeader.AdName);
                    Caption = string.Format("Ad Id: {0}", Args.AdId);
                    // Sites other than a distribution center may only see their own store, so the
                    // store is forced to the configured store number and the picker is hidden.
                    // Setting EditValue raises storeBarEditItem_EditValueChanged, which loads the
                    // grid. A distribution center must pick a store first.
                    if (Settings.Licensing.StoreType != CydeRex.StoreType.DistributionCenter)
                    {
                        storeBarEditItem.EditValue = CydeRex.Settings.Shared.StoreNumber;
                        storeBarEditItem.Visibility = BarItemVisibility.Never;
                    }
                }

            }

        }

        /// <summary>
        /// Rebuilds the grid for the selected store. It reads the ad's rows through BuildSearchSql,
        /// then fills the added UnitsSold and AmountEarned columns one offer date range at a time
        /// from warehouse movement, plus realtime sales when the range includes today.
        /// </summary>
        private void RefreshDetail()
        {
            // No store chosen means nothing to measure movement against, so the grid keeps
            // whatever it showed before.
            if (storeBarEditItem.EditValue == null) return;

            using (new CursorChanger())
            {
                using (SqlConnection cn = Biz.Utils.NewConnection(ConnectionType.Dw))
                {

                    // The lookup's value member is store_key, so EditValue holds that key and is
                    // unboxed as a short here.
                    short storeId = (short)storeBarEditItem.EditValue;
                    // Sqls to retrieve data 
                    string sqlC3AdData = BuildSearchSql();

                    // collect data from CydeRex
                    SqlParameter[] sqlParamsC3AdData = new SqlParameter[2];
                    sqlParamsC3AdData[0] = new SqlParameter("@adId", Args.AdId);
                    sqlParamsC3AdData[1] = new SqlParameter("@storeId", storeId);
                    DataTable C3AdData = this.ExecuteDataTable(CommandType.Text, sqlC3AdData, sqlParamsC3AdData);
                    
                    // modify layout for report
                    DataTable dt = C3AdData;
                    // These two columns are not in the query; they are filled per row below. Rows
                    // whose offer range gets no session keep DBNull in both.
                    dt.Columns.Add("UnitsSold", typeof(decimal));
                    dt.Columns.Add("AmountEarned", typeof(decimal));

                    // build dictionary of offer dates--upc lists
                    Dictionary<string, List<string>> offerDateUpcListDictionary = new Dictionary<string, List<string>>();
                    // Offers sharing the same start and end dates share one key, so one session
                    // and one movement query serve all of their UPCs. The key has the shape
                    // MM/dd/yyyy-MM/dd/yyyy.
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DateTime startDate = DateTime.Parse(string.Format("{0}", dt.Rows[i]["StartDate"]));
                            DateTime endDate = DateTime.Parse(string.Format("{0}", dt.Rows[i]["EndDate"]));
                            string offerKey = string.Format("{0:MM/dd/yyyy}-{1:MM/dd/yyyy}", startDate, endDate);
                            string upc = string.Format("{0}", dt.Rows[i]["Upc"]);
                            if (offerDateUpcListDictionary.ContainsKey(offerKey))
                                offerDateUpcListDictionary[offerKey].Add(upc);
                            else
                            {
                                List<string> upcList = new List<string>() { upc };
                                offerDateUpcListDictionary.Add(offerKey, upcList);
                            }
                        }   //  for (int i = 0;
                    }   // if (dt.Rows.Count > 0)


                    // data warehouse service used to create the product sessions
                    CydeRex.UI.DwService.Dw dwService = new CydeRex.UI.DwService.Dw();
                    // The service URL comes from settings at runtime, not from the proxy's
                    // default.
                    dwService.Url = CydeRex.Store.Biz.Utils.GetDataWarehouseUrl();

                    // One pass per distinct offer date range; each pass creates its own session
                    // and runs its own movement query.
                    foreach (var d in offerDateUpcListDictionary.Keys)
                    {
                        // Retrieve Sales quantity data - create session first
                        CydeRex.UI.DwService.CreateSessionProductListRequest createSessionProductListRequest = new CydeRex.UI.DwService.CreateSessionProductListRequest();
                        var upcList = offerDateUpcListDictionary[d];
                        // The same UPC can appear in several rows of one range, for example in two
                        // offers with identical dates, so duplicates are dropped before building
                        // the session request.
                        List<string> uniqueUpcList = new List<string>();
                        foreach (var upc in upcList)
                        {
                            if (!uniqueUpcList.Contains(upc))
                                uniqueUpcList.Add(upc);
                        }
                        createSessionProductListRequest.upc = uniqueUpcList.ToArray();
                        CydeRex.UI.DwService.CreateSessionProductListResponse createSessionProductListResponse = dwService.CreateSessionProductList(createSessionProductListRequest);
                        // A failed session only warns. That range's rows keep null UnitsSold and
                        // AmountEarned, and the loop goes on to the next range.
                        if (!createSessionProductListResponse.Status.Successful)
                            Messenger.Warn("Unable to retrieve movement", base.ParentForm);
                        else
                        {
                            string offerDateKey = d;
                            // The dates are formatted without dashes, so splitting on "-" yields
                            // exactly the start part and the end part of the key built above.
                            string[] dateParts = offerDateKey.Split("-".ToCharArray());
                            DateTime startDate = DateTime.Parse(dateParts[0]);
                            DateTime endDate = DateTime.Parse(dateParts[1]);
                            // The min sales quantity and active-items-only parameters are created
                            // with a type but no value, and the max is DBNull. The procedure
                            // therefore receives nulls for all three.
                            SqlParameter[] movementParams = new SqlParameter[7];
                            movementParams[0] = new SqlParameter("@sessionKey", createSessionProductListResponse.SessionKey);
                            movementParams[1] = new SqlParameter("@startDateKey", string.Format("{0:yyyyMMdd}", startDate));
                            movementParams[2] = new SqlParameter("@endDateKey", string.Format("{0:yyyyMMdd}", endDate));
                            movementParams[3] = new SqlParameter("@storeKey", storeId);
                            movementParams[4] = new SqlParameter("@minSalesQuantity", SqlDbType.BigInt);
                            movementParams[5] = new SqlParameter("@maxSalesQuantity", DBNull.Value);
                            movementParams[6] = new SqlParameter("@activeItemsOnly", SqlDbType.BigInt);
                            // The procedure returns movement per UPC for the session's products
                            // within the yyyyMMdd date keys at this store; the sales_quantity and
                            // upc columns are read below.
                            DataTable movementData = ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", movementParams);

                            // populate units and amount earned
                            foreach (DataRow dr in dt.Rows)
                            {
                                // Each range's movement applies only to rows with the same start
                                // and end dates; rows of other ranges are filled in their own
                                // pass.
                                if (DateTime.Parse(string.Format("{0:MM/dd/yyyy}", dr["StartDate"])).Date != startDate.Date)
                                    continue;
                                if (DateTime.Parse(string.Format("{0:MM/dd/yyyy}", dr["EndDate"])).Date != endDate.Date)
                                    continue;

                                decimal unitsSold = 0.00M;
                                // BuildSearchSql drops rows with a zero scan amount, so every row
                                // reaching here has a nonzero ScanAmount.
                                decimal scanAmount = (decimal)dr["ScanAmount"];
                                string upc = string.Format("{0}", dr["Upc"]);

                                // The UPC is put into a DataTable filter expression, so a single
                                // quote is doubled to stay inside the string literal: a UPC of
                                // 12'3 becomes upc='12''3'. Only the first matching movement row
                                // is used.
                                DataRow[] rowsToProcess = movementData.Select(string.Format("upc='{0}'", upc.Replace("'", "''")));
                                if (rowsToProcess.Length > 0)
                                {
                                    DataRow dataRow = rowsToProcess[0];
                                    unitsSold = (decimal)dataRow["sales_quantity"];
                                    dr["UnitsSold"] = dataRow["sales_quantity"];

                                }

                                // The warehouse movement does not cover today, so an offer whose
                                // range includes today also adds today's realtime item count for
                                // this UPC and store.
                                if ((endDate.Date >= DateTime.Today) && (startDate.Date <= DateTime.Today))
                                {
                                    // need to also get realtimeSales
                                    SqlParameter[] realTimeParams = new SqlParameter[2];
                                    realTimeParams[0] = new SqlParameter("@storeKey", storeId);
                                    realTimeParams[1] = new SqlParameter("@record_key", upc);
                                    string cmd = @"
SELECT 
	ISNULL(SUM(item_count), 0.00) AS item_count 
FROM 
	realtime_sales_summary 
WHERE 
	store_key = @storeKey 
	AND record_type = 'I' 
	AND record_key = @record_key";
                                    DataTable realTimeData = null;
                                    // A distribution center reads realtime sales from the "Dw"
                                    // source; other sites use the module's default connection. The
                                    // ISNULL in the query returns 0 rather than null when the item
                                    // has no rows.
                                    if (Settings.Licensing.StoreType == CydeRex.StoreType.DistributionCenter)
                                        realTimeData = ExecuteDataTable("Dw", CommandType.Text, cmd, realTimeParams);
                                    else
                                        realTimeData = ExecuteDataTable(CommandType.Text, cmd, realTimeParams);
                                    if (realTimeData != null && realTimeData.Rows.Count > 0)
                                        unitsSold += (decimal)realTimeData.Rows[0]["item_count"];

                                }   // if ((endDate.Date >= DateTime.Today)

                                // Both values are always written here. A row with no movement and
                                // no current offer gets 0 units and 0 earned. Example: 12
                                // warehouse units plus 3 realtime units with a scan amount of 0.50
                                // gives 15 units and 7.50 earned.
                                dr["UnitsSold"] = unitsSold;
                                dr["AmountEarned"] = unitsSold * scanAmount;
                            } // foreach (DataRow dr in dt.Rows)
                        }
                    }   // foreach (var d in offerDateUpcListDictionary.Keys)

                    // Associate datagrid with dataset
                    dt.DefaultView.Sort = "";
                    // Binding the filled table lets the designer's group and column summaries
                    // total UnitsSold and AmountEarned per vendor and offer.
                    detailGrid.DataSource = dt;

                } // using (SqlConnection c
            } // using (new CursorChanger())
        } // private void RefreshDetail()


        private string BuildSearchSql()
        {
            string lvSql = @"
SELECT
    ad.CouponRefNumber AS Offer_R_Num
   ,ad.Upc
   ,ad.Brand
   ,ad.Description
   ,ad.StartDate
   ,ad.EndDate
   ,ad.PaAmount
   ,ad.PaStartDate
   ,ad.PaEndDate
   ,ad.RegRetail
   ,ad.AdRetail
   ,ad.ScanAmount
   ,ad.RecordId
   ,ad.PageNumber
   ,ad.BlockNumber
   ,ad.StoreMemo
   ,ad.groupname
   ,ad.VendorID
   ,ad.VendorName
   ,ad.VendorStreet
   ,ad.VendorCity
   ,ad.VendorState
   ,ad.VendorZip
   ,ad.VendorContact
   ,ad.RecordId

	-- Department
	,CAST(d.DepartmentId as varchar) + '-' + d.DepartmentName as DepartmentIdAndName
FROM
    C3AdDetail ad
inner join Product p on
	p.Upc = right('0000000000000' + ad.upc,13)
inner join Department d on
	d.DepartmentId = p.DepartmentId
WHERE
    ad.AdId = @AdId
    AND ad.scanamount <> 0
    AND (
         ad.deleteflag = 0
         OR ad.deleteflag IS NULL
        )";

            return lvSql;
        }



        /// <summary>
        /// Negative handles are group rows. With the designer's two grouped columns, vendor name is
        /// level 0 and offer number is level 1. Only an offer group row shows the change-dates
        /// button. A data row hides the button and fills the read-only page, block and memo fields
        /// from that row.
        /// </summary>
        private void detailGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
            {
                int focusedRowLevel = detailGridView.GetRowLevel(e.FocusedRowHandle);
                GridColumn groupedColumn = detailGridView.GroupedColumns[focusedRowLevel];
                // Offer dates can only be changed from an offer group row.
                if (groupedColumn == gcOfferRNum)
                    bbiChangeOfferDates.Visibility = BarItemVisibility.Always;
                else
                    bbiChangeOfferDates.Visibility = BarItemVisibility.Never;
                return;
            }

            bbiChangeOfferDates.Visibility = BarItemVisibility.Never;
            DataRow dr = detailGridView.GetDataRow(e.FocusedRowHandle);
            // A data row handle with no backing DataRow leaves the bottom fields as they were.
            if (dr == null) return;

            pageNumberTextEdit.EditValue = string.Format("{0:n0}", dr["PageNumber"]);
            blockNumberTextEdit.EditValue = string.Format("{0:n0}", dr["BlockNumber"]);
            storeMemoTextEdit.EditValue = string.Format("{0:n0}", dr["StoreMemo"]);

        }

        private void detailGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only rows that map to a non-negative handle are reformatted; null UPC values keep
            // the default text.
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0) return;


            if (e.Column == gcUpc)
            {
                if (e.Value == null || e.Value == DBNull.Value) return;
                e.DisplayText = WELVANIX.Common.StringUtils.FormatUpc(string.Format("{0}", e.Value));
            }


        }

        /// <summary>
        /// Closes the module.
        /// </summary>
        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reruns the full query and movement lookup for the current store.
        /// </summary>
        private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshDetail();
        }

        /// <summary>
        /// Opens AddItemForm for this ad using the header's name and dates as shown in the text
        /// boxes. When a data row is focused, its C3AdDetail row is loaded and passed along as the
        /// coupon. A non-cancel result reloads the grid.
        /// </summary>
        private void addItemButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string adName = adNameTextEdit.Text;
            // The dates are parsed from the text boxes filled by C3Ad_Load from the header
            // strings, so they need a header to have loaded.
            DateTime adStartDate = DateTime.Parse(startDateTextEdit.Text) ;
            DateTime adEndDate = DateTime.Parse(endDateTextEdit.Text);

            C3AdDetailPoco coupon = null;
            if (detailGridView.FocusedRowHandle >= 0)
            {
                // A missing RecordId becomes -1, which matches no detail row, so coupon stays
                // null.
                int recordId = MathUtils.IfNull(detailGridView.GetFocusedRowCellValue(gcRecordId), -1);
                using (SqlConnection cn = Biz.Utils.NewConnection(ConnectionType.Dw))
                {
                    coupon = cn.Query<C3AdDetailPoco>("SELECT * FROM C3AdDetail WHERE AdId = @AdId AND RecordId = @RecordId", new { AdId = this.Args.AdId, RecordId = recordId })
                        .FirstOrDefault()
                        ;
                }

            }

            using (new CursorChanger())
            {
                AddItemForm form = new AddItemForm(Args.AdId, adName, adStartDate, adEndDate, coupon);
                DialogResult dr = form.ShowDialog(this.ParentForm);
                if (dr == DialogResult.Cancel) return;
                this.RefreshDetail();
            }
        }

        /// <summary>
        /// Three cases, checked in order. First, several rows selected while the focus is not on a
        /// group row: delete every selected data row. Second, the focus is on an offer group row
        /// with nothing selected: delete the whole offer. Third, a single focused data row: delete
        /// that row. Each deletes from C3AdDetail first and then removes the row from the grid,
        /// without a reload.
        /// </summary>
        private void deleteItemButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // if multiple details and no offers are selected
            // delete those selected
            if ((detailGridView.SelectedRowsCount > 1) && (!detailGridView.IsGroupRow(detailGridView.FocusedRowHandle)))
            {
                // A selection can still hold group rows, so those are filtered out and only data
                // rows are counted and deleted.
                int[] selectedRows = detailGridView.GetSelectedRows();
                List<int> selectedDetailRows = new List<int>();
                foreach (int s in selectedRows)
                {
                    if (detailGridView.IsGroupRow(s))
                        continue;
                    selectedDetailRows.Add(s);
                }

                DialogResult message = Messenger.AskOkCancel(string.Format("Delete {0:n0} item(s) from ad?", selectedDetailRows.Count), this.ParentForm);
                if (message == DialogResult.Cancel) return;
                using (SqlConnection cn = Biz.Utils.NewConnection(ConnectionType.Dw))
                {
                    // Rows are removed from the last to the first so that deleting one does not
                    // shift the handles of those still waiting.
                    for (int i = selectedDetailRows.Count - 1; i >= 0; i--)
                    {

                        DataRow dr = detailGridView.GetDataRow(selectedDetailRows[i]);
                        int recordId = (int)dr["RecordId"];

                        cn.Execute("DELETE FROM C3AdDetail WHERE AdId = @p1 AND RecordId = @p2", new { p1 = this.Args.AdId, p2 = recordId });
                        detailGridView.DeleteRow(selectedDetailRows[i]);
                    }

                } // cn
            }
            // if an offer group is selected and no rows are selected
            // delete the entire offer
            else if ((detailGridView.IsGroupRow(detailGridView.FocusedRowHandle)) && (detailGridView.SelectedRowsCount == 0))
            {
                // Only a group at the offer number's level deletes anything. A focused vendor
                // group with no selection falls through this branch and does nothing.
                int focusedRowLevel = detailGridView.GetRowLevel(detailGridView.FocusedRowHandle);
                GridColumn groupedColumn = detailGridView.GroupedColumns[focusedRowLevel];
                if (groupedColumn.FieldName == gcOfferRNum.FieldName)
                {
                    // The offer number is trimmed before it is shown and used as CouponRefNumber
                    // in the delete.
                    string offerRNum = (string)detailGridView.GetGroupRowValue(detailGridView.FocusedRowHandle);
                    offerRNum = offerRNum.Trim();
                    int childRowCount = detailGridView.GetChildRowCount(detailGridView.FocusedRowHandle); // detail row count
                    DialogResult message = Messenger.AskOkCancel(string.Format("Delete {0:g0} item(s) in Offer # {1}", childRowCount, offerRNum), this.ParentForm);
                    if (message == DialogResult.Cancel) return;
                    using (new CursorChanger())
                    {
                        using (SqlConnection cn = Biz.Utils.NewConnection(ConnectionType.Dw))
                        {
                            // One statement removes every detail row of this offer in the ad,
                            // including rows the grid did not show because the query filtered them
                            // out.
                            cn.Execute(
                                "DELETE FROM C3AdDetail WHERE AdId=@p1 AND CouponRefNumber=@p2",
                                new { p1 = this.Args.AdId, p2 = offerRNum });
                        }

                        // Child rows go from the last to the first, for the same handle-shift
                        // reason as the multi-row delete.
                        for (int j = childRowCount - 1; j >= 0; j--)
                        {
                            int detailRowHandle = detailGridView.GetChildRowHandle(detailGridView.FocusedRowHandle, j);
                            detailGridView.DeleteRow(detailRowHandle);
                        }

                    } // using new CursorChanger()
                }

            }
            else if (detailGridView.FocusedRowHandle >= 0)
            {
                // A focused group row that has a selection but fell past the first two cases gets
                // a prompt instead of a delete.
                if (detailGridView.IsGroupRow(detailGridView.FocusedRowHandle))
                {
                    Messenger.Show("Select an item or offer row first.", this.ParentForm);
                    return;
                }
                DataRow dr = detailGridView.GetDataRow(detailGridView.FocusedRowHandle);
                if (dr == null) return;

                DialogResult message = Messenger.AskOkCancel("Delete item from ad?", this.ParentForm);
                if (message == DialogResult.Cancel) return;
                using (new CursorChanger())
                {
                    using (SqlConnection cn = Biz.Utils.NewConnection(ConnectionType.Dw))
                    {
                        int recordId = (int)dr["RecordId"];

                        cn.Execute("DELETE FROM C3AdDetail WHERE AdId = @AdId AND RecordId = @RecordId", new { AdId = this.Args.AdId, RecordId = recordId });
                        detailGridView.DeleteRow(detailGridView.FocusedRowHandle);

                    } // cn
                } // using new CursorChanger())
            }
        }

        /// <summary>
        /// Every store change, including the one C3Ad_Load makes, rebuilds the grid.
        /// </summary>
        private void storeBarEditItem_EditValueChanged(object sender, EventArgs e)
        {
            RefreshDetail();
        }

        /// <summary>
        /// Runs only from the focused offer group row, the only place the button is visible. It
        /// reads the offer's current dates from its first child's detail row and lets
        /// AdjustOfferDatesForm pick new ones within the header's date range. It then writes the
        /// new dates to every detail row of the offer and to the grid cells.
        /// </summary>
        private void changeOfferDatesButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Get the offer #
            string offerRNum = (string)detailGridView.GetGroupRowValue(detailGridView.FocusedRowHandle);
            // The trimmed value is both shown in the form and matched against CouponRefNumber in
            // the update.
            offerRNum = offerRNum.Trim();
            int childRowCount = detailGridView.GetChildRowCount(detailGridView.FocusedRowHandle); // detail row count

            // get current start and end dates for this offer
            int firstChildRow = detailGridView.GetChildRowHandle(detailGridView.FocusedRowHandle, 0);
            // All rows of one offer are taken to share dates, so the first child's detail row
            // supplies the current start and end.
            int recordId = (int)detailGridView.GetRowCellValue(firstChildRow, gcRecordId);
            C3AdDetailPoco coupon = null;
            using (SqlConnection cn = Biz.Utils.NewConnection(ConnectionType.Dw))
            {
                coupon = cn.Query<C3AdDetailPoco>("SELECT * FROM C3AdDetail WHERE AdId = @AdId AND RecordId = @RecordId", new { AdId = this.Args.AdId, RecordId = recordId })
                        .FirstOrDefault();

                // Header and coupon dates are stored as strings and parsed here; the form gets the
                // ad's range and the offer's current range.
                using (AdjustOfferDatesForm form = new AdjustOfferDatesForm(offerRNum, childRowCount, DateTime.Parse(this._adHeader.StartDate), DateTime.Parse(this._adHeader.EndDate), DateTime.Parse(coupon.StartDate), DateTime.Parse(coupon.EndDate)))
                {
                    DialogResult dr = form.ShowDialog(this.ParentForm);
                    if (dr == DialogResult.Cancel) return;
                    // all details for this offer
                    string sql = @"update C3AdDetail set StartDate = @p1, EndDate = @p2 where AdId=@p3 and CouponRefNumber=@p4";

                    // Dates are saved as MM/dd/yyyy strings for all of the ad's rows with this
                    // offer number. The grid cells are then set to the same text so the view
                    // matches without a reload.
                    cn.Execute(sql, new { p1 = string.Format("{0:MM/dd/yyyy}", form.OfferStartDate), p2 = string.Format("{0:MM/dd/yyyy}", form.OfferEndDate), p3 = this.Args.AdId, p4 = offerRNum });
                    for (int i = 0; i < childRowCount; i++)
                    {
                        int detailRowHandle = detailGridView.GetChildRowHandle(detailGridView.FocusedRowHandle, i);
                        detailGridView.SetRowCellValue(detailRowHandle, gcStartDate, string.Format("{0:MM/dd/yyyy}", form.OfferStartDate));
                        detailGridView.SetRowCellValue(detailRowHandle, gcEndDate, string.Format("{0:MM/dd/yyyy}", form.OfferEndDate));
                    }

                    // UnitsSold and AmountEarned still reflect the old range until Refresh reruns
                    // the movement lookup.
                    Messenger.Show(string.Format("Dates adjusted for {0} items in offer {1}.  Refresh to see movement for new dates", childRowCount, offerRNum), this.ParentForm);
                }
            }

        }

        /// <summary>
        /// Reentry guard: UnselectRow and the selection batch below raise SelectionChanged again,
        /// and this flag stops those nested calls from running the handler.
        /// </summary>
        bool detailGridViewSelectionChangedExecuting = false;
        /// <summary>
        /// Keeps group rows out of the multi-row selection. This lets the delete code treat a
        /// selection as data rows and read the "no selection" case on an offer group as a request
        /// to delete the whole offer.
        /// </summary>
        private void detailGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (detailGridViewSelectionChangedExecuting)
                return;
            detailGridViewSelectionChangedExecuting = true;
            // Unselect group rows
            if (e.Action == System.ComponentModel.CollectionChangeAction.Add)
            {
                if (detailGridView.IsGroupRow(e.ControllerRow))
                {
                    detailGridView.UnselectRow(e.ControllerRow);
                }
            }

            // Unselect group rows if refreshing (ctrl-a)
            if (e.Action == System.ComponentModel.CollectionChangeAction.Refresh)
            {
                // A Refresh action, such as select-all, can select many group rows at once.
                // BeginSelection and EndSelection batch the unselects into one change.
                if (detailGridView.SelectedRowsCount > 0)
                {
                    detailGridView.BeginSelection();
                    int[] selection = detailGridView.GetSelectedRows();
                    foreach (int rowHandle in selection)
                        if (detailGridView.IsGroupRow(rowHandle))
                            detailGridView.UnselectRow(rowHandle);
                    detailGridView.EndSelection();
                }
            }
            detailGridViewSelectionChangedExecuting = false;
        }

        /// <summary>
        /// Show Department colum if processing an older layout
        /// </summary>
        private void detailGridView_LayoutUpgrade(object sender, DevExpress.Utils.LayoutUpgradeEventArgs e)
        {
            // A layout saved before the version was set comes back with an empty previous version.
            // For such layouts the Department column is placed right after Description so it does
            // not stay hidden.
            if (e.PreviousVersion == "" && detailGridView.OptionsLayout.LayoutVersion == "1")
            {
                // Put department directly after description
                this.gcDepartmentIdAndName.VisibleIndex = this.gcDescription.VisibleIndex + 1;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the bar manager, the grid helper and the
            // other components added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, the toolbar and the grid. The grid groups by the first two sort
        /// columns, vendor name and offer number, sums UnitsSold and AmountEarned per group and in
        /// the footer, and allows multi-select on a read-only view. The same method wires the
        /// handlers above, including Load and the store picker's value change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(C3Ad));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.storeBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.riStoreForMovement = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.addItemButton = new DevExpress.XtraBars.BarButtonItem();
            this.bbiChangeOfferDates = new DevExpress.XtraBars.BarButtonItem();
            this.deleteItemButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.storeMemoTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.blockNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pageNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.adNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.endDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.startDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.adIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.detailGrid = new DevExpress.XtraGrid.GridControl();
            this.detailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOfferRNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRecordId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPaAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPaStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAdRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitsSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcScanAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmountEarned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVendorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDepartmentIdAndName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStoreForMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storeMemoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blockNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridHelper)).BeginInit();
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
            this.addItemButton,
            this.deleteItemButton,
            this.printButton,
            this.refreshButton,
            this.storeBarEditItem,
            this.exportButton,
            this.bbiChangeOfferDates});
            this.barManager1.MaxItemId = 15;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riStoreForMovement});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.storeBarEditItem, "", true, true, true, 105, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addItemButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiChangeOfferDates, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteItemButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 9;
            this.refreshButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // storeBarEditItem
            // 
            this.storeBarEditItem.Caption = "Store";
            this.storeBarEditItem.Edit = this.riStoreForMovement;
            this.storeBarEditItem.EditWidth = 98;
            this.storeBarEditItem.Id = 10;
            this.storeBarEditItem.Name = "storeBarEditItem";
            this.storeBarEditItem.EditValueChanged += new System.EventHandler(this.storeBarEditItem_EditValueChanged);
            // 
            // riStoreForMovement
            // 
            this.riStoreForMovement.AutoHeight = false;
            this.riStoreForMovement.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riStoreForMovement.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("store_key", "Store #", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("long_name", "Name", 65, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.riStoreForMovement.DisplayMember = "store_key";
            this.riStoreForMovement.Name = "riStoreForMovement";
            this.riStoreForMovement.NullText = "(choose store)";
            this.riStoreForMovement.ValueMember = "store_key";
            // 
            // addItemButton
            // 
            this.addItemButton.Caption = "Add Item";
            this.addItemButton.Id = 1;
            this.addItemButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.addItemButton.Name = "addItemButton";
            this.addItemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItemButton_ItemClick);
            // 
            // bbiChangeOfferDates
            // 
            this.bbiChangeOfferDates.Caption = "Change Offer Dates";
            this.bbiChangeOfferDates.Id = 14;
            this.bbiChangeOfferDates.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiChangeOfferDates.ImageOptions.Image")));
            this.bbiChangeOfferDates.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiChangeOfferDates.ImageOptions.LargeImage")));
            this.bbiChangeOfferDates.Name = "bbiChangeOfferDates";
            this.bbiChangeOfferDates.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiChangeOfferDates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeOfferDatesButton_ItemClick);
            // 
            // deleteItemButton
            // 
            this.deleteItemButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteItemButton.Caption = "Delete";
            this.deleteItemButton.Id = 2;
            this.deleteItemButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteItemButton.Name = "deleteItemButton";
            this.deleteItemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteItemButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1222, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 653);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1222, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 626);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1222, 27);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 626);
            // 
            // printButton
            // 
            this.printButton.Id = 12;
            this.printButton.Name = "printButton";
            // 
            // exportButton
            // 
            this.exportButton.Id = 13;
            this.exportButton.Name = "exportButton";
            // 
            // bottomPanel
            // 
            this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bottomPanel.Controls.Add(this.storeMemoTextEdit);
            this.bottomPanel.Controls.Add(this.blockNumberTextEdit);
            this.bottomPanel.Controls.Add(this.labelControl7);
            this.bottomPanel.Controls.Add(this.labelControl6);
            this.bottomPanel.Controls.Add(this.pageNumberTextEdit);
            this.bottomPanel.Controls.Add(this.labelControl5);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 554);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(1222, 99);
            this.bottomPanel.TabIndex = 5;
            // 
            // storeMemoTextEdit
            // 
            this.storeMemoTextEdit.Location = new System.Drawing.Point(119, 6);
            this.storeMemoTextEdit.MenuManager = this.barManager1;
            this.storeMemoTextEdit.Name = "storeMemoTextEdit";
            this.storeMemoTextEdit.Properties.ReadOnly = true;
            this.storeMemoTextEdit.Size = new System.Drawing.Size(618, 87);
            this.storeMemoTextEdit.TabIndex = 7;
            // 
            // blockNumberTextEdit
            // 
            this.blockNumberTextEdit.Location = new System.Drawing.Point(54, 52);
            this.blockNumberTextEdit.MenuManager = this.barManager1;
            this.blockNumberTextEdit.Name = "blockNumberTextEdit";
            this.blockNumberTextEdit.Properties.ReadOnly = true;
            this.blockNumberTextEdit.Size = new System.Drawing.Size(56, 20);
            this.blockNumberTextEdit.TabIndex = 6;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(39, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Block #:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(54, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(57, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Store Memo";
            // 
            // pageNumberTextEdit
            // 
            this.pageNumberTextEdit.Location = new System.Drawing.Point(54, 26);
            this.pageNumberTextEdit.MenuManager = this.barManager1;
            this.pageNumberTextEdit.Name = "pageNumberTextEdit";
            this.pageNumberTextEdit.Properties.ReadOnly = true;
            this.pageNumberTextEdit.Size = new System.Drawing.Size(56, 20);
            this.pageNumberTextEdit.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Page #:";
            // 
            // topPanel
            // 
            this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.topPanel.Controls.Add(this.adNameTextEdit);
            this.topPanel.Controls.Add(this.labelControl4);
            this.topPanel.Controls.Add(this.endDateTextEdit);
            this.topPanel.Controls.Add(this.labelControl3);
            this.topPanel.Controls.Add(this.startDateTextEdit);
            this.topPanel.Controls.Add(this.labelControl2);
            this.topPanel.Controls.Add(this.adIdTextEdit);
            this.topPanel.Controls.Add(this.labelControl1);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 27);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1222, 44);
            this.topPanel.TabIndex = 6;
            // 
            // adNameTextEdit
            // 
            this.adNameTextEdit.Location = new System.Drawing.Point(225, 18);
            this.adNameTextEdit.MenuManager = this.barManager1;
            this.adNameTextEdit.Name = "adNameTextEdit";
            this.adNameTextEdit.Properties.ReadOnly = true;
            this.adNameTextEdit.Size = new System.Drawing.Size(281, 20);
            this.adNameTextEdit.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(225, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Description";
            // 
            // endDateTextEdit
            // 
            this.endDateTextEdit.Location = new System.Drawing.Point(148, 18);
            this.endDateTextEdit.MenuManager = this.barManager1;
            this.endDateTextEdit.Name = "endDateTextEdit";
            this.endDateTextEdit.Properties.ReadOnly = true;
            this.endDateTextEdit.Size = new System.Drawing.Size(71, 20);
            this.endDateTextEdit.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(148, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "End Date";
            // 
            // startDateTextEdit
            // 
            this.startDateTextEdit.Location = new System.Drawing.Point(71, 18);
            this.startDateTextEdit.MenuManager = this.barManager1;
            this.startDateTextEdit.Name = "startDateTextEdit";
            this.startDateTextEdit.Properties.ReadOnly = true;
            this.startDateTextEdit.Size = new System.Drawing.Size(71, 20);
            this.startDateTextEdit.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(71, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Start Date";
            // 
            // adIdTextEdit
            // 
            this.adIdTextEdit.Location = new System.Drawing.Point(9, 18);
            this.adIdTextEdit.MenuManager = this.barManager1;
            this.adIdTextEdit.Name = "adIdTextEdit";
            this.adIdTextEdit.Properties.ReadOnly = true;
            this.adIdTextEdit.Size = new System.Drawing.Size(56, 20);
            this.adIdTextEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ad Id";
            // 
            // detailGrid
            // 
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.Location = new System.Drawing.Point(0, 71);
            this.detailGrid.MainView = this.detailGridView;
            this.detailGrid.MenuManager = this.barManager1;
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riDateEdit});
            this.detailGrid.Size = new System.Drawing.Size(1222, 483);
            this.detailGrid.TabIndex = 7;
            this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailGridView});
            // 
            // detailGridView
            // 
            this.detailGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.detailGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.detailGridView.ColumnPanelRowHeight = 40;
            this.detailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOfferRNum,
            this.gcRecordId,
            this.gcUpc,
            this.gcBrand,
            this.gcDescription,
            this.gcPaAmount,
            this.gcPaStartDate,
            this.paEndDate,
            this.gcRegRetail,
            this.gcAdRetail,
            this.gcUnitsSold,
            this.gcScanAmount,
            this.gcAmountEarned,
            this.gcStartDate,
            this.gcEndDate,
            this.gcVendorId,
            this.gcVendorName,
            this.gcDepartmentIdAndName});
            this.detailGridView.GridControl = this.detailGrid;
            this.detailGridView.GroupCount = 2;
            this.detailGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnitsSold", this.gcUnitsSold, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountEarned", this.gcAmountEarned, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Upc", null, "  ({0:n0} items)")});
            this.detailGridView.Name = "detailGridView";
            this.detailGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.detailGridView.OptionsBehavior.Editable = false;
            this.detailGridView.OptionsLayout.LayoutVersion = "1";
            this.detailGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.detailGridView.OptionsSelection.MultiSelect = true;
            this.detailGridView.OptionsView.ColumnAutoWidth = false;
            this.detailGridView.OptionsView.ShowFooter = true;
            this.detailGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcVendorName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcOfferRNum, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcRecordId, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.detailGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.detailGridView_SelectionChanged);
            this.detailGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.detailGridView_FocusedRowChanged);
            this.detailGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.detailGridView_CustomColumnDisplayText);
            this.detailGridView.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.detailGridView_LayoutUpgrade);
            // 
            // gcOfferRNum
            // 
            this.gcOfferRNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOfferRNum.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcOfferRNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcOfferRNum.Caption = "Offer #";
            this.gcOfferRNum.FieldName = "Offer_R_Num";
            this.gcOfferRNum.Name = "gcOfferRNum";
            this.gcOfferRNum.Visible = true;
            this.gcOfferRNum.VisibleIndex = 0;
            this.gcOfferRNum.Width = 62;
            // 
            // gcRecordId
            // 
            this.gcRecordId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRecordId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcRecordId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcRecordId.Caption = "Record#";
            this.gcRecordId.FieldName = "RecordId";
            this.gcRecordId.Name = "gcRecordId";
            this.gcRecordId.Width = 54;
            // 
            // gcUpc
            // 
            this.gcUpc.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUpc.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUpc.Caption = "Upc";
            this.gcUpc.FieldName = "Upc";
            this.gcUpc.Name = "gcUpc";
            this.gcUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Upc", "{0:n0} items")});
            this.gcUpc.Visible = true;
            this.gcUpc.VisibleIndex = 0;
            this.gcUpc.Width = 150;
            // 
            // gcBrand
            // 
            this.gcBrand.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBrand.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBrand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcBrand.Caption = "Brand";
            this.gcBrand.FieldName = "Brand";
            this.gcBrand.Name = "gcBrand";
            this.gcBrand.Visible = true;
            this.gcBrand.VisibleIndex = 1;
            this.gcBrand.Width = 96;
            // 
            // gcDescription
            // 
            this.gcDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcDescription.Caption = "Description";
            this.gcDescription.FieldName = "Description";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 2;
            this.gcDescription.Width = 104;
            // 
            // gcPaAmount
            // 
            this.gcPaAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPaAmount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcPaAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPaAmount.Caption = "PA $";
            this.gcPaAmount.FieldName = "PaAmount";
            this.gcPaAmount.Name = "gcPaAmount";
            this.gcPaAmount.Visible = true;
            this.gcPaAmount.VisibleIndex = 6;
            this.gcPaAmount.Width = 41;
            // 
            // gcPaStartDate
            // 
            this.gcPaStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPaStartDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcPaStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPaStartDate.Caption = "PA Eff.";
            this.gcPaStartDate.FieldName = "PaStartDate";
            this.gcPaStartDate.Name = "gcPaStartDate";
            this.gcPaStartDate.Visible = true;
            this.gcPaStartDate.VisibleIndex = 7;
            this.gcPaStartDate.Width = 57;
            // 
            // paEndDate
            // 
            this.paEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.paEndDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.paEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.paEndDate.Caption = "PA Exp.";
            this.paEndDate.FieldName = "PaEndDate";
            this.paEndDate.Name = "paEndDate";
            this.paEndDate.Visible = true;
            this.paEndDate.VisibleIndex = 8;
            this.paEndDate.Width = 73;
            // 
            // gcRegRetail
            // 
            this.gcRegRetail.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRegRetail.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcRegRetail.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcRegRetail.Caption = "Reg. Retail";
            this.gcRegRetail.FieldName = "RegRetail";
            this.gcRegRetail.Name = "gcRegRetail";
            this.gcRegRetail.Visible = true;
            this.gcRegRetail.VisibleIndex = 9;
            this.gcRegRetail.Width = 61;
            // 
            // gcAdRetail
            // 
            this.gcAdRetail.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAdRetail.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcAdRetail.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAdRetail.Caption = "Ad Retail";
            this.gcAdRetail.FieldName = "AdRetail";
            this.gcAdRetail.Name = "gcAdRetail";
            this.gcAdRetail.Visible = true;
            this.gcAdRetail.VisibleIndex = 10;
            this.gcAdRetail.Width = 82;
            // 
            // gcUnitsSold
            // 
            this.gcUnitsSold.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUnitsSold.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcUnitsSold.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUnitsSold.Caption = "Units Sold";
            this.gcUnitsSold.FieldName = "UnitsSold";
            this.gcUnitsSold.Name = "gcUnitsSold";
            this.gcUnitsSold.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnitsSold", "{0:n2}")});
            this.gcUnitsSold.Visible = true;
            this.gcUnitsSold.VisibleIndex = 11;
            this.gcUnitsSold.Width = 84;
            // 
            // gcScanAmount
            // 
            this.gcScanAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcScanAmount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcScanAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcScanAmount.Caption = "Scan Amt.";
            this.gcScanAmount.DisplayFormat.FormatString = "n2";
            this.gcScanAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcScanAmount.FieldName = "ScanAmount";
            this.gcScanAmount.Name = "gcScanAmount";
            this.gcScanAmount.Visible = true;
            this.gcScanAmount.VisibleIndex = 12;
            this.gcScanAmount.Width = 65;
            // 
            // gcAmountEarned
            // 
            this.gcAmountEarned.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAmountEarned.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcAmountEarned.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAmountEarned.Caption = "$ Earned";
            this.gcAmountEarned.FieldName = "AmountEarned";
            this.gcAmountEarned.Name = "gcAmountEarned";
            this.gcAmountEarned.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountEarned", "{0:n2}")});
            this.gcAmountEarned.Visible = true;
            this.gcAmountEarned.VisibleIndex = 13;
            this.gcAmountEarned.Width = 76;
            // 
            // gcStartDate
            // 
            this.gcStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStartDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcStartDate.Caption = "Start Date";
            this.gcStartDate.ColumnEdit = this.riDateEdit;
            this.gcStartDate.FieldName = "StartDate";
            this.gcStartDate.Name = "gcStartDate";
            this.gcStartDate.OptionsColumn.AllowEdit = false;
            this.gcStartDate.Visible = true;
            this.gcStartDate.VisibleIndex = 4;
            // 
            // riDateEdit
            // 
            this.riDateEdit.AutoHeight = false;
            this.riDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riDateEdit.Name = "riDateEdit";
            // 
            // gcEndDate
            // 
            this.gcEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEndDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcEndDate.Caption = "End Date";
            this.gcEndDate.ColumnEdit = this.riDateEdit;
            this.gcEndDate.FieldName = "EndDate";
            this.gcEndDate.Name = "gcEndDate";
            this.gcEndDate.OptionsColumn.AllowEdit = false;
            this.gcEndDate.Visible = true;
            this.gcEndDate.VisibleIndex = 5;
            // 
            // gcVendorId
            // 
            this.gcVendorId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVendorId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcVendorId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcVendorId.Caption = "Vendor Id";
            this.gcVendorId.FieldName = "VendorID";
            this.gcVendorId.Name = "gcVendorId";
            this.gcVendorId.OptionsColumn.AllowEdit = false;
            // 
            // gcVendorName
            // 
            this.gcVendorName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVendorName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcVendorName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcVendorName.Caption = "Vendor Name";
            this.gcVendorName.FieldName = "VendorName";
            this.gcVendorName.Name = "gcVendorName";
            this.gcVendorName.OptionsColumn.AllowEdit = false;
            this.gcVendorName.Visible = true;
            this.gcVendorName.VisibleIndex = 13;
            // 
            // gcDepartmentIdAndName
            // 
            this.gcDepartmentIdAndName.Caption = "Department";
            this.gcDepartmentIdAndName.FieldName = "DepartmentIdAndName";
            this.gcDepartmentIdAndName.Name = "gcDepartmentIdAndName";
            this.gcDepartmentIdAndName.Visible = true;
            this.gcDepartmentIdAndName.VisibleIndex = 3;
            this.gcDepartmentIdAndName.Width = 115;
            // 
            // detailGridHelper
            // 
            this.detailGridHelper.CurrentLayoutName = null;
            this.detailGridHelper.EmptyGridText = "No data to display";
            this.detailGridHelper.FindPanelVisible = false;
            this.detailGridHelper.GridControl = this.detailGrid;
            this.detailGridHelper.NamedLayouts = null;
            this.detailGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.detailGridHelper.UserConfig = null;
            // 
            // C3Ad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.detailGrid);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "C3Ad";
            this.Size = new System.Drawing.Size(1222, 653);
            this.Load += new System.EventHandler(this.C3Ad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStoreForMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storeMemoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blockNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
