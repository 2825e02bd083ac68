/*
 * Shows imported ads as a master grid, with each ad's scan and billback item counts and, under
 * each ad, its distinct date ranges and its offers as two child levels. RefreshData builds the
 * four queries for either open or completed ads and loads the rows. It attaches each ad's child
 * lists and stores per-store export counts in _counts. The unbound per-store columns added in
 * RestoreUISettings read those counts and colour their cells from them. Toolbar handlers import
 * and archive ad files, shift ad dates, build a price batch with cost adjustments, mark ads
 * completed or reopen them, delete ads and launch a report. Most handlers either reload through
 * RefreshData or patch the focused row in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WELVANIX;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using Dapper;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Biz.Poco;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.Custom.TellaNex.Biz;
using Utils = CydeRex.Custom.TellaNex.Biz.Utils;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Custom.TellaNex
{
    [SmallImage("moneybag")]
    [LargeImage("moneybag_32x32")]
    [Caption("ScanBack Report")]
    [SecurityRole("Item Maintenance")]
    [StartArgsType(typeof(ScanbackAdListStartArgs))]
    public partial class ScanbackAdList : PluginModule
    {
        /// <summary>
        /// Controls built and wired in InitializeComponent. gridView is the grid's main view, and
        /// gvDates and gvGroups are the templates for its "Dates" and "Offers" child levels.
        /// </summary>
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar toolbar;
        private BarButtonItem closeButton;
        private BarButtonItem refreshButton;
        private DevExpress.XtraGrid.GridControl grid;
        private GridView gvDates;
        private GridView gridView;   
        private DevExpress.XtraGrid.Columns.GridColumn colAdName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colImportFileName;
        private RepositoryItemHyperLinkEdit riAdName;
        private BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colAdId;
        private DevExpress.XtraGrid.Columns.GridColumn colAdDate;
        private DevExpress.XtraGrid.Columns.GridColumn colScanbackItemCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMstoreBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn colScanbackCompletedDate;
        private RepositoryItemHyperLinkEdit riMstoreBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn colMstoreBatchCreateDate;
        private BarButtonItem createPriceBatch;
        private BarButtonItem deleteButton;
        private BarButtonItem importButton;
        private BarStaticItem barStaticItem1;
        private BarCheckItem showOpenButton;
        private BarCheckItem showClosedButton;
        private BarButtonItem setCompletedButton;
        private BarButtonItem reopenButton;
        private DevExpress.XtraGrid.Columns.GridColumn colBillbackCount;
        private DevExpress.XtraGrid.Columns.GridColumn colAdItemCount;
        private RepositoryItemDateEdit riDateEdit;
        private BarButtonItem adjustDatesButton;
        private BarButtonItem runReportButton;
        private DevExpress.XtraGrid.Columns.GridColumn gcDatesStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcDatesEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcDatesSnScanCount;
        private GridView gvGroups;
        private DevExpress.XtraGrid.Columns.GridColumn gcGrpCouponRefNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcGrpGroupDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcGrpItemCount;
        private BarEditItem beOfferFilter;
        private RepositoryItemTextEdit riOfferFilter;
        private BarButtonItem biExpandAll;
        private BarButtonItem biCollapseAll;
        private BarStaticItem barStaticItem2;
        private BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gcGrpPaStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcGrpPaEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcGrpAdRetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcVenScanCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcVenBbCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcDatesVenScanCount;
        private Bar barFilterAndView;

        /// <summary>
        /// Holds one export count per ad, record type ("S" or "V") and store. It stays null until
        /// RefreshData first runs, is replaced on every reload, and is read by
        /// gridView_CustomUnboundColumnData whenever the grid asks for a per-store column value.
        /// </summary>
        private List<ExportCountRow> _counts = null;

        /// <summary>
        /// Args is assigned before InitializeComponent, so it is already set by the time any
        /// designer-wired code runs.
        /// </summary>
        public ScanbackAdList(ScanbackAdListStartArgs args)
        {
            Args = args;
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns true whatever args are passed, without looking at them.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            return true;
        }

        /// <summary>
        /// Runs the find filter on gvGroups, the template view for the offers level. It then
        /// expands relation 1 (offers) on every master row so the matching offers are on screen
        /// rather than hidden under collapsed ads.
        /// </summary>
        private void ApplyOfferFilter(string filter)
        {
            gvGroups.ApplyFindFilter(filter);
            SetAllMasterRowExpanded(true, 1);
        }

        /// <summary>
        /// Builds the table for the batch-result report, with nine text columns. Summary messages
        /// are added with one value and so fill only "Message"; warning rows fill all nine columns
        /// from the ad detail row.
        /// </summary>
        private DataTable CreateReportTable()
        {
            var dt = new DataTable();
            dt.Columns.Add("Message", typeof(string));
            dt.Columns.Add("Page #", typeof(string));
            dt.Columns.Add("Block #", typeof(string));
            dt.Columns.Add("UPC", typeof(string));
            dt.Columns.Add("SKU", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Pack", typeof(string));
            dt.Columns.Add("Size/UOM", typeof(string));
            dt.Columns.Add("Ad Retail", typeof(string));
            return dt;
        }

        /// <summary>
        /// Both deletes run in one command text keyed by AdId, detail rows first and then the
        /// header row.
        /// </summary>
        private static void DeleteAd(int adId, SqlConnection cn)
        {
            string sql = @"
DELETE FROM C3AdDetail WHERE AdId = @AdId
DELETE FROM C3AdHeader WHERE AdId = @AdId";
            cn.Execute(sql, new { AdId = adId });
        }


        /// <summary>
        /// Reloads the grid for whichever of Open or Completed is checked. The main query is
        /// filtered by appending a WHERE clause, and the other three queries carry a {x}
        /// placeholder in a join condition that is replaced with the same completed-date test. Four
        /// result sets are read on one connection and joined to the ads in memory. Any offer filter
        /// text is then reapplied.
        /// </summary>
        public void RefreshData()
        {
            using (new CursorChanger())
            {
                // The CTEs count detail rows whose upc exists in Product. Rows with ScanAmount > 0
                // and rows with BillBack > 0 are each split into two record types by a vendor-name
                // pattern; cte3 counts rows with either amount. Each split count is left-joined to
                // the header once per record type and ISNULL turns missing counts into 0. For
                // example, three pattern-matching scan rows plus two other scan rows, one of which
                // also has BillBack, give SnScanCount 3, VenScanCount 2, VenBbCount 1 and
                // AdItemCount 5.
                var sql = @";with cteScan as (
	select
		d.AdId
		,case 
			when d.VendorName like '%zaltevel%' then 'JalbeRa'
			else 'Vendor'
		end as RecType
		,count(RecordId) as ScanbackItemCount
	from
		C3AdDetail d
	inner join Product p on
		p.upc = d.upc
	where
		ScanAmount > 0
	group by
		AdId
		,case 
			when d.VendorName like '%zaltevel%' then 'JalbeRa'
			else 'Vendor'
		end 
)
,cteBb as (
	select
		d.AdId
		,case 
			when d.VendorName like '%zaltevel%' then 'JalbeRa'
			else 'Vendor'
		end as RecType
		,count(d.RecordId) as BillbackItemCount
	from
		C3AdDetail d
	inner join Product p on
		p.upc = d.upc
	where
		BillBack > 0
	group by
		d.AdId
		,case 
			when d.VendorName like '%zaltevel%' then 'JalbeRa'
			else 'Vendor'
		end 
)
,cte3 as (
	select
		AdId
		,count(RecordId) as AdItemCount
	from
		C3AdDetail d
	inner join Product p on
		p.upc = d.upc
	where
		ScanAmount > 0 or BillBack > 0
	group by
		AdId
)
SELECT
	h.AdId
	,h.ImportFilename
	,h.AdName
	,h.AdDate
	,h.StartDate
	,h.EndDate
	,h.MstoreBatchCreateDate
	,isnull(SnScan.ScanbackItemCount, 0) AS SnScanCount
	,isnull(SnBb.BillbackItemCount, 0) AS SnBbCount
	,isnull(VenScan.ScanbackItemCount, 0) AS VenScanCount
	,isnull(VenBb.BillbackItemCount, 0) AS VenBbCount
	,isnull(cte3.AdItemCount, 0) AS AdItemCount 
	,h.ScanbackCompletedDate
	,h.BillbackCompletedDate
	,CASE
		WHEN ISNULL(h.MstoreBatchid,0) <> 0 THEN h.MstoreBatchid
		ELSE NULL
	END AS MstoreBatchid
FROM 
	C3AdHeader h
left outer join cteScan SnScan on
	SnScan.AdId = h.AdId
	and SnScan.RecType = 'JalbeRa'
left outer join cteScan VenScan on
	VenScan.AdId = h.AdId
	and VenScan.RecType = 'Vendor'
left outer join cteBb SnBb on
	SnBb.AdId = h.AdId
	and SnBb.RecType = 'JalbeRa'
left outer join cteBb VenBb on
	VenBb.AdId = h.AdId
	and VenBb.RecType = 'Vendor'
left outer join cte3 on
	cte3.AdId = h.AdId";

                // For each ad, record type ("S" when the vendor name matches the pattern,
                // otherwise "V") and store, counts the detail rows that have an offer submission
                // for that store with the same offer number and upc. Only stores whose
                // SoftwareVersion is not 'HQ' are counted; the cross join pairs every detail row
                // with every store before the submission join narrows it down.
                var exportCountSql = @"select 
	d.AdId
	,case
		when d.VendorName like '%zaltevel%' then 'S'
		else 'V'
	end as RecType
	,s.StoreId
	,count(*) AS ExportCount
from 
	C3AdDetail d
inner join C3AdHeader h on
	h.AdId = d.AdId
	and {x}
cross join 
	StoreConfig sc
inner join C3OfferSubmission s on
	s.OfferNumber = cast(d.CouponRefNumber as int)
	AND s.StoreId = sc.StoreId
	AND s.Upc = d.upc
where 
	sc.SoftwareVersion <> 'HQ'
group by 
	s.StoreId
	,d.AdId
	,case
	when d.VendorName like '%zaltevel%' then 'S'
		else 'V'
	end";

                // cte1 lists each ad's distinct StartDate/EndDate pairs among scan rows, and cte2
                // counts scan rows per pair and record type. The two left joins put the "S" and
                // "V" counts side by side, so a range with rows of only one type has NULL in the
                // other count.
                var sqlGroups = @";with cte1 as 
(
	select distinct
		d.AdId
		,d.StartDate
		,d.EndDate
	from 
		C3AdDetail d
	inner join Product p on
		p.Upc = d.upc
	inner join C3AdHeader h on
		h.AdId = d.AdId
		and {x}
	where
		d.ScanAmount > 0
)
,cte2 as 
(
	select
		d.AdId
		,d.StartDate
		,d.EndDate
		,case
			when d.VendorName like '%zaltevel%' then 'S'
			else 'V'
		end as RecType
		,count(d.RecordId) as ItemCount
	from 
		C3AdDetail d
	inner join Product p on
		p.Upc = d.upc
	inner join C3AdHeader h on
		h.AdId = d.AdId
		and {x}
	where
		d.ScanAmount > 0
	group by
		d.AdId
		,d.StartDate
		,d.EndDate
		,case
			when d.VendorName like '%zaltevel%' then 'S'
			else 'V'
		end 
)
select
	cte1.AdId
	,cte1.StartDate
	,cte1.EndDate
	,sns.ItemCount as SnScanCount
	,vs.ItemCount as VenScanCount
from
	cte1
left outer join cte2 sns on
	sns.AdId = cte1.AdId
	and sns.StartDate = cte1.StartDate
	and sns.EndDate = cte1.EndDate
	and sns.RecType = 'S'
left outer join cte2 vs on
	vs.AdId = cte1.AdId
	and vs.StartDate = cte1.StartDate
	and vs.EndDate = cte1.EndDate
	and vs.RecType = 'V'";


                // Returns one row per ad and offer (CouponRefNumber other than '0') with its
                // description, dates, ad retail text and number of detail rows. These become each
                // ad's Offers child list.
                var sqlOffers = @"select distinct 
	d.AdId
	,d.CouponRefNumber
	,d.GroupDescription 
	,d.StartDate
	,d.EndDate
	,d.AdRetail
	,count(*) as ItemCount 
from 
	C3AdDetail d
inner join C3AdHeader h on
	h.AdId = d.AdId
	and {x}
where 
	d.CouponRefNumber <> '0' 
group by 
	d.AdId
	,d.CouponRefNumber
	,d.GroupDescription 
	,d.StartDate
	,d.EndDate
	,d.AdRetail";

                // The Open and Completed items share GroupIndex 1, so only one is checked. Testing
                // showOpenButton alone picks between the two views, and the same condition goes
                // into all four queries so the counts and child rows match the listed ads.
                if (this.showOpenButton.Checked)
                {
                    // Appending works because the main query ends with the last join, so the WHERE
                    // applies to the outer SELECT over C3AdHeader.
                    sql += " where ScanbackCompletedDate is null";
                    exportCountSql = exportCountSql.Replace("{x}", "ScanbackCompletedDate is null");
                    sqlGroups = sqlGroups.Replace("{x}", "ScanbackCompletedDate is null");
                    sqlOffers = sqlOffers.Replace("{x}", "ScanbackCompletedDate is null");
                }
                else
                {
                    sql += " where scanbackCompletedDate is not null";
                    exportCountSql = exportCountSql.Replace("{x}", "ScanbackCompletedDate is not null");
                    sqlGroups = sqlGroups.Replace("{x}", "ScanbackCompletedDate is not null");
                    sqlOffers = sqlOffers.Replace("{x}", "ScanbackCompletedDate is not null");
                }

                using (SqlConnection cn = NewConnection())
                {
                    // buffered: true makes Dapper materialize the rows as a list. Dates and Offers
                    // set in the loop below are therefore stored on the same objects that become
                    // the grid's data source.
                    var results = cn.Query<AdGridRow>(sql, param: null, transaction: null, buffered: true);
                    var dateData = cn.Query<AdDateRow>(sqlGroups).ToList();
                    var offerData = cn.Query<AdOfferRow>(sqlOffers).ToList();
                    foreach (var row in results)
                    {
                        // Each ad gets its own lists filtered from the full result sets.
                        // Where(...).ToList() yields an empty list rather than null when nothing
                        // matches, which gridView_MasterRowEmpty relies on.
                        row.Dates = dateData.Where(x => x.AdId == row.AdId).ToList();
                        row.Offers = offerData.Where(x => x.AdId == row.AdId).ToList();
                    }

                    // _counts is filled before the data source is assigned, so the first
                    // unbound-column requests made by the rebinding already find this reload's
                    // counts.
                    _counts = cn.Query<ExportCountRow>(exportCountSql).ToList();

                    grid.DataSource = results;
                }
            }

            // Formatting with "{0}" turns a null EditValue into an empty string, so an empty box
            // skips the filter; otherwise the text still in the box is applied to the new rows.
            var offerFilter = string.Format("{0}", this.beOfferFilter.EditValue);
            if (!string.IsNullOrWhiteSpace(offerFilter)) ApplyOfferFilter(offerFilter);
        }

        /// <summary>
        /// With relationIndex -1, each row goes through the two-argument SetMasterRowExpanded; any
        /// other value expands or collapses only that relation (0 dates, 1 offers). Grouping is
        /// switched off in the designer, so row handles run 0 to RowCount-1 with no group rows.
        /// BeginUpdate/EndUpdate sit in try/finally so the view is unlocked even if a call throws.
        /// </summary>
        private void SetAllMasterRowExpanded(bool expanded, int relationIndex = -1)
        {
            try
            {
                this.gridView.BeginUpdate();

                var maxHandles = this.gridView.RowCount;
                for (int i = 0; i < maxHandles; i++)
                {
                    if (!(relationIndex == -1))
                    {
                        this.gridView.SetMasterRowExpandedEx(i, relationIndex, expanded);   
                    }
                    else
                    {
                        this.gridView.SetMasterRowExpanded(i, expanded);
                    }
                }
            }
            finally
            {
                this.gridView.EndUpdate();
            }
        }

        /// <summary>
        /// Writes file as the single entry of a new zip archive at compression level 6. The entry
        /// takes the file's name and last-write time, and its size and CRC-32 are computed from the
        /// file bytes before PutNextEntry.
        /// </summary>
        private void ZipFile(string file, string zipFile)
        {
            var f = new FileInfo(file);
            var z = new FileInfo(zipFile);
            // Avoids overwriting an existing archive by inserting "^" and a letter before the
            // extension, starting at 0x41 ('A') and moving up while the name is taken. For
            // example, if "ad.xml.zip" exists the method tries "ad.xml^A.zip", then
            // "ad.xml^B.zip", and so on.
            if (File.Exists(zipFile))
            {
                var tryAgain = true;
                var x = 0x41;
                do
                {
                    var newZipFile = string.Format("{0}^{1}{2}", Path.GetFileNameWithoutExtension(z.Name), (char)x, z.Extension);
                    zipFile = Path.Combine(z.DirectoryName, newZipFile);
                    tryAgain = File.Exists(zipFile);
                    x++;
                } while (tryAgain);
            }
            using (var s = new ZipOutputStream(File.Create(zipFile)))
            {
                s.SetLevel(6);
                using (var sr = File.OpenRead(file))
                {
                    // The whole file is read into one buffer because the same bytes feed both the
                    // CRC and the write into the entry.
                    var buffer = new byte[sr.Length];

                    sr.Read(buffer, 0, buffer.Length);

                    ZipEntry entry = new ZipEntry(f.Name);
                    entry.DateTime = f.LastWriteTime;
                    entry.Size = sr.Length;
                    sr.Close();

                    var crc = new Crc32();
                    crc.Reset();
                    crc.Update(buffer);

                    entry.Crc = crc.Value;
                    s.PutNextEntry(entry);

                    s.Write(buffer, 0, buffer.Length);
                    s.Finish();
                    s.Close();
                }
            }
        }

        /// <summary>
        /// Reloads every time the module gains focus, so changes made in other modules show up on
        /// return.
        /// </summary>
        private void ScanbackAdList_Enter(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void ScanbackAdList_Load(object sender, EventArgs e)
        {
            // Chain stores get a caption without the cost-adjustment wording, since
            // createPriceBatch_ItemClick skips adjustments for them. The button stays enabled only
            // if full batch control is turned on.
            if (Settings.Licensing.StoreType == CydeRex.StoreType.ChainStore)
            {
                createPriceBatch.Caption = "Create Price Batch";
                if (!Settings.ChainStore.PriceBatch_FullBatchControl)
                    createPriceBatch.Enabled = false;
            }
        }

        /// <summary>
        /// Adds two unbound integer columns per store, named "StoreExported_S_&lt;id&gt;" and
        /// "StoreExported_V_&lt;id&gt;"; store 3, for example, gets "3-SN Export Count" and
        /// "3-Vendor Export Count". The "_S_"/"_V_" part of the name and the StoreId in Tag are how
        /// gridView_CustomUnboundColumnData and gridView_RowCellStyle recognise these columns.
        /// Setting VisibleIndex to the column count places each new column at the end.
        /// </summary>
        private void ScanbackAdList_RestoreUISettings(object sender, EventArgs e)
        {
            this.gridView.ClearSelection();
            this.gridView.SelectRow(this.gridView.FocusedRowHandle);
            var ss = new StoreService();
            var stores = ss.GetStorePocos();
            foreach (var s in stores)
            {
                var fieldName = string.Format("StoreExported_S_{0:g4}", s.StoreId);
                var colName = string.Format("col{0}", fieldName);
                var newCol = gridView.Columns.AddField(fieldName);
                newCol.Caption = string.Format("{0:g0}-SN Export Count", s.StoreId);
                newCol.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
                newCol.AppearanceHeader.TextOptions.Trimming = Trimming.None;
                newCol.AppearanceHeader.Options.UseTextOptions = true;
                newCol.Tag = s.StoreId;
                newCol.Width = 50;
                newCol.UnboundType = UnboundColumnType.Integer;
                newCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                newCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                newCol.OptionsColumn.AllowEdit = false;
                newCol.OptionsFilter.AllowFilter = false;
                newCol.VisibleIndex = this.gridView.Columns.Count;

                fieldName = string.Format("StoreExported_V_{0:g4}", s.StoreId);
                colName = string.Format("col{0}", fieldName);
                newCol = gridView.Columns.AddField(fieldName);
                newCol.Caption = string.Format("{0:g0}-Vendor Export Count", s.StoreId);
                newCol.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
                newCol.AppearanceHeader.TextOptions.Trimming = Trimming.None;
                newCol.AppearanceHeader.Options.UseTextOptions = true;
                newCol.Tag = s.StoreId;
                newCol.Width = 50;
                newCol.UnboundType = UnboundColumnType.Integer;
                newCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                newCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                newCol.OptionsColumn.AllowEdit = false;
                newCol.OptionsFilter.AllowFilter = false;
                newCol.VisibleIndex = this.gridView.Columns.Count;
            }
        }

        /// <summary>
        /// Needs a focused data row. Header dates are stored as text and parsed into the dialog.
        /// When the dialog moves the ad by a non-zero number of days, the header gets the new dates
        /// as MM/dd/yyyy text, and every detail row's dates are shifted by the same number of days
        /// and written back in style 101 (mm/dd/yyyy). With a move of 7, for example, each detail
        /// start and end lands seven days later.
        /// </summary>
        private void adjustDatesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) return;

            int adId = (int)this.gridView.GetFocusedRowCellValue(this.colAdId);

            using (SqlConnection cn = Utils.NewConnection(ConnectionType.Dw))
            {
                var h = cn.Query<C3AdHeaderPoco>("SELECT * FROM C3AdHeader WHERE AdId = @AdId", new { AdId = adId }).FirstOrDefault();
                if (h == null) return;

                var f = new AdjustAdDatesForm(DateTime.Parse(h.AdDate), DateTime.Parse(h.StartDate), DateTime.Parse(h.EndDate));
                var result = f.ShowDialog();
                if (result == DialogResult.Cancel) return;
                if (f.DaysMovedBy != 0)
                {
                    string startDate = string.Format("{0:MM/dd/yyyy}", f.StartDate);
                    string endDate = string.Format("{0:MM/dd/yyyy}", f.EndDate);
                    cn.Execute("UPDATE C3AdHeader SET StartDate = @startDate, EndDate = @EndDate WHERE AdId = @AdId", new { AdId = adId, startDate, EndDate = endDate });
                    cn.Execute("UPDATE C3AdDetail SET StartDate = CONVERT(VARCHAR,DATEADD(DD, @Days, StartDate),101) ,EndDate = CONVERT(VARCHAR,DATEADD(DD, @Days, EndDate),101) WHERE AdId = @AdId", new { AdId = adId, Days = f.DaysMovedBy });
                    // The focused row is patched in place rather than reloaded, so the grid shows
                    // the new header dates straight away.
                    gridView.SetFocusedRowCellValue(colStartDate, startDate);
                    gridView.SetFocusedRowCellValue(colEndDate, endDate);
                }
            }
        }

        /// <summary>
        /// Passing -1 uses the overload without a relation index for every row.
        /// </summary>
        private void biCollapseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetAllMasterRowExpanded(false, -1);
        }

        private void biExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetAllMasterRowExpanded(true, -1);
        }

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds a price batch from the focused ad's detail rows and, outside chain stores, cost
        /// adjustments for rows with a scan amount. The batch id and create time are then stored on
        /// the ad, and a report of results and skipped rows opens. The header is re-read, not taken
        /// from the grid, so the current batch id decides between re-creating and creating.
        /// </summary>
        private void createPriceBatch_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridView.FocusedRowHandle < 0) return;

            int adId = (int)gridView.GetFocusedRowCellValue(this.colAdId);

            using (var a = Utils.NewAdapter())
            using (var cn = Utils.NewConnection(ConnectionType.Dw))
            {
                var ad = cn.Query<C3AdHeaderPoco>("SELECT * FROM C3AdHeader WHERE AdId = @AdId", new { AdId = adId }).FirstOrDefault();
                if (ad == null) return;

                var batchService = new ProductBatchService();
                var productService = new ProductService();

                List<string> resultMsgs = new List<string>();
                Dictionary<int, ImportWarning> warnings = new Dictionary<int, ImportWarning>();
                int newBatchID = 0;


                // When the ad already points at a batch that exists, the user must confirm. That
                // batch's detail rows and the cost adjustments carrying its id are then deleted
                // directly (deletes before updates, per CommitOrder), and the same batch id is
                // refilled below.
                if (ad.MstoreBatchid > 0)
                {
                    ProductBatchHeaderEntity existing = batchService.GetByBatchId(ad.MstoreBatchid);
                    if (!existing.IsNew)
                    {
                        DialogResult recreate = Messenger.AskOkCancel(string.Format("A price batch ({0:n0}) has already been created for this ad.  Do you want to re-create the price batch and cost adjustments?  Any existing edits to the batch will be lost and cost adjustments linked to the batch will be removed.", ad.MstoreBatchid), ParentForm);
                        if (recreate == DialogResult.Cancel) return;

                        UnitOfWork2 unitOfWork = new UnitOfWork2();
                        IRelationPredicateBucket productbatchdetailbucket = new RelationPredicateBucket();
                        IPredicateExpression productbatchdetailpredicates = new PredicateExpression();
                        productbatchdetailpredicates.Add(ProductBatchDetailFields.BatchId == ad.MstoreBatchid);
                        productbatchdetailbucket.PredicateExpression.Add(productbatchdetailpredicates);
                        unitOfWork.AddDeleteEntitiesDirectlyCall(typeof(ProductBatchDetailEntity), productbatchdetailbucket);

                        IRelationPredicateBucket productcostadjustmentbucket = new RelationPredicateBucket();
                        IPredicateExpression productcostadjustmentpredicates = new PredicateExpression();
                        productcostadjustmentpredicates.Add(ProductCostAdjustmentFields.BatchId == ad.MstoreBatchid);
                        productcostadjustmentbucket.PredicateExpression.Add(productcostadjustmentpredicates);
                        unitOfWork.AddDeleteEntitiesDirectlyCall(typeof(ProductCostAdjustmentEntity), productcostadjustmentbucket);

                        var sequense = new[] { UnitOfWorkBlockType.DeletesPerformedDirectly, UnitOfWorkBlockType.UpdatesPerformedDirectly };
                        unitOfWork.CommitOrder = new List<UnitOfWorkBlockType>(sequense);

                        batchService.SaveUnitOfWork(unitOfWork, this.Name);

                        newBatchID = ad.MstoreBatchid;
                    }
                    else
                    {
                        // When the stored batch id no longer exists, the ad's batch id and create
                        // date are cleared and the list is reloaded; nothing else is built on this
                        // click.
                        Messenger.Show(string.Format("Price batch {0:n0} was not found, and this value will be removed from the ad.", ad.MstoreBatchid), ParentForm);
                        cn.Execute("UPDATE C3AdHeader SET MstoreBatchid = null, MstoreBatchCreateDate = NULL WHERE AdId = @AdId", new { AdId = adId});
                        RefreshData();
                        return;
                    }
                }
                else
                {
                    // Ad dates that do not parse default to today, so the new-batch dialog always
                    // opens with valid dates. The batch is created under the current user with the
                    // source text "ScanBack".
                    DateTime ds;
                    bool success = DateTime.TryParse(ad.StartDate, out ds);
                    if (!success) ds = DateTime.Today;
                    DateTime de;
                    success = DateTime.TryParse(ad.EndDate, out de);
                    if (!success) de = DateTime.Today;
                    using (var f = new NewPriceBatchForm(ds,de, ad.AdName))
                    {
                        var result = f.ShowDialog(ParentForm);
                        if (result == DialogResult.Cancel) return;

                        var currentUserName = UIController.CurrentPrincipal.Identity.Name;
                        newBatchID = batchService.CreateBatch(f.BatchDescription, currentUserName, "ScanBack", f.ProductBatchTypeId, f.StartDate, f.EndDate, f.Stores);
                    }
                }

                var currentScanbackAd = new List<string>();
                var hasBadCA = false;

                using (new CursorChanger())
                {
                    using (IProgressReporter pr = CreateProgressReporter("Creating price batch and cost adjustments...", ""))
                    {

                        // The batch is loaded after any deletes above, so on a re-create its
                        // detail list starts without the rows just removed.
                        var batch = batchService.GetByBatchId(newBatchID, true);

                        // storeID picks which store's normal price the free-item formats read. HQ
                        // installs use the first store attached to the batch; other installs use
                        // their own store number.
                        short storeID = Settings.Shared.StoreNumber;
                        if (Settings.Licensing.StoreType == CydeRex.StoreType.ChainHq) storeID = batch.ProductBatchStore[0].StoreId;
                        var batchCreateTime = DateTime.Now;

                        int itemIndex = 0;

                        Dictionary<int, List<ProductCostAdjustmentPoco>> pcaData = new Dictionary<int, List<ProductCostAdjustmentPoco>>();
                        
                        var c3Items = cn.Query<C3AdDetailPoco>("SELECT * FROM C3AdDetail WHERE AdId = @AdId", new { AdId = adId }).ToList();

                        foreach (var ci in c3Items)
                        {
                            itemIndex++;
                            // Rows with a blank upc are skipped without a warning and also get no
                            // cost adjustment.
                            string upc = ci.upc.Trim();
                            if (string.IsNullOrEmpty(upc)) continue;
                            pr.SetMsg2(string.Format("{0} {1:n0}/{2:n0}", upc, itemIndex, c3Items.Count));
                            upc = StringUtils.ExpandUpc(upc);
                            ProductEntity product = productService.GetProductByUpc(upc);
                            // Unknown products and repeated upcs become numbered warnings (keys 1,
                            // 2, 3…) and the row is skipped. The duplicate check searches the
                            // batch detail collection, which includes rows added earlier in this
                            // loop.
                            if (product.IsNew)
                            {
                                warnings.Add(warnings.Count + 1, new ImportWarning("Upc not on file.", ci));
                                continue;
                            }
                            List<int> existing = batch.ProductBatchDetail.FindMatches(new PredicateExpression(ProductBatchDetailFields.Upc == upc));
                            if (existing.Count > 0)
                            {
                                warnings.Add(warnings.Count + 1, new ImportWarning("Upc appears in the ad more than once.", ci));
                                continue;
                            }

                            // AdRetail is split on spaces: the first token selects the price
                            // format, the second is its value and the optional third carries a
                            // limit. For example, "AdRetail 3.99" gives method "A", deal qty 1 and
                            // special price 3.99. "BuyXfor$Y 2/5.00" gives method "B", deal qty 2
                            // and special price 5.00.
                            var payloadParts = ci.AdRetail.Split(' ');
                            string priceDesc = string.Empty;
                            priceDesc = payloadParts[0];

                            string arg1 = string.Empty;
                            if (payloadParts.Length > 1) arg1 = payloadParts[1];

                            string arg2 = string.Empty;
                            if (payloadParts.Length > 2) arg2 = payloadParts[2];

                            string priceMethod = string.Empty;
                            short promoQty = 0;
                            decimal promoPrice = 0.0m;
                            short priceGroup = 0;
                            decimal specialPrice = 0.0m;
                            string couponUpc = string.Empty;
                            int promoCode = 0;
                            var dataOK = false;

                            switch (priceDesc)
                            {
                                case "AdRetail":
                                case "AdRetailSave":
                                case "YouPayFractionOff":
                                case "YouPayPercentOff":
                                    if (!StringUtils.IsNumericWithDecimal(arg1))
                                    {
                                        warnings.Add(warnings.Count + 1, new ImportWarning("Non-numeric AdRetail not recognized", ci));
                                        break;
                                    }
                                    priceMethod = "A";
                                    promoQty = 1;
                                    promoPrice = 0;
                                    specialPrice = decimal.Parse(arg1);
                                    dataOK = true;
                                    break;
                                case "BuyXfor$Y":
                                case "BuyXfor$YSave":
                                    var multiParts = arg1.Split('/');
                                    var error = false;
                                    if (!(multiParts.Length >= 2
                                            && StringUtils.IsNumericWithDecimal(multiParts[0])
                                            && StringUtils.IsNumericWithDecimal(multiParts[1])
                                            ))
                                        error = true;
                                    if (error)
                                    {
                                        warnings.Add(warnings.Count + 1, new ImportWarning("Unrecognized price format", ci));
                                        break;
                                    }
                                    priceMethod = "B";
                                    promoQty = short.Parse(multiParts[0]);
                                    specialPrice = decimal.Parse(multiParts[1]);
                                    promoPrice = 0;
                                    // The multi-price group comes from the two characters at index
                                    // 4 of the expanded upc, not from any value in the ad row.
                                    priceGroup = short.Parse(upc.Substring(4, 2)); //override price group in upc
                                    dataOK = true;
                                    break;
                                case "BuyXGetYFree":
                                case "BuyXGetYFreeSave":
                                case "BuyXGetYFreeLimit":
                                case "BuyXGetYFreeLimitSave":
                                    // Free-item formats need the product's normal ("N") price for
                                    // storeID; both the special and the deal price are set to it,
                                    // with deal qty 2 and method "C". Arg1 must still hold two
                                    // numeric parts split by "/".
                                    var pp = productService.GetProductPriceEntity(upc, "N", storeID);
                                    if (pp.IsNew)
                                    {
                                        warnings.Add(warnings.Count + 1, new ImportWarning("Normal price not found", ci));
                                        break;
                                    }
                                    string[] multiParts2 = arg1.Split('/');
                                    var error2 = false;
                                    if (!(multiParts2.Length >= 2
                                            && StringUtils.IsNumericWithDecimal(multiParts2[0])
                                            && StringUtils.IsNumericWithDecimal(multiParts2[1])
                                            ))
                                        error2 = true;
                                    if (error2)
                                    {
                                        warnings.Add(warnings.Count + 1, new ImportWarning("Unrecognized price format", ci));
                                        break;
                                    }
                                    priceMethod = "C";
                                    specialPrice = pp.Price;
                                    promoPrice = pp.Price;
                                    promoQty = 2;
                                    priceGroup = short.Parse(upc.Substring(4, 2)); //override price group in upc
                                    // For "Limit" formats, the third token without "Limit" must
                                    // parse to a positive short; for example "Limit4" gives method
                                    // "E" and deal qty 4. Any other value leaves method "C".
                                    if (priceDesc.Contains("Limit"))
                                    {
                                        var limitPart = arg2.Replace("Limit", "");
                                        short limit = 0;
                                        var success = short.TryParse(limitPart, out limit);
                                        if (success && limit > 0)
                                        {
                                            priceMethod = "E";
                                            promoQty = limit;
                                        }
                                    }
                                    dataOK = true;
                                    break;
                                default:
                                    warnings.Add(warnings.Count + 1, new ImportWarning("Unrecognized price format", ci));
                                    break;
                            }

                            // Only rows whose price format was recognised become batch detail
                            // rows; rows that fell into a warning case are left out of the batch.
                            if (dataOK)
                            {
                                var pbd = batch.ProductBatchDetail.AddNew();
                                pbd.Upc = upc;
                                pbd.BatchPriceMethod = priceMethod;
                                pbd.BatchDealQty = promoQty;
                                pbd.BatchMultiPriceGroup = priceGroup;
                                pbd.BatchSpecialPrice = specialPrice;
                                pbd.BatchDealPrice = promoPrice;
                                if (couponUpc != string.Empty) pbd.CouponUpc = couponUpc;
                                if (promoCode > 0) pbd.PromoCode = promoCode;
                                batch.ProductBatchDetail.Add(pbd);
                            }


                            if (!dataOK) continue;

                            // Cost adjustments are gathered only for batched rows with a non-zero
                            // scan amount. They are grouped by CouponRefNumber parsed as an
                            // integer, so rows sharing an offer number share a group code.
                            if (ci.ScanAmount == 0.0m) continue;

                            var pca = new ProductCostAdjustmentPoco();
                            pca.GroupCode = int.Parse(ci.CouponRefNumber);
                            pca.Upc = upc;
                            pca.Amount = ci.ScanAmount;
                            // The detail dates go through MM/dd/yyyy text and are parsed back into
                            // DateTime values.
                            pca.StartDate = DateTime.Parse(string.Format("{0:MM/dd/yyyy}", ci.StartDate));
                            pca.EndDate = DateTime.Parse(string.Format("{0:MM/dd/yyyy}", ci.EndDate));

                            if (pcaData.ContainsKey(pca.GroupCode))
                                pcaData[pca.GroupCode].Add(pca);
                            else
                                pcaData.Add(pca.GroupCode, new List<ProductCostAdjustmentPoco>() { pca });
                        }

                        var caService = new CostAdjustmentTypeMasterService();

                        // Adjustments are skipped for chain stores, or when the configured cost
                        // adjustment type is not found. In both cases hasBadCA hides the
                        // adjustment lines from the result report and a message explains the skip.
                        var ca = caService.GetByCostAdjustmentType(Settings.TellaNex.Scanback_Default_CostAdjustment_Type);
                        if (Settings.Licensing.StoreType == CydeRex.StoreType.ChainStore)
                        {
                            hasBadCA = true;
                            resultMsgs.Add("Cost Adjustments must be created at HQ.  Adjustments Skipped.");
                        }
                        else if (ca.IsNew)
                        {
                            hasBadCA = true;
                            resultMsgs.Add(string.Format("Cost Adjustment Type '{0}' could not be found.  Adjustments not created.", Settings.TellaNex.Scanback_Default_CostAdjustment_Type));
                        }
                        else
                        {
                            var createDate = DateTime.Now;
                            string sqlCA = @"
INSERT INTO ProductCostAdjustment
           (Upc
           ,StartDate
           ,EndDate
           ,Amount
           ,InflationFactor
           ,CostAdjustmentType
           ,GroupCode
           ,CreateDateTime
           ,BatchId)
     VALUES
           (@Upc
           ,@StartDate
           ,@EndDate
           ,@Amount
           ,@InflationFactor
           ,@CostAdjustmentType
           ,@GroupCode
           ,@CreateDateTime
           ,@BatchId)";


                            // Each group adds a header line, then each item takes the batch id,
                            // one shared create time, and the type's code and inflation factor. An
                            // item is inserted only when no adjustment already exists with the
                            // same upc, type and group code. Existing ones are listed as
                            // "[Existing]" and not counted. On a re-create, the adjustments linked
                            // to this batch were deleted earlier, so only those from other batches
                            // count as existing.
                            foreach (int k in pcaData.Keys)
                            {
                                var list = pcaData[k];

                                currentScanbackAd.Add(string.Format("\tGroupCode [Offer #]: {0:g0}", k));

                                var caCount = 0;
                                foreach (var item in list)
                                {
                                    item.BatchId = newBatchID;
                                    item.CreateDateTime = createDate;
                                    item.CostAdjustmentType = ca.CostAdjustmentType;
                                    item.InflationFactor = ca.InflationFactor;
                                    var current = cn.Query<ProductCostAdjustmentPoco>("SELECT * FROM ProductCostAdjustment WHERE Upc = @Upc AND CostAdjustmentType = @CostAdjustmentType AND GroupCode = @GroupCode", item).FirstOrDefault();
                                    if (current == null)
                                    {
                                        cn.Execute(sqlCA, item);
                                        caCount++;
                                    }
                                    else
                                    {
                                        currentScanbackAd.Add(string.Format("\t\t[Existing] Upc:{0}, Amount:{1:n2}, Dates: {2:ddd MM/dd/yyyy} - {3:ddd MM/dd/yyyy}", StringUtils.FormatUpc(current.Upc), current.Amount, current.StartDate, current.EndDate));
                                    }

                                }
                                currentScanbackAd.Add(string.Format("\t\t{0:n0} items", caCount));
                            }
                        }
                            // The batch is saved and the ad updated whatever happened to the cost
                            // adjustments. The new batch id and create time are also written into
                            // the focused row so the grid needs no reload.
                            pr.SetMsg2("saving batch... (this can take a few minutes)");
                            batchService.SaveEntity(batch, false, true);

                            pr.SetMsg2("updating ad with batchid");
                            var postDate = DateTime.Now;
                            cn.Execute("UPDATE C3AdHeader SET MstoreBatchid = @BatchId, MstoreBatchCreateDate = @BatchCreateDate WHERE AdId = @AdId", new { AdId = adId, BatchId = newBatchID, BatchCreateDate = postDate });

                            gridView.SetFocusedRowCellValue(colMstoreBatchId, newBatchID);
                            gridView.SetFocusedRowCellValue(colMstoreBatchCreateDate, postDate);
                    }
                }

                // The batch is reloaded after saving so the report shows its stored id,
                // description and detail count.
                var createdBatch = batchService.GetByBatchId(newBatchID, true);

                resultMsgs.Add(string.Format("Price Batch Id: {0:n0}", createdBatch.BatchId));
                resultMsgs.Add(string.Format("Price Batch Description: {0:n0}", createdBatch.Description));
                resultMsgs.Add(string.Format("Item Count: {0:n0} ", createdBatch.ProductBatchDetail.Count));
                if (!hasBadCA)
                {
                    resultMsgs.Add("Product Cost Adjustments:");
                    foreach (var msg in currentScanbackAd)
                    {
                        resultMsgs.Add(msg);
                    }
                }
                resultMsgs.Add(string.Format("Error Count: {0:n0} ", warnings.Count));

                if (warnings.Count > 0)
                {
                    var mm = Settings.Licensing.StoreType == CydeRex.StoreType.ChainStore ? "***NOTE:  The following items have not been batched" : "***NOTE:  The following items have not been batched nor had cost adjustments automatically generated";
                    resultMsgs.Add(mm);
                }

                // resultMsgs already holds the batch lines at this point, so the result report is
                // always produced.
                if (resultMsgs.Count > 0 || warnings.Count > 0)
                {
                    // Summary messages come first, then a blank row, then one row per warning with
                    // the detail row's page, block, upc, item code, description, pack, size and ad
                    // retail.
                    var dt = CreateReportTable();
                    foreach (var m in resultMsgs)
                        dt.Rows.Add(m);

                    dt.Rows.Add("");

                    foreach (int k in warnings.Keys)
                    {
                        var warning = warnings[k];
                        dt.Rows.Add(warning.Message, warning.Entity.PageNumber, warning.Entity.BlockNumber, warning.Entity.upc, warning.Entity.itemcode, warning.Entity.Description, warning.Entity.pack, warning.Entity.Size, warning.Entity.AdRetail);
                    }

                    var gra = new GenericReportArgs("Scanback Batch Create Results", dt);
                    gra.IsLandscape = true;

                    UIController.CreatePlugin(gra);
                }
            }
        }

        /// <summary>
        /// With several rows selected, one confirmation covers all of them and each AdId is read
        /// from its selected handle. With one row, the focused row's AdId is used. Cancelling
        /// either prompt returns before the view changes; otherwise the deleted rows are removed
        /// from the view without a reload.
        /// </summary>
        private void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.SelectedRowsCount == 0) return;
            if (gridView.SelectedRowsCount > 1)
            {
                var dr = Messenger.AskOkCancel(string.Format("Delete {0:n0} ads?", gridView.SelectedRowsCount), ParentForm);
                if (dr != DialogResult.OK) return;
                using (IProgressReporter pr = CreateProgressReporter("Deleting...", ""))
                {
                    using (SqlConnection cn = Utils.NewConnection(ConnectionType.Dw))
                    {
                        var adIds = this.gridView.GetSelectedRows();
                        for (int i = 0; i < adIds.Length; i++)
                        {
                            int adId = (int)this.gridView.GetRowCellValue(adIds[i], "AdId");
                            pr.SetMsg2(string.Format("{0:n0}", adId));
                            DeleteAd(adId, cn);
                        }
                    }
                }
            }
            else
            {
                using (new CursorChanger())
                {
                    int adId = (int)gridView.GetRowCellValue(gridView.FocusedRowHandle, "AdId");
                    DialogResult dr = Messenger.AskOkCancel(string.Format("Delete ad {0:n0}?", adId), ParentForm);
                    if (dr != DialogResult.OK) return;

                    using (IProgressReporter pr = CreateProgressReporter("Deleting...", string.Format("{0:n0}",adId)))
                    {
                        using (SqlConnection cn = Utils.NewConnection(ConnectionType.Dw))
                        {
                            DeleteAd(adId, cn);
                        }
                    }
                }
            }

            gridView.DeleteSelectedRows();
        }

        /// <summary>
        /// Supplies the per-store export counts. The AdId comes from the list-source row and the
        /// store id from the column Tag, and the field name picks record type "S" or "V". A match
        /// in _counts sets the value; otherwise e.Value is left alone and the cell is blank. For
        /// example, a row for ad 10, "S", store 3 and count 42 fills StoreExported_S_3 on ad 10
        /// with 42.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                var adId = (int)this.gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, this.colAdId);
                var storeId = (Int16)e.Column.Tag;
                if (e.Column.FieldName.Contains("_S_"))
                {
                    var row = _counts.Where(x => x.AdId == adId && x.RecType == "S" && x.StoreId == storeId).SingleOrDefault();
                    if (row != null) e.Value = row.ExportCount;
                }
                else if (e.Column.FieldName.Contains("_V_"))
                {
                    var row = _counts.Where(x => x.AdId == adId && x.RecType == "V" && x.StoreId == storeId).SingleOrDefault();
                    if (row != null) e.Value = row.ExportCount;
                }
            }
        }

        private void gridView_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every ad has two child relations: index 0 is served from Dates and index 1 from
            // Offers by the handlers below.
            e.RelationCount = 2;
        }

        /// <summary>
        /// A row that is not an AdGridRow counts as empty. Otherwise a relation is empty when its
        /// list has no items, so no expand button is drawn for an ad without date ranges or offers.
        /// </summary>
        private void gridView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            var r = this.gridView.GetRow(e.RowHandle) as AdGridRow;
            if (r == null) e.IsEmpty = true;
            else
            {
                switch (e.RelationIndex)
                {
                    case 0:
                        e.IsEmpty = r.Dates.Count == 0;
                        break;
                    case 1:
                        e.IsEmpty = r.Offers.Count == 0;
                        break;
                }

            }
        }

        /// <summary>
        /// Hands the grid the lists RefreshData attached to the ad; relation 0 gets Dates and
        /// relation 1 gets Offers.
        /// </summary>
        private void gridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            var r = this.gridView.GetRow(e.RowHandle) as AdGridRow;
            if (r != null)
            {
                switch (e.RelationIndex)
                {
                    case 0:
                        e.ChildList = r.Dates;
                        break;
                    case 1:
                        e.ChildList = r.Offers;
                        break;
                }
            }
        }

        /// <summary>
        /// Negative handles are skipped because they are not data rows. Start and end date cells
        /// turn red when the ad date and start date differ by at least a whole day.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;

            if (e.Column == this.colStartDate || e.Column == this.colEndDate)
            {
                var adDate = DateTime.Parse(this.gridView.GetRowCellValue(e.RowHandle, this.colAdDate).ToString());
                var startDate = DateTime.Parse(this.gridView.GetRowCellValue(e.RowHandle, this.colStartDate).ToString());

                if (adDate.Subtract(startDate).Days != 0) e.Appearance.ForeColor = Color.Red;
            }
            else
            {
                // SN export cells turn green with white text when the count equals the ad's
                // SnScanCount, and light green when it is larger. Vendor cells turn thistle when
                // the count equals VenScanCount. For example, with SnScanCount 40, an export count
                // of 40 is green, 45 is light green and 30 keeps the default. Blank cells (null)
                // never match.
                if (e.Column.FieldName.Contains("_S_"))
                {
                    var r = this.gridView.GetRow(e.RowHandle) as AdGridRow;
                    if (r == null)
                        return;
                    if (e.CellValue != null && (int)e.CellValue == r.SnScanCount)
                    {
                        e.Appearance.BackColor = Color.Green;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if (e.CellValue != null && (int)e.CellValue > r.SnScanCount)
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
                if (e.Column.FieldName.Contains("_V_"))
                {
                    var r = this.gridView.GetRow(e.RowHandle) as AdGridRow;
                    if (r == null)
                        return;
                    if (e.CellValue != null && (int)e.CellValue == r.VenScanCount)
                    {
                        e.Appearance.BackColor = Color.Thistle;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }

        private void importButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.openFileDialog1.InitialDirectory = Settings.TellaNex.HostFeed_C3Ad_Input_Path;
            this.openFileDialog1.FileName = "*.xml";
            this.openFileDialog1.FilterIndex = 0;

            DialogResult dr = this.openFileDialog1.ShowDialog(this.ParentForm);
            if (dr != DialogResult.OK) return;

            using (new CursorChanger())
            {
                for (int i = 0; i < openFileDialog1.FileNames.Length; i++)
                {
                    var file = new FileInfo(openFileDialog1.FileNames[i]);
                    var ad = new C3AdImport();
                    var r = ad.ImportFile(file);
                    if (!r.Successful)
                    {
                        Messenger.Show(r.MessagesToString(), this.ParentForm);
                    }
                    else
                    {
                        if (Path.GetExtension(file.FullName).ToLower() != ".zip")
                        {
                            var archiveFolder = Path.Combine(ad.ImportPath, "archive");
                            if (!(Directory.Exists(archiveFolder)))
                            {
                                Directory.CreateDirectory(archiveFolder);
                            }

                            var zipFile = Path.Combine(archiveFolder, string.Format("{0}.zip", file.Name));
                            ZipFile(file.FullName, zipFile);
                            File.Delete(file.FullName);
                        }
                    }
                }
            }
            RefreshData();
        }

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Clears ScanbackCompletedDate for the selected ads, after one confirmation for many or a
        /// per-ad prompt for the focused one. The reload then drops them from the Completed view,
        /// since RefreshData filters on that column.
        /// </summary>
        private void reopenButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.SelectedRowsCount == 0) return;
            if (gridView.SelectedRowsCount > 1)
            {
                var dr = Messenger.AskOkCancel(string.Format("Re-Open {0:n0} ads?", gridView.SelectedRowsCount), ParentForm);
                if (dr != DialogResult.OK) return;
                using (IProgressReporter pr = CreateProgressReporter("Updating...", ""))
                {
                    using (SqlConnection cn = Utils.NewConnection(ConnectionType.Dw))
                    {
                        var adIds = this.gridView.GetSelectedRows();
                        for (int i = 0; i < adIds.Length; i++)
                        {
                            int adId = (int)this.gridView.GetRowCellValue(adIds[i], "AdId");
                            cn.Execute("UPDATE C3AdHeader SET ScanbackCompletedDate = NULL WHERE AdId = @AdId", new { AdId = adId });
                        }
                    }
                }
            }
            else
            {
                using (new CursorChanger())
                {
                    int adId = (int)this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "AdId");
                    DialogResult dr = Messenger.AskOkCancel(string.Format("Re-Open ad {0:n0}?", adId), ParentForm);
                    if (dr != DialogResult.OK) return;

                    using (IProgressReporter pr = CreateProgressReporter("Updating...", string.Format("{0:n0}", adId)))
                    {
                        using (SqlConnection cn = Utils.NewConnection(ConnectionType.Dw))
                        {
                            cn.Execute("UPDATE C3AdHeader SET ScanbackCompletedDate = NULL WHERE AdId = @AdId", new { AdId = adId });
                        }
                    }
                }
            }
            RefreshData();
        }

        /// <summary>
        /// Opens the ad module for the focused row's AdId; the link edit is single-click, so one
        /// click on the ad name is enough.
        /// </summary>
        private void riAdName_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) return;
            int adId = (int)gridView.GetFocusedRowCellValue(this.colAdId);
            C3AdStartArgs args = new C3AdStartArgs(adId);
            UIController.CreatePlugin(args);
        }

        private void riMstoreBatchId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Ads without a batch carry NULL, because the main query maps 0 to NULL, so the click
            // does nothing for them.
            if (e.EditValue == null || e.EditValue == DBNull.Value) return;
            int batchid = (int)e.EditValue;
            var args = new CydeRex.Shared.Args.PriceBatchStartArgs(batchid);
            UIController.CreatePlugin(args);
            return;
        }

        private void riOfferFilter_EditValueChanged(object sender, EventArgs e)
        {
            // The text is read from the editor that raised the event, after the 50 ms change delay
            // set in the designer.
            var filter = (sender as TextEdit).Text;
            ApplyOfferFilter(filter);
        }

        private void runReportButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var cn = Utils.NewConnection(ConnectionType.Dw))
            {
                // Gathers offers from open ads whose end date is before today (time removed
                // through style 101), whose scan amount is non-zero and whose delete flag is 0 or
                // NULL. One row is kept per offer and date range, and the second SELECT lists them
                // by end date, latest first.
                var sql = @"
SELECT 
	CAST(cd.CouponRefNumber AS INT) AS OfferNumber
	,cd.StartDate AS OfferStart
	,cd.EndDate AS OfferEnd
INTO #adDates
FROM C3AdDetail cd
INNER JOIN C3AdHeader ch ON
	ch.AdId = cd.AdId
	AND ch.ScanbackCompletedDate IS NULL
WHERE 
    CAST(cd.EndDate AS DATETIME) < CAST(CONVERT(VARCHAR,GETDATE(),101) AS DATETIME)
    AND cd.ScanAmount <> 0
    AND (
         cd.deleteflag = 0
         OR cd.deleteflag IS NULL
        )
GROUP BY cd.CouponRefNumber, cd.StartDate, cd.EndDate 
ORDER BY CAST(cd.CouponRefNumber AS INT)

SELECT 
	t.*
	,CAST(t.OfferEnd AS DATETIME) AS EndDate
FROM #adDates t
ORDER BY CAST(t.OfferEnd AS DATETIME) DESC";
                var offers = cn.Query<C3AdDate>(sql).ToList();
                // The warning does not stop the method: the date selection form still opens, with
                // an empty list.
                if (offers.Count == 0) Messenger.Warn("No offers found that have ended and not been completed", this.ParentForm);
                
                using (var f = new C3AdSelectEndDatesForm(offers))
                {
                    DialogResult dr = f.ShowDialog();
                    if (dr == DialogResult.Cancel) return;

                    // Only the date chosen in the form is passed on to the report module.
                    var args = new C3ReportStartArgs(f.Date);
                    UIController.CreatePlugin(args);
                }
            }
        }

        /// <summary>
        /// Stamps the selected ads, or the focused one, with today's date (time part zero) as
        /// ScanbackCompletedDate after confirmation. The reload then moves them out of the Open
        /// view.
        /// </summary>
        private void setCompletedButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.SelectedRowsCount == 0) return;
            if (gridView.SelectedRowsCount > 1)
            {
                var dr = Messenger.AskOkCancel(string.Format("Close {0:n0} ads?", gridView.SelectedRowsCount), ParentForm);
                if (dr != DialogResult.OK) return;
                using (IProgressReporter pr = CreateProgressReporter("Updating...", ""))
                {
                    using (SqlConnection cn = Utils.NewConnection(ConnectionType.Dw))
                    {
                        var adIds = this.gridView.GetSelectedRows();
                        for (int i = 0; i < adIds.Length; i++)
                        {
                            int adId = (int)this.gridView.GetRowCellValue(adIds[i], "AdId");
                            cn.Execute("UPDATE C3AdHeader SET ScanbackCompletedDate = @CompletedDate WHERE AdId = @AdId", new { AdId = adId, CompletedDate = DateTime.Today });
                        }
                    }
                }
            }
            else
            {
                using (new CursorChanger())
                {
                    int adId = (int)gridView.GetRowCellValue(gridView.FocusedRowHandle, "AdId");
                    DialogResult dr = Messenger.AskOkCancel(string.Format("Close ad {0:n0}?", adId), ParentForm);
                    if (dr != DialogResult.OK) return;

                    using (IProgressReporter pr = CreateProgressReporter("Updating...", string.Format("{0:n0}", adId)))
                    {
                        using (SqlConnection cn = Utils.NewConnection(ConnectionType.Dw))
                        {
                            cn.Execute("UPDATE C3AdHeader SET ScanbackCompletedDate = @CompletedDate WHERE AdId = @AdId", new { AdId = adId, CompletedDate = DateTime.Today });
                        }
                    }
                }
            }
            RefreshData();
        }

        /// <summary>
        /// RefreshData reads only showOpenButton, so either handler reloads the list for whichever
        /// state is now checked.
        /// </summary>
        private void showClosedButton_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void showOpenButton_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Pairs a list of upcs with one scan amount. ItemCount is taken from the list's count at
        /// construction and is not updated if the list changes later.
        /// </summary>
        private class CostAdjustmentWork
        {
            private List<string> _upcList;
            public List<string> UpcList
            {
                get { return _upcList; }
                set { _upcList = value; }
            }

            private decimal _scanAmount;
            public decimal ScanAmount
            {
                get { return _scanAmount; }
                set { _scanAmount = value; }
            }

            private int _itemCount = 0;
            public int ItemCount
            {
                get { return _itemCount; }
            }

            public CostAdjustmentWork(List<string> upcList, decimal amount)
            {
                this._upcList = upcList;
                this._scanAmount = amount;
                this._itemCount = upcList.Count;
            }
        }

        /// <summary>
        /// Pairs a warning message with the ad detail row that caused it. The report reads its
        /// fields through Entity, which stays null when null is passed.
        /// </summary>
        private class ImportWarning
        {
            private string _message;
            public string Message
            {
                get { return _message; }
                set { _message = value; }
            }

            private C3AdDetailPoco _entity;
            public C3AdDetailPoco Entity
            {
                get { return _entity; }
                set { _entity = value; }
            }

            public ImportWarning(string message, C3AdDetailPoco entity)
            {
                _message = message;
                if (entity != null) _entity = entity;
            }
        }

        /// <summary>
        /// Dapper maps each row of the main query onto this class by column name. The ad's dates
        /// stay text as stored; Dates and Offers are set by RefreshData after the query.
        /// </summary>
        public class AdGridRow
        {
            public int AdId { get; set; }
            public string ImportFilename { get; set; }
            public string AdName { get; set; }
            public string AdDate { get; set; }
            public string StartDate { get; set; }
            public string EndDate { get; set; }

            public DateTime? MstoreBatchCreateDate { get; set; }
            public int SnScanCount { get; set; }
            public int SnBbCount { get; set; }
            public int VenScanCount { get; set; }
            public int VenBbCount { get; set; }
            public DateTime? ScanbackCompletedDate { get; set; }
            public int BillbackItemCount { get; set; }
            public DateTime? BillbackCompletedDate { get; set; }
            public int? MstoreBatchid { get; set; }
            public int AdItemCount { get; set; }

            public List<AdDateRow> Dates { get; set; }
            public List<AdOfferRow> Offers { get; set; }

            public override string ToString()
            {
                return string.Format("AdId={0:n0}", AdId);
            }
        }

        /// <summary>
        /// One distinct date range of an ad's scan rows, from the groups query, with its "S" and
        /// "V" item counts.
        /// </summary>
        public class AdDateRow
        {
            public int AdId { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public int SnScanCount { get; set; }
            public int VenScanCount { get; set; }
        }

        /// <summary>
        /// One offer of an ad from the offers query, with the number of detail rows grouped under
        /// it.
        /// </summary>
        public class AdOfferRow
        {
            public int AdId { get; set; }
            public string CouponRefNumber { get; set; }
            public string GroupDescription { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public string AdRetail { get; set; }
            public int ItemCount { get; set; }
        }

        /// <summary>
        /// One export count from the export-count query. RecType is "S" or "V", matching the
        /// "_S_"/"_V_" in the per-store column names.
        /// </summary>
        public class ExportCountRow
        {
            public int AdId { get; set; }
            public string RecType { get; set; }
            public int StoreId { get; set; }
            public int ExportCount { get; set; }
        }
    }
}
