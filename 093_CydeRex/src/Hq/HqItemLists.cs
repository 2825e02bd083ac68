/*
 * Lists a fixed set of item audit reports, runs the one the user picks and shows its rows on a
 * second tab. LoadGrid fills the report list with a table whose rows each carry either a stored
 * procedure name with a connection key or an inline T-SQL batch. RunSelectedReport reads the
 * focused row, runs the query, puts the result in the items grid and turns UPC and batch columns
 * into clickable links. Switching to the results tab shows the refresh, edit and print buttons;
 * leaving it hides them again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CydeRex.Hq.Args;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.UiCore;
using System.Drawing.Printing;
using System.Data.SqlClient;
using DevExpress.XtraTab;
using DevExpress.XtraPrinting;

namespace CydeRex.Hq
{
    [SmallImage("address_book2")]
    [LargeImage("address_book2_32x32")]
    [Caption("Item Lists")]
    [SecurityRole("Item Review")]
    [StartArgsType(typeof (HqItemListStartArgs))]
    public partial class HqItemLists : PluginModule
    {
    	public HqItemLists(HqItemListStartArgs args)
		{
			// Args is set before InitializeComponent, so it is already in place when the designer
			// code runs.
			this.Args = args;
			this.InitializeComponent();
		}

    	private void ItemLists_Load(object sender, EventArgs e)
        {
        	LoadGrid();
        }
        
        private void LoadGrid()
        {
        	// Only list_type and list_description are bound to grid columns; RunSelectedReport
        	// reads the other three fields from the focused row.
        	DataTable dt = new DataTable();
        	dt.Columns.Add("list_type", typeof (string));
        	dt.Columns.Add("list_description", typeof (string));
            dt.Columns.Add("stored_proc", typeof(string));
            dt.Columns.Add("connection", typeof(string));
            dt.Columns.Add("tsql", typeof(string));

            // These two rows name a stored procedure on the "Dw" connection and leave tsql empty,
            // which makes RunSelectedReport run them as procedures.
            dt.Rows.Add(new object[] {"Incorrect POS Department", "Items sold in last 7 days in an incorrect subdepartment", "Audit_ItemsSoldInWrongDepartment","Dw",""});
            dt.Rows.Add(new object[] {"Not-On-File Items Sold", "Items sold in last 7 days that are on the POS, but not in CydeRex", "Audit_NotOnFileItemsSold","Dw",""});

            // Both prices are turned into unit prices before comparing: a regular price of 3.00
            // for 2 gives 1.50, and an MSRP of 6.00 for a pack of 4 also gives 1.50, so that item
            // is left out. Only primary-supplier rows with a positive MSRP and pack quantity are
            // staged, and the current price is left-joined, so it can be null.
            string tsql = @"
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
	,ppn.StoreId AS StoreNumber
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
    ,t.StoreId AS StoreNumber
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
ORDER BY p.Upc
    ,t.StoreId";

            dt.Rows.Add(new object[] { "Normal Retail not equal MSRP", "Items where normal retail differs from the manufacturer's suggested retail price (MSRP) of primary supplier","","",tsql});

            // The CTE picks the lowest store per batch, and that store's normal price is shown for
            // the coupon. StoreIds joins the batch's stores with FOR XML PATH, and SUBSTRING from
            // position 2 drops the leading comma, so stores 3 and 5 become "3,5". Only batches
            // running today are kept, sorted by MatchType first.
            tsql = @"with cte as (
	select
		BatchId
		,min(StoreId) as MinStoreId
	from 
		ProductBatchStore
	group by
		BatchId
)
select
	case 
		when pbd.CouponUPC is not null then 'Coupon'
		when pbd.CouponUPC is null and pbd.PromoCode is not null then 'Promo'
	end as MatchType
	,pbd.CouponUPC as Coupon
	,p2.BrandItemDescription as CouponDescription
	,pp2.PriceMethod as CouponPm
	,cte.MinStoreId as StoreId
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
inner join cte on 
	cte.BatchId = pbd.BatchId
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
	and pp2.StoreId = cte.MinStoreId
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

            // An empty stored_proc and connection send this report through the text command on the
            // default connection.
            dt.Rows.Add(new object[] { "Active Coupons and Promo Codes", "Coupon/Promo Links in Active Batches", "", "", tsql });

        	availListsGrid.DataSource = dt;
        }
        
        private void PrintGrid()
        {
			// The header shows the report name that RunSelectedReport wrote into listTypeLabel;
			// the three footer entries come from application settings.
			var pageHeader = printableComponentLink1.PageHeaderFooter as PageHeaderFooter;
			pageHeader.Header.Font = new Font("Arial", 12, FontStyle.Bold);
        	pageHeader.Header.Content.Clear();
        	pageHeader.Header.Content.Add(listTypeLabel.Text);
			pageHeader.Footer.Content.Clear();
			pageHeader.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter1Left);
			pageHeader.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter2Center);
			pageHeader.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter3Right);
			
			// The document has to be built before the preview can show it.
			printableComponentLink1.CreateDocument();
			printableComponentLink1.ShowRibbonPreview();
        }
        
        private void RunSelectedReport()
        {
            // With no focused row there is no report to run, so the method returns without
            // changing the results.
            if (availListsGridView.FocusedRowHandle == GridControl.InvalidRowHandle) return;
			
            DataRow dr = availListsGridView.GetDataRow(availListsGridView.FocusedRowHandle);
            string spName = dr["stored_proc"].ToString();
			string reportType = dr["list_type"].ToString();
            string connection = $"{dr["connection"]}";
            string tsql = dr["tsql"].ToString();

            using (new CursorChanger())
            {
                DataTable dt = null;
                CommandType cmdType = CommandType.StoredProcedure;
                string cmd = string.Empty;

                // A non-empty tsql wins over the procedure name, and then the command is run as
                // text.
                if (string.IsNullOrEmpty(tsql)) cmd = spName;
                else
                {
                    cmdType = CommandType.Text;
                    cmd = tsql;
                }

                // The connection key is compared without case, so "Dw" and "DW" both go to the
                // named connection; any other value uses the default overload.
                if (connection.ToLower() == "dw")
                    dt = ExecuteDataTable("Dw", cmdType, cmd);
                else
                    dt = ExecuteDataTable(cmdType, cmd);
                
                // The n0 format adds group separators, so 1234 rows show as "1,234 items" in an
                // en-US culture.
                itemCountLabel.Text = string.Format("{0:n0} items", dt.Rows.Count);
                // The helper receives the new table together with the report name.
                itemsGridHelper.ChangeNamedDataSource(dt, reportType);
            
                // The loop covers the columns the view holds after the source change. Field names
                // are matched without case: Upc and CouponUpc get the UPC link editor, BatchId
                // gets the batch link, and every other column is made read-only. Link columns stay
                // editable so that a click can still raise OpenLink.
                foreach (GridColumn gridCol in itemsGridView.Columns)
                {
                    if (gridCol.FieldName.ToLower() == "upc")
                        gridCol.ColumnEdit = riUpc;
                    else if (gridCol.FieldName.ToLower() == "couponupc")
                        gridCol.ColumnEdit = riUpc;
                    else if (gridCol.FieldName.ToLower() == "batchid")
                        gridCol.ColumnEdit = riBatchId;
                    else
                        gridCol.OptionsColumn.AllowEdit = false;
                }
				
				listTypeLabel.Text = dr["list_type"].ToString();
				// Print starts disabled in the designer and stays enabled once any report has run.
				if (!printButton.Enabled) printButton.Enabled = true;
				
                // Selecting the results tab raises SelectedPageChanged, which shows the result
                // toolbar buttons.
                xtraTabControl1.SelectedTabPage = tpResults;
            }
        }
        
        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        
        private void printButton_ItemClick(object sender, ItemClickEventArgs e) 
        {
        	PrintGrid();
        }
        
        private void availListsGridView_DoubleClick(object sender, EventArgs e)
        {
            RunSelectedReport();
        }
        
        private void runReportButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunSelectedReport();
        }

        private void editItemsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var buffer = new List<string>();

            // RowCount and the row indexes follow the view's current filtering and sorting, so
            // only visible rows are read, in display order.
            for (int i = 0; i < this.itemsGridView.RowCount; i++)
            {
                // Group rows carry no cell values and are skipped.
                if (!itemsGridView.IsDataRow(i)) continue;

                string upc = $"{itemsGridView.GetRowCellValue(i, "Upc")}";
                // Each UPC is added once, so repeated rows, such as one UPC in several stores,
                // give one entry.
                if (!buffer.Contains(upc))
                    buffer.Add(upc);
            }

            SharedUtils.HandleOpenUpcList(buffer);
        }

        private void riUpc_OpenLink(object sender, OpenLinkEventArgs e)
        {
            string upc = e.EditValue.ToString();
            SharedUtils.HandleOpenUpc(upc);
            // Marking the event handled stops the editor's default link handling after the item
            // has been opened.
            e.Handled = true;
        }
        
        private void riReportName_OpenLink(object sender, OpenLinkEventArgs e)
        {
        		// A single click on a report name runs the report of the focused row.
        		RunSelectedReport();
        }

        private void bbiRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunSelectedReport();
        }
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {

            // The refresh, edit and print buttons apply only to report output, so they are visible
            // only on the results tab.
            var show = e.Page == tpResults ? BarItemVisibility.Always : BarItemVisibility.Never;
            bbiRefresh.Visibility = show;
            editItemsButton.Visibility = show;
            printButton.Visibility = show;

        }
        private void riBatchId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The cell value is cast straight to int to build the batch start arguments.
            UIController.CreatePlugin(new PriceBatchStartArgs((int)e.EditValue), false);
        }
	}
}
