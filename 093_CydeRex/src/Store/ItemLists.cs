/*
 * Lets the user pick a store item report from a fixed catalog and shows its rows in a second tab,
 * where they can be printed, opened as items or run again. LoadGrid fills the catalog when the
 * module loads. Each catalog row holds either a stored procedure name or inline T-SQL, plus an
 * optional connection key. RunSelectedReport reads the focused catalog row, runs the query, binds
 * the result to the results grid and switches tabs. The results tab's toolbar buttons and link
 * editors then work from whatever that last run produced.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Biz;
using WELVANIX.Data;
using static CydeRex.Settings;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using CydeRex.Shared.Dal;
using CydeRex.UiCore;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CydeRex.Store.Args;
#endregion

namespace CydeRex.Store
{
    /// <summary>
    /// The attributes give the plugin module its caption, images, start-argument type and security
    /// role.
    /// </summary>
    [WELVANIX.UI.SmallImage("address_book2")]
    [WELVANIX.UI.LargeImage("address_book2_32x32")]
    [WELVANIX.UI.Caption("Item Lists")]
    [WELVANIX.UI.StartArgsType(typeof(ItemListsStartArgs))]
    [WELVANIX.UI.SecurityRole("Item Review")]
    public class ItemLists : WELVANIX.UI.PluginModule
    {
        #region Fields

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraGrid.GridControl itemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemsGridView;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem priceVerifyItemsButton;
        private DevExpress.XtraGrid.GridControl availListsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView availListsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn reportTypeGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn reportDescriptionGridCol;
        private DevExpress.XtraBars.BarButtonItem runReportButton;
        private System.Windows.Forms.Panel listTypePanel;
        private System.Windows.Forms.Label listTypeLabel;
        /// <summary>
        /// The link prints itemsGrid in landscape with 50-unit margins; PrintGrid fills its header
        /// and footer before each preview.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private System.Windows.Forms.Label itemCountLabel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpReports;
        private DevExpress.XtraTab.XtraTabPage tpResults;
        /// <summary>
        /// These hyperlink editors are wired to their OpenLink handlers here but are attached to
        /// result columns only at run time, in RunSelectedReport.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpc;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Receives each report result together with the list name through ChangeNamedDataSource.
        /// </summary>
        private WELVANIX.UI.Controls.XtraGridHelper itemsGridHelper;
        private DevExpress.XtraBars.BarButtonItem editItemsButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riCouponUpc;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riBatchId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riReportName;
        private DevExpress.XtraBars.BarButtonItem bbiRefresh;

        #endregion

        #region Constructors

        /// <summary>
        /// Args is assigned before the designer code builds the controls.
        /// </summary>
        public ItemLists(ItemListsStartArgs args)
        {
            this.Args = args;
            InitializeComponent();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Disposing the container also disposes the components created with it: the bar manager,
        /// printing system, printable link and grid helper.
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

        #endregion

        #region Methods - Private
        
        /// <summary>
        /// Builds the report catalog as an in-memory table. RunSelectedReport runs tsql as text
        /// when it is non-empty and otherwise calls stored_proc. A connection of "Dw" sends the
        /// query to that named connection, and a blank connection uses the default one.
        /// </summary>
        private void LoadGrid()
        {
            var dt = new DataTable();
            dt.Columns.Add("list_type", typeof(string));
            dt.Columns.Add("list_description", typeof(string));
            dt.Columns.Add("stored_proc", typeof(string));
            dt.Columns.Add("connection", typeof(string));
            dt.Columns.Add("tsql", typeof(string));

            var sql = string.Empty;

            // Stores of type Neat do not get the coupon and HQ retail change lists.
            if(Licensing.StoreType != StoreType.Neat)
            {
                dt.Rows.Add("In-Store Coupons"
                    , "List of all items that currently use a store controlled coupon."
                    , "s3_item_list_9000_coupon", ""
                    , "");

                // The subquery picks UPCs with price, deal-quantity or price-method audits from
                // HqItemMaint since midnight seven days ago. CONVERT with style 101 drops the time
                // part, and GROUP BY gives one row per UPC. The inner join on price type 'N' drops
                // products without such a row. The left join on 'C' keeps them, with null Current
                // columns, when no matching row exists for that store.
                sql = @"
SELECT 
	p.Upc
	,b.BrandName
	,p.BrandItemDescription
	,p.DepartmentId
	,d.DepartmentName
	,p.ProductSize AS Size
	,p.ProductUom AS Uom
	,pt.ProductTypeDescription
	,ppn.PriceMethod AS RegPM
	,ppn.Price AS RegPrice
	,ppn.DealQty AS RegMultiple
	,ppc.PriceMethod AS CurrentPM
	,ppc.Price AS CurrentPrice
	,ppc.DealQty AS CurrentMultiple
FROM Product p
INNER JOIN Brand b ON
	b.BrandId = p.BrandId
INNER JOIN Department d ON
	d.DepartmentId = p.DepartmentId
INNER JOIN ProductType pt ON
	pt.ProductType = p.ProductType
INNER JOIN ProductPrice ppn ON 
	ppn.Upc = p.Upc
	AND ppn.PriceType = 'N'
LEFT JOIN ProductPrice ppc ON 
	ppc.Upc = p.Upc
	AND ppc.PriceType = 'C'
	AND ppc.StoreId = ppn.StoreId
WHERE p.Upc IN (
	SELECT pa.Upc FROM ProductAudit pa
	WHERE 
		pa.row_id < 0	
		AND pa.audit_time >= CONVERT(VARCHAR,DATEADD(DD, -7, GETDATE()),101)
		AND pa.Source = 'HqItemMaint'
		AND pa.Category = 'Price'
		AND (pa.FieldName = 'Price' OR pa.FieldName = 'DealQty' OR pa.FieldName = 'PriceMethod')	
	GROUP BY pa.Upc)";

                // This entry is added only inside the non-Neat branch, so its query runs only for
                // those stores.
                dt.Rows.Add("HQ Regular Retail Changes"
                    , "Items with a changed regular retail in the last 7 days from HQ"
                    , "", ""
                    , sql);
            }

            // Products in CydeRex that are marked Price Verify
            dt.Rows.Add("Price Verify Items", "List all items that have the 'Price Verify' flag set.",
                "s3_item_list_price_verify", "", "");

            // Recently ordered items that are not POSValid
            sql = @"SELECT 
	p.UPC as [Upc], 
	b.BrandName as [Brand], 
	p.BrandItemDescription as [Description], 
	p.ProductSize as [Size], 
	p.ProductUOM as [UOM], 
	RIGHT(OrderCd,6) AS SKU, 
	CASE
		WHEN SUBSTRING(p.upc,3,2) = '49' THEN cast(1 as bit)
		ELSE cast (0 as bit)
	END AS Puesdo, 
	oh.DelivDt as [Deliv. Date], 
	p.DepartmentId as [Dept. #], 
	d.DepartmentName as [Dept. Name] 
FROM 
	OrdDetail od
INNER JOIN OrdHeader oh ON
	oh.OrdId = od.OrdId
INNER JOIN Product p ON
	p.upc = od.upc
INNER JOIN Brand b ON
	b.brandid = p.brandid
INNER JOIN ProductStore ps ON
	ps.upc = p.upc
INNER JOIN Department d ON
	d.departmentid = p.departmentid
WHERE 
	oh.DelivDt > dateadd(dd, -14, cast(getdate() as date))
	AND ps.POSValid = 0
	AND LEFT(p.upc, 4) <> '0049'";

            // The cutoff is midnight 14 days before today, compared with '>'. UPCs starting '0049'
            // are excluded, and Puesdo is 1 when characters 3–4 are '49'. SKU is the last six
            // characters of OrderCd. There is no DISTINCT, so an item appears once per matching
            // order line and store row.
            dt.Rows.Add("Recent Ordered Items, not POSValid"
                , "Items ordered in the last 14 days that are not POSValid"
                , "", ""
                , sql);
            
            // Recently Ordered Items - Zero Retail Price
            sql = @"SELECT 
	p.UPC as [Upc], 
	b.BrandName as [Brand], 
	p.BrandItemDescription as [Description],
	pp.PriceType as [Price Type], 
	pp.Price as [Price],
	p.ProductSize as [Size],
	p.ProductUOM as [UOM], 
	Right(OrderCd,6) AS Sku,
	d.departmentid as [Dept. #],
	d.DepartmentName as [Dept. Name],
	CASE
		WHEN SUBSTRING(p.upc,3,2) = '49' THEN cast(1 as bit)
		ELSE cast (0 as bit)
	END AS Puesdo,
	oh.DelivDt [Deliv. Date], 
	oh.PoNmbr as [PO #]
FROM
	OrdHeader oh
INNER JOIN OrdDetail od ON
	od.OrdId = oh.OrdId
INNER JOIN product p ON 
	p.upc = od.upc
LEFT OUTER JOIN ProductPrice pp ON 
	pp.upc = p.upc
	AND pp.pricetype='C'
INNER JOIN Brand b ON 
	b.BrandId = p.BrandId
INNER JOIN Department d ON 
	d.departmentid = p.departmentid 
WHERE 
	oh.DelivDt > dateadd(dd, -14, cast(getdate() as date))
	AND ((pp.price IS NULL) OR (pp.price=0))
	AND LEFT(p.upc, 4) <> '0049'";

            // Because ProductPrice is left-joined on type 'C', an item with no such row gets a
            // null price. The IS NULL test then includes it as well as items priced at exactly 0.
            dt.Rows.Add("Recent Ordered Items, Zero Retail Price",
                "Items that have been ordered in the last 14 days, with current retail price of 0.00",
                "", "", sql);
            
            // PosValid set from Ordering
            sql = @";with cte as (
	select 
		audit_time
		,user_name
		,upc
	from 
		ProductAudit 
	where 
		FieldName = 'posvalid' 
		and Source like '%order%'
		and NewValue = 'Yes'
		and audit_time > dateadd(dd, -14, cast(getdate() as date))
)
select
	cte.audit_time as AuditTime
	,cte.user_name as UserName
	,cte.Upc
	,b.BrandName as Brand
	,p.BrandItemDescription as Description
	,p.ProductSize as Size
	,p.ProductUom as Uom
	,pstat.ProductStatusDescription as ProductStatus
	,ptype.ProductTypeDescription as ProductType
	,d.DepartmentId
	,d.DepartmentName
from 
	cte
inner join Product p on
	p.Upc = cte.Upc
inner join Brand b on
	b.BrandId = p.BrandId
inner join Department d	on
	d.DepartmentId = p.DepartmentId
inner join ProductStatus pstat on
	pstat.ProductStatus = p.ProductStatus
inner join ProductType ptype on
	ptype.ProductType = p.ProductType";

            // The CTE keeps audit rows where posvalid became 'Yes', the source contains 'order'
            // and the time is within 14 days of midnight today. Each such audit entry yields one
            // output row, so an item changed twice appears twice.
            dt.Rows.Add("PosValid Enabled from Ordering", 
                "Items where ordering user changed PosValid from No to Yes in the last 14 days",
                "", "", sql);

            dt.Rows.Add("Recent DSD Items received, not POSValid",
                "DSD items received in the last 14 days that are not POSValid",
                "s3_item_list_recent_receive_not_posvalid", "", "");

            // The two "Dw" entries run their stored procedures on the connection named Dw, not the
            // default one.
            dt.Rows.Add("Incorrect POS Department",
                "Items sold in last 7 days in an incorrect subdepartment",
                "Audit_ItemsSoldInWrongDepartment", "Dw", "");

            dt.Rows.Add("Not-On-File Items Sold",
                "Items sold in last 7 days that are on the POS, but not in CydeRex",
                "Audit_NotOnFileItemsSold", "Dw", "");

            // Supplier MSRP != Normal Retail
            sql = @"
DECLARE @staging TABLE 
	(
		Upc Char(13) NOT NULL
		,StoreId SMALLINT NOT NULL
		,RegUnitPrice SMALLMONEY
		,MsrpUnitPrice SMALLMONEY
	    ,SuggPrice SMALLMONEY
	    ,SuggMultiple SMALLINT
	)
	
INSERT INTO @staging (Upc, StoreId, RegUnitPrice, MsrpUnitPrice, SuggPrice, SuggMultiple)
SELECT 
	ppn.UPC
	,ppn.StoreId
	,CASE WHEN ISNULL(ppn.DealQty, 1) > 1
		THEN ISNULL(ppn.Price, 0.00) / ISNULL(ppn.DealQty, 1)
		ELSE ISNULL(ppn.Price, 0.00) 
	END AS RegUnitPrice
	,CASE WHEN ISNULL(sp.PackMsrpQty, 1) > 1
		THEN ISNULL(sp.Msrp, 0.00) / ISNULL(sp.PackMsrpQty, 1)
		ELSE ISNULL(sp.Msrp, 0.00)
	END AS MsrpUnitPrice
	,ISNULL(sp.Msrp, 0.00)
	,CASE WHEN sp.PackMsrpQty > 0 THEN sp.PackMsrpQty ELSE 1 END
FROM SupplierProduct sp 
INNER JOIN MultiStoreSupplier mss ON
	mss.Upc = sp.UPC
	AND mss.SupplierId = sp.SupplierId
	AND mss.IsPrimarySupplier = 1
INNER JOIN ProductPrice ppn ON
	ppn.PriceType = 'N'
	AND ppn.UPC = sp.Upc
	AND ppn.StoreId = mss.StoreId
WHERE 
	ISNULL(sp.Msrp, 0.00) > 0.00
	AND ISNULL(sp.PackMsrpQty, 0) > 0

SELECT 
	p.Upc
	,b.BrandName
	,p.BrandItemDescription
	,p.DepartmentId
	,d.DepartmentName
	,p.ProductSize AS Size
	,p.ProductUom AS Uom
	,pt.ProductTypeDescription
	,ppn.PriceMethod AS RegPM
	,ppn.Price AS RegPrice
	,ppn.DealQty AS RegMultiple
	,ppc.PriceMethod AS CurrentPM
	,ppc.Price AS CurrentPrice
	,ppc.DealQty AS CurrentMultiple
    ,t.SuggPrice
	,t.SuggMultiple
FROM @staging t
INNER JOIN Product p ON
	p.Upc = t.Upc
	AND p.ProductType NOT IN ('6','7')
INNER JOIN Brand b ON
	b.BrandId = p.BrandId
INNER JOIN Department d ON
	d.DepartmentId = p.DepartmentId
INNER JOIN ProductType pt ON
	pt.ProductType = p.ProductType
INNER JOIN ProductPrice ppn ON 
	ppn.Upc = p.Upc
	AND ppn.PriceType = 'N'
	AND ppn.StoreId = t.StoreId
LEFT JOIN ProductPrice ppc ON 
	ppc.Upc = p.Upc
	AND ppc.PriceType = 'C'
	AND ppc.StoreId = ppn.StoreId
WHERE
	t.RegUnitPrice <> t.MsrpUnitPrice
ORDER BY p.Upc";

            // The staging step works out unit prices for the primary supplier only. RegUnitPrice
            // is Price divided by DealQty when DealQty > 1, and MsrpUnitPrice is Msrp divided by
            // PackMsrpQty. For example, 5.00 for 2 gives 2.50, which equals an Msrp of 2.50 for 1,
            // so that item is left out. SMALLMONEY keeps four decimals, so 1.00/3 is stored as
            // 0.3333 before the comparison. Product types '6' and '7' are excluded.
            dt.Rows.Add("Normal Retail not equal MSRP", 
                "Items where normal retail differs from the manufacturer's suggested retail price (MSRP) of primary supplier", 
                "", "", sql);

            // List all upc's attached to an active coupon or promo program
            sql = @"select
	case 
		when pbd.CouponUPC is not null then 'Coupon'
		when pbd.CouponUPC is null and pbd.PromoCode is not null then 'Promo'
	end as MatchType
	,pbd.CouponUPC as Coupon
	,p2.BrandItemDescription as CouponDescription
	,pp2.PriceMethod as CouponPm
	,pp2.Price as CouponPrice
	,pp2.DealQty as CouponLimit
	,pbd.PromoCode as Promo
	,pbh.BatchId
	,pbh.Description as BatchDescription
	,pbh.StartDate
	,pbh.EndDate
	,SUBSTRING(
		(SELECT ',' + CAST(pbs.StoreId as VARCHAR(10))
		FROM ProductBatchStore pbs
		WHERE pbs.BatchId = pbd.BatchId
		ORDER BY pbs.StoreId
		FOR XML PATH('')),2,200000) AS StoreIds
	,pbd.Upc
	,b.BrandName as Brand
	,p.BrandItemDescription as ItemDescription
	,p.ProductSize as Size
	,p.ProductUom as Uom
	,d.DepartmentName as Department
	,pbd.BatchDealQty as BatchMult
	,pbd.BatchSpecialPrice as BatchPrice
from
	ProductBatchDetail pbd
inner join ProductBatchHeader pbh on
	pbh.BatchId = pbd.BatchId
inner join Product p on
	p.Upc = pbd.UPC
inner join Brand b on
	b.BrandId = p.BrandId
inner join Department d on
	d.DepartmentId = p.DepartmentId
left outer join Product p2 on
	p2.upc = pbd.CouponUPC
left outer join ProductPrice pp2 on
	pp2.UPC = p2.Upc
	and pp2.PriceType = 'N'
where
	pbh.StartDate <= cast(getdate() as date)
	and pbh.EndDate >= cast(getdate() as date)
	and (
		ISNULL(pbd.CouponUpc,'') <> ''
		OR ISNULL(pbd.PromoCode, 0) <> 0
	)
order by
	1
	,pbd.CouponUPC
	,pbd.UPC";
            // Only batches whose start and end dates include today are listed. MatchType is
            // 'Coupon' when a coupon UPC exists and 'Promo' otherwise. StoreIds joins ",id"
            // strings with FOR XML PATH, and SUBSTRING from position 2 strips the leading comma,
            // so stores 3 and 7 give "3,7". ORDER BY 1 sorts by MatchType.
            dt.Rows.Add("Active Coupons and Promo Codes",
                "Coupon/Promo Links in Active Batches", "", "", sql);

            // The catalog view sorts this table by list_type, so display order does not follow
            // insertion order.
            availListsGrid.DataSource = dt;
        }

        /// <summary>
        /// The header text comes from listTypeLabel, which RunSelectedReport sets, so printing is
        /// meaningful only after a report has run. The header and footer are cleared first so
        /// repeated prints do not pile up entries. The three footer entries fill the left, center
        /// and right slots in that order.
        /// </summary>
        private void PrintGrid()
        {
            // set the header content
            PageHeaderFooter phf = printableComponentLink1.PageHeaderFooter as PageHeaderFooter;

            phf.Header.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
            phf.Header.Content.Clear();
            phf.Header.Content.Add(listTypeLabel.Text);

            phf.Footer.Content.Clear();
            phf.Footer.Content.Add(WinAppSystem.GridReportFooter1Left);
            phf.Footer.Content.Add(WinAppSystem.GridReportFooter2Center);
            phf.Footer.Content.Add(WinAppSystem.GridReportFooter3Right);

            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreview();
        }

        private void RunSelectedReport()
        {
            // Stops when the catalog view has no valid focused row.
            if(availListsGridView.FocusedRowHandle == Int32.MinValue) return;

            var row = availListsGridView.GetDataRow(availListsGridView.FocusedRowHandle);
            var storedProc = row["stored_proc"].ToString();
            var type = row["list_type"].ToString();
            var connection = $"{row["connection"]}";
            var sql = row["tsql"].ToString();

            using (new CursorChanger())
            {
                DataTable dt = null;
                var cmdType = CommandType.StoredProcedure;
                var cmd = string.Empty;

                // An empty tsql value means the entry is a stored-procedure report; any SQL text
                // switches the command type to Text.
                if (sql == string.Empty)
                    cmd = storedProc;
                else
                {
                    cmdType = CommandType.Text;
                    cmd = sql;
                }

                // The connection key is compared case-insensitively, so "Dw", "DW" and "dw" all
                // use the Dw overload.
                if(connection.ToLower() == "dw")
                    dt = ExecuteDataTable("Dw", cmdType, cmd);
                else 
                    dt = ExecuteDataTable(cmdType, cmd);

                // The count uses "n0", so 1234 rows display as "1,234 items" with the current
                // culture's group separator.
                itemCountLabel.Text = $"{dt.Rows.Count:n0} items";
                itemsGridHelper.ChangeNamedDataSource(dt, type);

                // Columns are rebuilt for every result, so editors are assigned again on each run.
                // Field names are matched case-insensitively: "Upc", "CouponUpc" and "BatchId" get
                // link editors, and every other column is made read-only.
                foreach (GridColumn column in itemsGridView.Columns)
                {
                    if (column.FieldName.ToLower() == "upc")
                        column.ColumnEdit = riUpc;
                    else if (column.FieldName.ToLower() == "couponupc")
                        column.ColumnEdit = riCouponUpc;
                    else if (column.FieldName.ToLower() == "batchid")
                        column.ColumnEdit = riBatchId;
                    else
                        column.OptionsColumn.AllowEdit = false;
                }

                // change the header of the preview window
                listTypeLabel.Text = row["list_type"].ToString();

                // The print button starts disabled and is enabled on the first successful run.
                if (!printButton.Enabled) printButton.Enabled = true;
                // Switching to the results tab raises SelectedPageChanged, which shows Refresh,
                // Edit Items and Print.
                xtraTabControl1.SelectedTabPage = tpResults;
            }
        }
        #endregion

        #region Methods - Event Handlers
        
        private void ItemLists_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void availListsGridView_DoubleClick(object sender, EventArgs e)
        {
            RunSelectedReport();
        }

        /// <summary>
        /// Refresh runs the row still focused in the catalog grid again, so it reloads the current
        /// result unless the focus has moved.
        /// </summary>
        private void bbiRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunSelectedReport();
        }

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Walks the view's data rows and collects their "Upc" values without duplicates, keeping
        /// first-seen order. A result without a Upc column adds one empty string, because
        /// interpolating null gives "". The list is then handed to SharedUtils.HandleOpenUpcList.
        /// </summary>
        private void editItemsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> upcs = new List<string>();

            for (int i = 0; i < itemsGridView.DataRowCount; i++)
            {
                if(!itemsGridView.IsDataRow(i)) continue;

                var upc = $"{itemsGridView.GetRowCellValue(i, "Upc")}";

                if(!upcs.Contains(upc))
                    upcs.Add(upc);
            }

            SharedUtils.HandleOpenUpcList(upcs);
        }
        
        private void printButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintGrid();
        }

        /// <summary>
        /// Opens a price batch plugin for the clicked batch id; the cell value is unboxed as Int32.
        /// </summary>
        private void riBatchId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            WELVANIX.UI.UIController.CreatePlugin(new CydeRex.Shared.Args.PriceBatchStartArgs((Int32)e.EditValue));
        }

        /// <summary>
        /// Opens the coupon UPC and marks the event handled so the editor does not run its default
        /// link action.
        /// </summary>
        private void riCouponUpc_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var upc = (e.EditValue).ToString();
            SharedUtils.HandleOpenUpc(upc);
            e.Handled = true;
        }

        /// <summary>
        /// Clicking a report name runs the catalog's focused row, the same as double-clicking or
        /// Run Report.
        /// </summary>
        private void riReportName_OpenLink(object sender, OpenLinkEventArgs e)
        {
            RunSelectedReport();
        }

        /// <summary>
        /// Opens the clicked item UPC; setting Handled suppresses the editor's default link action.
        /// </summary>
        private void riUpc_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var upc = (e.EditValue).ToString();
            SharedUtils.HandleOpenUpc(upc);
            e.Handled = true;
        }

        private void runReportButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunSelectedReport();
        }

        /// <summary>
        /// Refresh, Edit Items and Print act only on results, so they are hidden while the catalog
        /// tab is showing.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // show the result buttons only on the results tab

            var vis = e.Page == tpResults ? BarItemVisibility.Always : BarItemVisibility.Never;

            bbiRefresh.Visibility = vis;
            editItemsButton.Visibility = vis;
            printButton.Visibility = vis;
        }
        
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds two tabs: the catalog grid on tpReports, which is selected at start, and the
        /// results grid with its title panel on tpResults. Refresh, Edit Items and Print start
        /// hidden, and Print also starts disabled. Only Close, Refresh, Edit Items and Print are
        /// linked to the toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            itemsGrid = new DevExpress.XtraGrid.GridControl();
            itemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            riCouponUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            riBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            toolbar = new DevExpress.XtraBars.Bar();
            closeButton = new DevExpress.XtraBars.BarButtonItem();
            bbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            editItemsButton = new DevExpress.XtraBars.BarButtonItem();
            printButton = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            priceVerifyItemsButton = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            runReportButton = new DevExpress.XtraBars.BarButtonItem();
            availListsGrid = new DevExpress.XtraGrid.GridControl();
            availListsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            reportTypeGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            riReportName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            reportDescriptionGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            listTypePanel = new System.Windows.Forms.Panel();
            itemCountLabel = new System.Windows.Forms.Label();
            listTypeLabel = new System.Windows.Forms.Label();
            printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(components);
            printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(components);
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tpReports = new DevExpress.XtraTab.XtraTabPage();
            tpResults = new DevExpress.XtraTab.XtraTabPage();
            itemsGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(components);
            ((System.ComponentModel.ISupportInitialize)(itemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riCouponUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riBatchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(availListsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(availListsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(riReportName)).BeginInit();
            listTypePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            tpReports.SuspendLayout();
            tpResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(itemsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // itemsGrid
            // 
            itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            itemsGrid.Location = new System.Drawing.Point(0, 24);
            itemsGrid.MainView = itemsGridView;
            itemsGrid.Name = "itemsGrid";
            itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                riUpc,
                riCouponUpc,
                riBatchId});
            itemsGrid.Size = new System.Drawing.Size(911, 455);
            itemsGrid.TabIndex = 0;
            itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                itemsGridView});
            // 
            // itemsGridView
            // 
            itemsGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(232, 244, 247);
            itemsGridView.Appearance.EvenRow.Options.UseBackColor = true;
            itemsGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            itemsGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            itemsGridView.Appearance.HeaderPanel.Options.UseFont = true;
            itemsGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            itemsGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            itemsGridView.ColumnPanelRowHeight = 35;
            itemsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            itemsGridView.GridControl = itemsGrid;
            itemsGridView.Name = "itemsGridView";
            itemsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            itemsGridView.OptionsView.ColumnAutoWidth = false;
            // 
            // riUpc
            // 
            riUpc.AutoHeight = false;
            riUpc.Name = "riUpc";
            riUpc.SingleClick = true;
            riUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(riUpc_OpenLink);
            // 
            // riCouponUpc
            // 
            riCouponUpc.AutoHeight = false;
            riCouponUpc.Name = "riCouponUpc";
            riCouponUpc.SingleClick = true;
            riCouponUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(riCouponUpc_OpenLink);
            // 
            // riBatchId
            // 
            riBatchId.AutoHeight = false;
            riBatchId.Name = "riBatchId";
            riBatchId.SingleClick = true;
            riBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(riBatchId_OpenLink);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                toolbar});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                closeButton,
                printButton,
                priceVerifyItemsButton,
                barButtonItem2,
                runReportButton,
                editItemsButton,
                bbiRefresh});
            barManager1.MaxItemId = 9;
            // 
            // toolbar
            // 
            toolbar.BarName = "Custom 1";
            toolbar.DockCol = 0;
            toolbar.DockRow = 0;
            toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(closeButton),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, bbiRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, editItemsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(printButton)});
            toolbar.OptionsBar.AllowQuickCustomization = false;
            toolbar.OptionsBar.DisableClose = true;
            toolbar.OptionsBar.DisableCustomization = true;
            toolbar.OptionsBar.DrawDragBorder = false;
            toolbar.OptionsBar.UseWholeRow = true;
            toolbar.Text = "Custom 1";
            // 
            // closeButton
            // 
            closeButton.Caption = "Close";
            closeButton.Id = 0;
            closeButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.navigate_close;
            closeButton.ImageOptions.ImageIndex = 0;
            closeButton.Name = "closeButton";
            closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(closeButton_ItemClick);
            // 
            // bbiRefresh
            // 
            bbiRefresh.Caption = "Refresh";
            bbiRefresh.Id = 8;
            bbiRefresh.ImageOptions.Image = CydeRex.UI.Properties.Resources.refresh;
            bbiRefresh.Name = "bbiRefresh";
            bbiRefresh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiRefresh_ItemClick);
            // 
            // editItemsButton
            // 
            editItemsButton.Caption = "Edit Items";
            editItemsButton.Id = 7;
            editItemsButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.index;
            editItemsButton.Name = "editItemsButton";
            editItemsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            editItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(editItemsButton_ItemClick);
            // 
            // printButton
            // 
            printButton.Caption = "Print";
            printButton.Enabled = false;
            printButton.Id = 2;
            printButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.printer_view;
            printButton.ImageOptions.ImageIndex = 2;
            printButton.Name = "printButton";
            printButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            printButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(printButton_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(913, 31);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 531);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(913, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 500);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(913, 31);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 500);
            // 
            // priceVerifyItemsButton
            // 
            priceVerifyItemsButton.Caption = "Price Verify Items";
            priceVerifyItemsButton.Id = 4;
            priceVerifyItemsButton.Name = "priceVerifyItemsButton";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "9000 Coupons";
            barButtonItem2.Id = 5;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // runReportButton
            // 
            runReportButton.Caption = "Run Report";
            runReportButton.Id = 6;
            runReportButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.media_play_green;
            runReportButton.ImageOptions.ImageIndex = 3;
            runReportButton.Name = "runReportButton";
            runReportButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            runReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(runReportButton_ItemClick);
            // 
            // availListsGrid
            // 
            availListsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            availListsGrid.Location = new System.Drawing.Point(0, 0);
            availListsGrid.MainView = availListsGridView;
            availListsGrid.Name = "availListsGrid";
            availListsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                riReportName});
            availListsGrid.Size = new System.Drawing.Size(911, 479);
            availListsGrid.TabIndex = 0;
            availListsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                availListsGridView});
            // 
            // availListsGridView
            // 
            availListsGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(232, 244, 247);
            availListsGridView.Appearance.EvenRow.Options.UseBackColor = true;
            availListsGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            availListsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                reportTypeGridCol,
                reportDescriptionGridCol});
            availListsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            availListsGridView.GridControl = availListsGrid;
            availListsGridView.Name = "availListsGridView";
            availListsGridView.OptionsCustomization.AllowFilter = false;
            availListsGridView.OptionsCustomization.AllowGroup = false;
            availListsGridView.OptionsPrint.AutoWidth = false;
            availListsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            availListsGridView.OptionsView.ShowGroupPanel = false;
            availListsGridView.OptionsView.ShowIndicator = false;
            availListsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(reportTypeGridCol, DevExpress.Data.ColumnSortOrder.Ascending)});
            availListsGridView.DoubleClick += new System.EventHandler(availListsGridView_DoubleClick);
            // 
            // reportTypeGridCol
            // 
            reportTypeGridCol.Caption = "Report Name";
            reportTypeGridCol.ColumnEdit = riReportName;
            reportTypeGridCol.FieldName = "list_type";
            reportTypeGridCol.Name = "reportTypeGridCol";
            reportTypeGridCol.Visible = true;
            reportTypeGridCol.VisibleIndex = 0;
            reportTypeGridCol.Width = 138;
            // 
            // riReportName
            // 
            riReportName.AutoHeight = false;
            riReportName.Name = "riReportName";
            riReportName.SingleClick = true;
            riReportName.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(riReportName_OpenLink);
            // 
            // reportDescriptionGridCol
            // 
            reportDescriptionGridCol.Caption = "Description";
            reportDescriptionGridCol.FieldName = "list_description";
            reportDescriptionGridCol.Name = "reportDescriptionGridCol";
            reportDescriptionGridCol.OptionsColumn.AllowFocus = false;
            reportDescriptionGridCol.Visible = true;
            reportDescriptionGridCol.VisibleIndex = 1;
            reportDescriptionGridCol.Width = 435;
            // 
            // listTypePanel
            // 
            listTypePanel.BackColor = System.Drawing.Color.Gray;
            listTypePanel.Controls.Add(itemCountLabel);
            listTypePanel.Controls.Add(listTypeLabel);
            listTypePanel.Dock = System.Windows.Forms.DockStyle.Top;
            listTypePanel.Location = new System.Drawing.Point(0, 0);
            listTypePanel.Name = "listTypePanel";
            listTypePanel.Size = new System.Drawing.Size(911, 24);
            listTypePanel.TabIndex = 2;
            // 
            // itemCountLabel
            // 
            itemCountLabel.Dock = System.Windows.Forms.DockStyle.Right;
            itemCountLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemCountLabel.ForeColor = System.Drawing.Color.White;
            itemCountLabel.Location = new System.Drawing.Point(759, 0);
            itemCountLabel.Name = "itemCountLabel";
            itemCountLabel.Size = new System.Drawing.Size(152, 24);
            itemCountLabel.TabIndex = 1;
            itemCountLabel.Text = "[Item Count]";
            itemCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listTypeLabel
            // 
            listTypeLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            listTypeLabel.ForeColor = System.Drawing.Color.White;
            listTypeLabel.Location = new System.Drawing.Point(0, 0);
            listTypeLabel.Name = "listTypeLabel";
            listTypeLabel.Size = new System.Drawing.Size(411, 24);
            listTypeLabel.TabIndex = 0;
            listTypeLabel.Text = "[List Type]";
            listTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printingSystem1
            // 
            printingSystem1.Links.AddRange(new object[] {
                printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            printableComponentLink1.Component = itemsGrid;
            printableComponentLink1.Landscape = true;
            printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            printableComponentLink1.PrintingSystemBase = printingSystem1;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 31);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.PaintStyleName = "PropertyView";
            xtraTabControl1.SelectedTabPage = tpReports;
            xtraTabControl1.Size = new System.Drawing.Size(913, 500);
            xtraTabControl1.TabIndex = 5;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                tpReports,
                tpResults});
            xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
            // 
            // tpReports
            // 
            tpReports.Controls.Add(availListsGrid);
            tpReports.Name = "tpReports";
            tpReports.Size = new System.Drawing.Size(911, 479);
            tpReports.Text = "Item Lists";
            // 
            // tpResults
            // 
            tpResults.Controls.Add(itemsGrid);
            tpResults.Controls.Add(listTypePanel);
            tpResults.Name = "tpResults";
            tpResults.Size = new System.Drawing.Size(911, 479);
            tpResults.Text = "Report Output";
            // 
            // itemsGridHelper
            // 
            itemsGridHelper.CurrentLayoutName = null;
            itemsGridHelper.EmptyGridText = "No data to display";
            itemsGridHelper.FindPanelVisible = false;
            itemsGridHelper.GridControl = itemsGrid;
            itemsGridHelper.NamedLayouts = null;
            itemsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            itemsGridHelper.UserConfig = null;
            // 
            // ItemLists
            // 
            Controls.Add(xtraTabControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ItemLists";
            Size = new System.Drawing.Size(913, 531);
            Load += new System.EventHandler(ItemLists_Load);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(itemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riCouponUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(availListsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(availListsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(riReportName)).EndInit();
            listTypePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tpReports.ResumeLayout(false);
            tpResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(itemsGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
