/*
 * Shows the fiscal calendar stored in date_dim as two linked grids: one row per fiscal year above,
 * and the periods of the focused year below. RestoreUISettings sets up both grid helpers and loads
 * the years. Focusing a year row reloads the lower grid for that year. Adding a year opens
 * NewFiscalYearForm, seeded with the top row when one exists. Deleting removes every date_dim row
 * of a year, but only after two count queries find no tlog_history or daily_sales_fact rows dated
 * in it. The three color mappers are rebuilt on each year load and then read while cells paint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using System.Data.SqlClient;
using CydeRex.ImportLib;
using DevExpress.XtraSpreadsheet;
using CydeRex.Pos;
using DevExpress.Data.Filtering;
using Dapper;
using WELVANIX.Common;
using WELVANIX.UI.Controls;

namespace CydeRex.Shared;

/// <summary>
/// A plugin module whose controls, columns and event wiring are all built in InitializeComponent.
/// Every database read and write opens its own connection through Utils.NewConnection and runs
/// Dapper queries against date_dim.
/// </summary>
[SmallImage("calendar")]
[Caption("Fiscal Calendar")]
[ProhibitAutoStart]
[SecurityRole("Setup")]
[StartArgsType(typeof(FiscalCalendarStartArgs))]
public class FiscalCalendar : PluginModule
{
    #region ** fields

    private BarManager barManager1;
	private Bar toolbar;
	private BarDockControl barDockControlTop;
	private BarDockControl barDockControlBottom;
	private BarDockControl barDockControlLeft;
	private BarDockControl barDockControlRight;
	private BarButtonItem closeButton;
	private BarButtonItem refreshButton;

    private DevExpress.XtraGrid.GridControl grdYears;
    private DevExpress.XtraGrid.Views.Grid.GridView gvYears;
    private XtraGridHelper ghYears;
    private DevExpress.XtraGrid.Columns.GridColumn gcYear;
    private DevExpress.XtraGrid.Columns.GridColumn gcStartDate;
    private DevExpress.XtraGrid.Columns.GridColumn gcP1Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP2Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP3Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP4Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP5Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP6Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP7Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP8Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP9Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP10Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP11Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP12Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcP13Weeks;
    private DevExpress.XtraGrid.Columns.GridColumn gcPeriodCount;
    private DevExpress.XtraGrid.Columns.GridColumn gcWeekCount;
    private DevExpress.XtraGrid.Columns.GridColumn gcDayCount;
    private DevExpress.XtraGrid.Columns.GridColumn gcYearEnd;

    /// <summary>
    /// These mappers stay null until RefreshYears assigns them. RefreshYears assigns them before it
    /// binds any rows to grdYears, so no year cell with a value paints before they exist.
    /// </summary>
    private ValueColorMapper _weeksColorMapper = null;
    private ValueColorMapper _daysColorMapper = null;
    private ValueColorMapper _periodColorMapper = null;
    private DevExpress.XtraBars.BarButtonItem biDelete;
    private DevExpress.XtraBars.BarButtonItem biAddYear;
    private DevExpress.XtraEditors.SplitContainerControl scContainer;
    private DevExpress.XtraGrid.GridControl grdPeriods;
    private DevExpress.XtraGrid.Views.Grid.GridView gvPeriods;
    private DevExpress.XtraGrid.Columns.GridColumn gcQuarter;
    private DevExpress.XtraGrid.Columns.GridColumn gcPeriod;
    private DevExpress.XtraGrid.Columns.GridColumn gcPeriodStart;
    private DevExpress.XtraGrid.Columns.GridColumn gcPeriodEnd;
    private DevExpress.XtraGrid.Columns.GridColumn gcPeriodDays;
    private XtraGridHelper ghPeriods;
    /// <summary>
    /// Typed backing store for Args. The Args setter writes the same value to base.Args, so the two
    /// never differ when set through the property.
    /// </summary>
    private FiscalCalendarStartArgs _args = null;
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region ** ctors

    /// <summary>
    /// Initializes a new instance of the FiscalCalendar class.
    /// </summary>
    /// <param name="args"></param>
    public FiscalCalendar(FiscalCalendarStartArgs args)
	{
		InitializeComponent();
		// Args is set after InitializeComponent, so the base module receives the start arguments
		// once the controls already exist.
		Args = args;
    }

    #endregion

    #region ** properties

    public FiscalCalendarStartArgs Args
    {
        get { return _args; }
        set { base.Args = _args = value; }
    }

    #endregion

    #region ** overrides

    /// <summary>
    /// Reports whether this open module already serves the given start arguments. The answer
    /// depends on FiscalCalendarStartArgs.Equals. Because args.Equals is called on the incoming
    /// object, args must not be null.
    /// </summary>
    public override bool IsAlreadyHandling(StartArgs args)
    {
        return args.Equals(this.Args);
    }

    #endregion

    #region ** event handlers

    private void FiscalCalendar_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Configures both grid helpers before the first data load, so summaries and navigators are in
    /// place when rows arrive. Only the years are queried here; the periods grid fills when a year
    /// row gains focus.
    /// </summary>
    private void FiscalCalendar_RestoreUISettings(object sender, EventArgs e)
    {
        ghYears.ConfigureDefaultGroupSummary();
        ghYears.ConfigureSimpleNavigator();

        ghPeriods.ConfigureDefaultGroupSummary();
        ghPeriods.ConfigureSimpleNavigator();

        RefreshYears();
    }

    /// <summary>
    /// With existing years, the dialog is seeded from row handle 0. Because the grid and the query
    /// both sort years descending, that is the newest year: with 2024 and 2023 loaded, 2024 is
    /// passed. Any dialog result other than Cancel reloads the grids.
    /// </summary>
    private void biAddYear_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (gvYears.RowCount > 0)
        {
            YearGridRow row = gvYears.GetRow(0) as YearGridRow;
            if (row is null) return;

            using (var form = new NewFiscalYearForm(row))
            {
                var res = form.ShowDialog(ParentForm);
                if (res != DialogResult.Cancel)
                {
                    RefreshYears();
                    RefreshPeriods();
                }
            }
        }
        else
        {
            // With no years, the form opens unseeded. Only the years are reloaded, because
            // RefreshPeriods shows nothing until a year row is focused.
            using (var form = new NewFiscalYearForm())
            {
                var res = form.ShowDialog(ParentForm);
                if (res != DialogResult.Cancel) RefreshYears();
            }
        }
    }

    /// <summary>
    /// Deletes the focused year only after confirmation and two usage checks. The button is visible
    /// only while row handle 0 has focus, so the UI offers only the newest year for deletion.
    /// </summary>
    private void biDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
        YearGridRow row = gvYears.GetFocusedRow() as YearGridRow;
        if (row != null)
        {
            var res =  Messenger.AskOkCancel($"Delete fiscal calendar year {row.Year:g0}?", ParentForm);
            if(res == DialogResult.Cancel) return;

            using (new CursorChanger())
            {
                using (var cx = Utils.NewConnection())
                {
                    // Counts tlog_history rows whose tlog_date_key falls on a date_dim day of the
                    // chosen sales_year. Any count above zero stops the delete with a warning.
                    int tc = cx.ExecuteScalar<int>(@"select
	count(th.tlog_file_key)
from
	tlog_history th
inner join date_dim d on
	d.date_key = th.tlog_date_key
	and d.sales_year = @p1", new { p1 = row.Year });

                    if (tc > 0)
                    {
                        Messenger.Warn($"Can't delete year {row.Year:g0} - sales have already been assigned to it.", ParentForm);
                        return;
                    }
                    else
                    {
                        // The second check looks at daily_sales_fact through trans_date_key. It
                        // runs only when the first check found nothing, and any match likewise
                        // aborts.
                        int mc = cx.ExecuteScalar<int>(@"select 
	count(*) 
from 
	daily_sales_fact dsf
inner join date_dim d on
	d.date_key = dsf.trans_date_key
	and d.sales_year = @p1", new { p1 = row.Year });

                        if (mc > 0)
                        {
                            Messenger.Warn($"Can't delete year {row.Year:g0} - item movement exists.", ParentForm);
                            return;
                        }
                    }

                    // Removes every day row of that year, so both grids are reloaded afterward to
                    // drop the year and its periods.
                    cx.Execute("delete from date_dim where sales_year = @p1", new { p1 = row.Year });

                    RefreshYears();
                    RefreshPeriods();
                }
            }
        }

    }

    private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The period week columns show text such as "4 wks". A null value shows as empty text, which
    /// is what P13 shows for years that have no period 13.
    /// </summary>
    private void gvYear_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
        // The event supplies a data source index, so it is converted to a row handle to fetch the
        // bound YearGridRow.
        int rowhandle = gvYears.GetRowHandle(e.ListSourceRowIndex);
        YearGridRow row = gvYears.GetRow(rowhandle) as YearGridRow;
        if (row != null)
        {
            if (e.Column == gcP1Weeks || e.Column == gcP2Weeks || e.Column == gcP3Weeks || e.Column == gcP4Weeks || e.Column == gcP5Weeks || e.Column == gcP6Weeks || e.Column == gcP7Weeks || e.Column == gcP8Weeks || e.Column == gcP9Weeks || e.Column == gcP10Weeks || e.Column == gcP11Weeks || e.Column == gcP12Weeks || e.Column == gcP13Weeks)
            {
                if (e.Value != null) e.DisplayText = $"{e.Value:g0} wks";
                else e.DisplayText = "";
            }
        }
    }

    /// <summary>
    /// Delete is offered only on row handle 0. Each focus change re-queries the periods of the
    /// newly focused year.
    /// </summary>
    private void gvYear_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        biDelete.Visibility = e.FocusedRowHandle == 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
        RefreshPeriods();
    }

    /// <summary>
    /// Null cells return early and keep the default background. Week total, day total and the
    /// thirteen period week columns each use their own mapper.
    /// </summary>
    private void gvYear_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
    {
        if (e.CellValue == null) return;

        if (e.Column == gcWeekCount) e.Appearance.BackColor = _weeksColorMapper.GetColorByValue(e.CellValue);
        else if (e.Column == gcDayCount) e.Appearance.BackColor = _daysColorMapper.GetColorByValue(e.CellValue);
        else if (e.Column == gcP1Weeks || e.Column == gcP2Weeks || e.Column == gcP3Weeks || e.Column == gcP4Weeks || e.Column == gcP5Weeks || e.Column == gcP6Weeks || e.Column == gcP7Weeks || e.Column == gcP8Weeks || e.Column == gcP9Weeks || e.Column == gcP10Weeks || e.Column == gcP11Weeks || e.Column == gcP12Weeks || e.Column == gcP13Weeks) e.Appearance.BackColor = _periodColorMapper.GetColorByValue(e.CellValue);

    }

    /// <summary>
    /// The designer turns off the focused row appearance, so bold text is the only marker of the
    /// focused year.
    /// </summary>
    private void gvYear_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
        if (e.RowHandle == gvYears.FocusedRowHandle) e.Appearance.FontStyleDelta = FontStyle.Bold;
    }

    /// <summary>
    /// Also bound to F5. Only the years grid is re-queried here; the periods grid is not refreshed
    /// directly.
    /// </summary>
    private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
    {
        RefreshYears();
    }

    /// <summary>
    /// Rows whose quarter string is exactly "Q2" or "Q4" get a tint, so quarters alternate in
    /// color. Q1, Q3 and any other value keep the default.
    /// </summary>
    private void gvPeriods_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
        PeriodGridRow row = gvPeriods.GetRow(e.RowHandle) as PeriodGridRow;
        if (row != null)
        {
            switch (row.Quarter)
            {
                case "Q2":
                case "Q4":
                    e.Appearance.BackColor = Color.LemonChiffon;
                    break;
            }
        }
    }

    #endregion

    #region ** methods that populate

    /// <summary>
    /// Groups the focused year's date_dim rows by year, quarter and period. The earliest and latest
    /// dates give start and end, and the row count gives the days: a period running from Jan 1 to
    /// Jan 28 with one row per day shows 28. With no focused row, the grid keeps whatever it showed
    /// before.
    /// </summary>
    private void RefreshPeriods()
    {
        YearGridRow yearrow = gvYears.GetRow(gvYears.FocusedRowHandle) as YearGridRow;
        if (yearrow != null)
        {
            using (var cx = Utils.NewConnection())
            {
                // buffered: true loads all rows into memory before the connection is disposed; the
                // grid reads them after the using block ends.
                var results = cx.Query<PeriodGridRow>(@"select
	sales_year as Year
	,sales_quarter as Quarter
	,sales_period as Period
	,min(cast(calendar_date as date)) as PeriodStart
	,max(cast(calendar_date as date)) as PeriodEnd
	,count(date_key) as PeriodDays
from
	date_dim
where
	sales_year = @p1
group by
	sales_year,
	sales_quarter,
	sales_period", new { p1 = yearrow.Year }, buffered: true);

                grdPeriods.DataSource = results;
            }
        }
    }

    private void RefreshYears()
    {
        using (new CursorChanger())
        {
            using (var cx = Utils.NewConnection())
            {
                // The mappers are replaced before the new rows are bound, so every color lookup
                // for the new data goes to fresh instances.
                _periodColorMapper = new ValueColorMapper(Color.White, Color.LightYellow, Color.Yellow, Color.GreenYellow);
                _weeksColorMapper = new ValueColorMapper(Color.White, Color.LightCyan, Color.LightSkyBlue);
                _daysColorMapper = new ValueColorMapper(Color.White, Color.PaleGreen, Color.Lime);

                // Only nonzero sales_year values are listed, newest first. For each period n,
                // PnWeeks is max(sales_week) − min(sales_week) + 1 over that period's days, so
                // weeks 9 through 12 give 4. PeriodCount and WeekCount are maxima, not counts.
                // DayCount counts the calendar_date rows. A period with no rows yields null from
                // its subquery.
                grdYears.DataSource = cx.Query<YearGridRow>(@";with cteYears as (
	select distinct
		sales_year
	from
		date_dim
	where
		sales_year <> 0
)
select
	d.sales_year as Year
	,min(cast(d.calendar_date as date)) as StartDate

	-- how many weeks in each period
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 1) as P1Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 1) as P1EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 2) as P2Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 2) as P2EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 3) as P3Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 3) as P3EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 4) as P4Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 4) as P4EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 5) as P5Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 5) as P5EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 6) as P6Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 6) as P6EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 7) as P7Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 7) as P7EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 8) as P8Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 8) as P8EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 9) as P9Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 9) as P9EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 10) as P10Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 10) as P10EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 11) as P11Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 11) as P11EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 12) as P12Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 12) as P12EndDate
	,(select max(sales_week) - min(sales_week) + 1 from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 13) as P13Weeks
	,(select max(calendar_date) from date_dim d2 where d2.sales_year = d.sales_year and d2.sales_period = 13) as P13EndDate

	,max(d.sales_period) as PeriodCount
	,max(d.sales_week) as WeekCount
	,count(d.calendar_date) as DayCount
	,max(cast(d.calendar_date as date)) as EndDate
from
	cteYears
inner join date_dim d on
	d.sales_year = cteYears.sales_year
group by
	d.sales_year
order by 
	d.sales_year desc", null, buffered: true);
            }
        }
    }
    #endregion
    /// <summary>
    /// Dapper fills this row by matching result column aliases to property names. Renaming a
    /// property requires renaming its alias in the RefreshYears query.
    /// </summary>
    public class YearGridRow
    {
        public int Year { get; set; }
        public DateTime StartDate { get; set; }

        public int P1Weeks { get; set; }
        public int P2Weeks { get; set; }
        public int P3Weeks { get; set; }
        public int P4Weeks { get; set; }
        public int P5Weeks { get; set; }
        public int P6Weeks { get; set; }
        public int P7Weeks { get; set; }
        public int P8Weeks { get; set; }
        public int P9Weeks { get; set; }
        public int P10Weeks { get; set; }
        public int P11Weeks { get; set; }
        public int P12Weeks { get; set; }

        public DateTime P1EndDate { get; set; }
        public DateTime P2EndDate { get; set; }
        public DateTime P3EndDate { get; set; }
        public DateTime P4EndDate { get; set; }
        public DateTime P5EndDate { get; set; }
        public DateTime P6EndDate { get; set; }
        public DateTime P7EndDate { get; set; }
        public DateTime P8EndDate { get; set; }
        public DateTime P9EndDate { get; set; }
        public DateTime P10EndDate { get; set; }
        public DateTime P11EndDate { get; set; }
        public DateTime P12EndDate { get; set; }

        /// <summary>
        /// Nullable because the P13 subquery returns null for years without a thirteenth period.
        /// The display text and cell style handlers both treat null as blank.
        /// </summary>
        public int? P13Weeks { get; set; }

        /// <summary>
        /// These are taken with max in SQL, so they equal true counts only when periods and weeks
        /// are numbered from 1 without gaps.
        /// </summary>
        public int PeriodCount { get; set; }
        public int WeekCount { get; set; }
        public int DayCount { get; set; }
        public DateTime EndDate { get; set; }

    }

    /// <summary>
    /// One grouped period of the focused year as returned by RefreshPeriods. Quarter holds the raw
    /// sales_quarter text that gvPeriods_RowStyle compares against.
    /// </summary>
    private class PeriodGridRow
    {
        public int Year { get; set; }
        public string Quarter { get; set; }
        public int Period { get; set; }
        public DateTime PeriodStart { get; set; }
        public DateTime PeriodEnd { get; set; }
        public int PeriodDays { get; set; }
    }

    #region ** boilerplate
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
	{
		// Disposes the components container, which owns the bar manager and both grid helpers,
		// then lets the base module release its own resources.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiscalCalendar));
		this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
		this.toolbar = new DevExpress.XtraBars.Bar();
		this.closeButton = new DevExpress.XtraBars.BarButtonItem();
		this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
		this.biDelete = new DevExpress.XtraBars.BarButtonItem();
		this.biAddYear = new DevExpress.XtraBars.BarButtonItem();
		this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
		this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
		this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
		this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
		this.grdYears = new DevExpress.XtraGrid.GridControl();
		this.gvYears = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.gcYear = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP1Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP2Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP3Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP4Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP5Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP6Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP7Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP8Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP9Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP10Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP11Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP12Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcP13Weeks = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcPeriodCount = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcWeekCount = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcDayCount = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcYearEnd = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ghYears = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
		this.scContainer = new DevExpress.XtraEditors.SplitContainerControl();
		this.grdPeriods = new DevExpress.XtraGrid.GridControl();
		this.gvPeriods = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.gcQuarter = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcPeriodStart = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcPeriodEnd = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcPeriodDays = new DevExpress.XtraGrid.Columns.GridColumn();
		this.ghPeriods = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
		((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grdYears)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gvYears)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ghYears)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.scContainer)).BeginInit();
		this.scContainer.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.grdPeriods)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gvPeriods)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ghPeriods)).BeginInit();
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
            this.refreshButton,
            this.biDelete,
            this.biAddYear});
		this.barManager1.MaxItemId = 6;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.biAddYear)});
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
		this.closeButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.ImageOptions.Image")));
		this.closeButton.Name = "closeButton";
		this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
		// 
		// refreshButton
		// 
		this.refreshButton.Caption = "Refresh";
		this.refreshButton.Id = 1;
		this.refreshButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshButton.ImageOptions.Image")));
		this.refreshButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
		this.refreshButton.Name = "refreshButton";
		this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
		// 
		// biDelete
		// 
		this.biDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
		this.biDelete.Caption = "Delete Year";
		this.biDelete.Id = 4;
		this.biDelete.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
		this.biDelete.Name = "biDelete";
		this.biDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biDelete_ItemClick);
		// 
		// biAddYear
		// 
		this.biAddYear.Caption = "Add Next Year";
		this.biAddYear.Id = 5;
		this.biAddYear.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_plus;
		this.biAddYear.Name = "biAddYear";
		this.biAddYear.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
		this.biAddYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biAddYear_ItemClick);
		// 
		// barDockControlTop
		// 
		this.barDockControlTop.CausesValidation = false;
		this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
		this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
		this.barDockControlTop.Manager = this.barManager1;
		this.barDockControlTop.Size = new System.Drawing.Size(1031, 31);
		// 
		// barDockControlBottom
		// 
		this.barDockControlBottom.CausesValidation = false;
		this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.barDockControlBottom.Location = new System.Drawing.Point(0, 505);
		this.barDockControlBottom.Manager = this.barManager1;
		this.barDockControlBottom.Size = new System.Drawing.Size(1031, 0);
		// 
		// barDockControlLeft
		// 
		this.barDockControlLeft.CausesValidation = false;
		this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
		this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
		this.barDockControlLeft.Manager = this.barManager1;
		this.barDockControlLeft.Size = new System.Drawing.Size(0, 474);
		// 
		// barDockControlRight
		// 
		this.barDockControlRight.CausesValidation = false;
		this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
		this.barDockControlRight.Location = new System.Drawing.Point(1031, 31);
		this.barDockControlRight.Manager = this.barManager1;
		this.barDockControlRight.Size = new System.Drawing.Size(0, 474);
		// 
		// grdYears
		// 
		this.grdYears.Dock = System.Windows.Forms.DockStyle.Fill;
		this.grdYears.Location = new System.Drawing.Point(0, 0);
		this.grdYears.MainView = this.gvYears;
		this.grdYears.MenuManager = this.barManager1;
		this.grdYears.Name = "grdYears";
		this.grdYears.Size = new System.Drawing.Size(1031, 237);
		this.grdYears.TabIndex = 5;
		this.grdYears.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvYears});
		// 
		// gvYears
		// 
		this.gvYears.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
		this.gvYears.Appearance.HeaderPanel.Options.UseFont = true;
		this.gvYears.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcYear,
            this.gcStartDate,
            this.gcP1Weeks,
            this.gcP2Weeks,
            this.gcP3Weeks,
            this.gcP4Weeks,
            this.gcP5Weeks,
            this.gcP6Weeks,
            this.gcP7Weeks,
            this.gcP8Weeks,
            this.gcP9Weeks,
            this.gcP10Weeks,
            this.gcP11Weeks,
            this.gcP12Weeks,
            this.gcP13Weeks,
            this.gcPeriodCount,
            this.gcWeekCount,
            this.gcDayCount,
            this.gcYearEnd});
		this.gvYears.GridControl = this.grdYears;
		this.gvYears.Name = "gvYears";
		this.gvYears.OptionsBehavior.Editable = false;
		this.gvYears.OptionsCustomization.AllowFilter = false;
		this.gvYears.OptionsCustomization.AllowGroup = false;
		this.gvYears.OptionsCustomization.AllowSort = false;
		this.gvYears.OptionsFind.FindDelay = 200;
		this.gvYears.OptionsFind.ShowCloseButton = false;
		this.gvYears.OptionsFind.ShowFindButton = false;
		this.gvYears.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gvYears.OptionsSelection.EnableAppearanceFocusedRow = false;
		this.gvYears.OptionsView.ColumnAutoWidth = false;
		this.gvYears.OptionsView.ShowGroupPanel = false;
		this.gvYears.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcYear, DevExpress.Data.ColumnSortOrder.Descending)});
		this.gvYears.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvYear_RowCellStyle);
		this.gvYears.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvYear_RowStyle);
		this.gvYears.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvYear_FocusedRowChanged);
		this.gvYears.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvYear_CustomColumnDisplayText);
		// 
		// gcYear
		// 
		this.gcYear.Caption = "Year";
		this.gcYear.DisplayFormat.FormatString = "g0";
		this.gcYear.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcYear.FieldName = "Year";
		this.gcYear.Name = "gcYear";
		this.gcYear.Visible = true;
		this.gcYear.VisibleIndex = 0;
		this.gcYear.Width = 50;
		// 
		// gcStartDate
		// 
		this.gcStartDate.Caption = "Year Start";
		this.gcStartDate.DisplayFormat.FormatString = "ddd M/d/yyyy";
		this.gcStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.gcStartDate.FieldName = "StartDate";
		this.gcStartDate.Name = "gcStartDate";
		this.gcStartDate.Visible = true;
		this.gcStartDate.VisibleIndex = 1;
		this.gcStartDate.Width = 120;
		// 
		// gcP1Weeks
		// 
		this.gcP1Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP1Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP1Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP1Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP1Weeks.Caption = "P1";
		this.gcP1Weeks.DisplayFormat.FormatString = "g0";
		this.gcP1Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP1Weeks.FieldName = "P1Weeks";
		this.gcP1Weeks.Name = "gcP1Weeks";
		this.gcP1Weeks.Visible = true;
		this.gcP1Weeks.VisibleIndex = 2;
		this.gcP1Weeks.Width = 40;
		// 
		// gcP2Weeks
		// 
		this.gcP2Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP2Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP2Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP2Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP2Weeks.Caption = "P2";
		this.gcP2Weeks.DisplayFormat.FormatString = "g0";
		this.gcP2Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP2Weeks.FieldName = "P2Weeks";
		this.gcP2Weeks.Name = "gcP2Weeks";
		this.gcP2Weeks.Visible = true;
		this.gcP2Weeks.VisibleIndex = 3;
		this.gcP2Weeks.Width = 40;
		// 
		// gcP3Weeks
		// 
		this.gcP3Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP3Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP3Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP3Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP3Weeks.Caption = "P3";
		this.gcP3Weeks.DisplayFormat.FormatString = "g0";
		this.gcP3Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP3Weeks.FieldName = "P3Weeks";
		this.gcP3Weeks.Name = "gcP3Weeks";
		this.gcP3Weeks.Visible = true;
		this.gcP3Weeks.VisibleIndex = 4;
		this.gcP3Weeks.Width = 40;
		// 
		// gcP4Weeks
		// 
		this.gcP4Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP4Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP4Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP4Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP4Weeks.Caption = "P4";
		this.gcP4Weeks.DisplayFormat.FormatString = "g0";
		this.gcP4Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP4Weeks.FieldName = "P4Weeks";
		this.gcP4Weeks.Name = "gcP4Weeks";
		this.gcP4Weeks.Visible = true;
		this.gcP4Weeks.VisibleIndex = 5;
		this.gcP4Weeks.Width = 40;
		// 
		// gcP5Weeks
		// 
		this.gcP5Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP5Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP5Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP5Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP5Weeks.Caption = "P5";
		this.gcP5Weeks.DisplayFormat.FormatString = "g0";
		this.gcP5Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP5Weeks.FieldName = "P5Weeks";
		this.gcP5Weeks.Name = "gcP5Weeks";
		this.gcP5Weeks.Visible = true;
		this.gcP5Weeks.VisibleIndex = 6;
		this.gcP5Weeks.Width = 40;
		// 
		// gcP6Weeks
		// 
		this.gcP6Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP6Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP6Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP6Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP6Weeks.Caption = "P6";
		this.gcP6Weeks.DisplayFormat.FormatString = "g0";
		this.gcP6Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP6Weeks.FieldName = "P6Weeks";
		this.gcP6Weeks.Name = "gcP6Weeks";
		this.gcP6Weeks.Visible = true;
		this.gcP6Weeks.VisibleIndex = 7;
		this.gcP6Weeks.Width = 40;
		// 
		// gcP7Weeks
		// 
		this.gcP7Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP7Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP7Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP7Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP7Weeks.Caption = "P7";
		this.gcP7Weeks.DisplayFormat.FormatString = "g0";
		this.gcP7Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP7Weeks.FieldName = "P7Weeks";
		this.gcP7Weeks.Name = "gcP7Weeks";
		this.gcP7Weeks.Visible = true;
		this.gcP7Weeks.VisibleIndex = 8;
		this.gcP7Weeks.Width = 40;
		// 
		// gcP8Weeks
		// 
		this.gcP8Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP8Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP8Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP8Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP8Weeks.Caption = "P8";
		this.gcP8Weeks.DisplayFormat.FormatString = "g0";
		this.gcP8Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP8Weeks.FieldName = "P8Weeks";
		this.gcP8Weeks.Name = "gcP8Weeks";
		this.gcP8Weeks.Visible = true;
		this.gcP8Weeks.VisibleIndex = 9;
		this.gcP8Weeks.Width = 40;
		// 
		// gcP9Weeks
		// 
		this.gcP9Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP9Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP9Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP9Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP9Weeks.Caption = "P9";
		this.gcP9Weeks.DisplayFormat.FormatString = "g0";
		this.gcP9Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP9Weeks.FieldName = "P9Weeks";
		this.gcP9Weeks.Name = "gcP9Weeks";
		this.gcP9Weeks.Visible = true;
		this.gcP9Weeks.VisibleIndex = 10;
		this.gcP9Weeks.Width = 40;
		// 
		// gcP10Weeks
		// 
		this.gcP10Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP10Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP10Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP10Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP10Weeks.Caption = "P10";
		this.gcP10Weeks.DisplayFormat.FormatString = "g0";
		this.gcP10Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP10Weeks.FieldName = "P10Weeks";
		this.gcP10Weeks.Name = "gcP10Weeks";
		this.gcP10Weeks.Visible = true;
		this.gcP10Weeks.VisibleIndex = 11;
		this.gcP10Weeks.Width = 40;
		// 
		// gcP11Weeks
		// 
		this.gcP11Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP11Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP11Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP11Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP11Weeks.Caption = "P11";
		this.gcP11Weeks.DisplayFormat.FormatString = "g0";
		this.gcP11Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP11Weeks.FieldName = "P11Weeks";
		this.gcP11Weeks.Name = "gcP11Weeks";
		this.gcP11Weeks.Visible = true;
		this.gcP11Weeks.VisibleIndex = 12;
		this.gcP11Weeks.Width = 40;
		// 
		// gcP12Weeks
		// 
		this.gcP12Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP12Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP12Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP12Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP12Weeks.Caption = "P12";
		this.gcP12Weeks.DisplayFormat.FormatString = "g0";
		this.gcP12Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP12Weeks.FieldName = "P12Weeks";
		this.gcP12Weeks.Name = "gcP12Weeks";
		this.gcP12Weeks.Visible = true;
		this.gcP12Weeks.VisibleIndex = 13;
		this.gcP12Weeks.Width = 40;
		// 
		// gcP13Weeks
		// 
		this.gcP13Weeks.AppearanceCell.Options.UseTextOptions = true;
		this.gcP13Weeks.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP13Weeks.AppearanceHeader.Options.UseTextOptions = true;
		this.gcP13Weeks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcP13Weeks.Caption = "P13";
		this.gcP13Weeks.DisplayFormat.FormatString = "g0";
		this.gcP13Weeks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcP13Weeks.FieldName = "P13Weeks";
		this.gcP13Weeks.Name = "gcP13Weeks";
		this.gcP13Weeks.Visible = true;
		this.gcP13Weeks.VisibleIndex = 14;
		this.gcP13Weeks.Width = 40;
		// 
		// gcPeriodCount
		// 
		this.gcPeriodCount.AppearanceCell.Options.UseTextOptions = true;
		this.gcPeriodCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcPeriodCount.AppearanceHeader.Options.UseTextOptions = true;
		this.gcPeriodCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcPeriodCount.Caption = "Periods";
		this.gcPeriodCount.FieldName = "PeriodCount";
		this.gcPeriodCount.Name = "gcPeriodCount";
		this.gcPeriodCount.Visible = true;
		this.gcPeriodCount.VisibleIndex = 15;
		this.gcPeriodCount.Width = 40;
		// 
		// gcWeekCount
		// 
		this.gcWeekCount.AppearanceCell.Options.UseTextOptions = true;
		this.gcWeekCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcWeekCount.AppearanceHeader.Options.UseTextOptions = true;
		this.gcWeekCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcWeekCount.Caption = "Weeks";
		this.gcWeekCount.DisplayFormat.FormatString = "g0";
		this.gcWeekCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcWeekCount.FieldName = "WeekCount";
		this.gcWeekCount.Name = "gcWeekCount";
		this.gcWeekCount.Visible = true;
		this.gcWeekCount.VisibleIndex = 16;
		this.gcWeekCount.Width = 40;
		// 
		// gcDayCount
		// 
		this.gcDayCount.AppearanceCell.Options.UseTextOptions = true;
		this.gcDayCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcDayCount.AppearanceHeader.Options.UseTextOptions = true;
		this.gcDayCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gcDayCount.Caption = "Days";
		this.gcDayCount.DisplayFormat.FormatString = "g0";
		this.gcDayCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gcDayCount.FieldName = "DayCount";
		this.gcDayCount.Name = "gcDayCount";
		this.gcDayCount.Visible = true;
		this.gcDayCount.VisibleIndex = 17;
		this.gcDayCount.Width = 40;
		// 
		// gcYearEnd
		// 
		this.gcYearEnd.Caption = "Year End";
		this.gcYearEnd.DisplayFormat.FormatString = "ddd M/d/yyyy";
		this.gcYearEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.gcYearEnd.FieldName = "EndDate";
		this.gcYearEnd.Name = "gcYearEnd";
		this.gcYearEnd.Visible = true;
		this.gcYearEnd.VisibleIndex = 18;
		this.gcYearEnd.Width = 120;
		// 
		// ghYears
		// 
		this.ghYears.CurrentLayoutName = null;
		this.ghYears.EmptyGridText = "No data to display";
		this.ghYears.FindPanelVisible = false;
		this.ghYears.GridControl = this.grdYears;
		this.ghYears.NamedLayouts = null;
		this.ghYears.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
		this.ghYears.UserConfig = null;
		// 
		// scContainer
		// 
		this.scContainer.Dock = System.Windows.Forms.DockStyle.Fill;
		this.scContainer.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
		this.scContainer.Horizontal = false;
		this.scContainer.Location = new System.Drawing.Point(0, 31);
		this.scContainer.Name = "scContainer";
		// 
		// scContainer.Panel1
		// 
		this.scContainer.Panel1.Controls.Add(this.grdYears);
		this.scContainer.Panel1.Text = "Panel1";
		// 
		// scContainer.Panel2
		// 
		this.scContainer.Panel2.Appearance.BackColor = System.Drawing.Color.Silver;
		this.scContainer.Panel2.Appearance.Options.UseBackColor = true;
		this.scContainer.Panel2.Controls.Add(this.grdPeriods);
		this.scContainer.Panel2.Text = "Panel2";
		this.scContainer.Size = new System.Drawing.Size(1031, 474);
		this.scContainer.SplitterPosition = 237;
		this.scContainer.TabIndex = 10;
		// 
		// grdPeriods
		// 
		this.grdPeriods.Dock = System.Windows.Forms.DockStyle.Left;
		this.grdPeriods.Location = new System.Drawing.Point(0, 0);
		this.grdPeriods.MainView = this.gvPeriods;
		this.grdPeriods.MenuManager = this.barManager1;
		this.grdPeriods.Name = "grdPeriods";
		this.grdPeriods.Size = new System.Drawing.Size(440, 232);
		this.grdPeriods.TabIndex = 0;
		this.grdPeriods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPeriods});
		// 
		// gvPeriods
		// 
		this.gvPeriods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcQuarter,
            this.gcPeriod,
            this.gcPeriodStart,
            this.gcPeriodEnd,
            this.gcPeriodDays});
		this.gvPeriods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
		this.gvPeriods.GridControl = this.grdPeriods;
		this.gvPeriods.Name = "gvPeriods";
		this.gvPeriods.OptionsBehavior.Editable = false;
		this.gvPeriods.OptionsPrint.AutoWidth = false;
		this.gvPeriods.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gvPeriods.OptionsView.ColumnAutoWidth = false;
		this.gvPeriods.OptionsView.ShowGroupPanel = false;
		this.gvPeriods.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvPeriods_RowStyle);
		// 
		// gcQuarter
		// 
		this.gcQuarter.Caption = "Quarter";
		this.gcQuarter.FieldName = "Quarter";
		this.gcQuarter.Name = "gcQuarter";
		this.gcQuarter.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
		this.gcQuarter.Visible = true;
		this.gcQuarter.VisibleIndex = 0;
		this.gcQuarter.Width = 50;
		// 
		// gcPeriod
		// 
		this.gcPeriod.Caption = "Period";
		this.gcPeriod.FieldName = "Period";
		this.gcPeriod.Name = "gcPeriod";
		this.gcPeriod.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
		this.gcPeriod.Visible = true;
		this.gcPeriod.VisibleIndex = 1;
		this.gcPeriod.Width = 50;
		// 
		// gcPeriodStart
		// 
		this.gcPeriodStart.Caption = "Start";
		this.gcPeriodStart.DisplayFormat.FormatString = "ddd M/d/y";
		this.gcPeriodStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.gcPeriodStart.FieldName = "PeriodStart";
		this.gcPeriodStart.Name = "gcPeriodStart";
		this.gcPeriodStart.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
		this.gcPeriodStart.Visible = true;
		this.gcPeriodStart.VisibleIndex = 3;
		this.gcPeriodStart.Width = 120;
		// 
		// gcPeriodEnd
		// 
		this.gcPeriodEnd.Caption = "End";
		this.gcPeriodEnd.DisplayFormat.FormatString = "ddd M/d/y";
		this.gcPeriodEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
		this.gcPeriodEnd.FieldName = "PeriodEnd";
		this.gcPeriodEnd.Name = "gcPeriodEnd";
		this.gcPeriodEnd.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
		this.gcPeriodEnd.Visible = true;
		this.gcPeriodEnd.VisibleIndex = 4;
		this.gcPeriodEnd.Width = 120;
		// 
		// gcPeriodDays
		// 
		this.gcPeriodDays.Caption = "Days";
		this.gcPeriodDays.FieldName = "PeriodDays";
		this.gcPeriodDays.Name = "gcPeriodDays";
		this.gcPeriodDays.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
		this.gcPeriodDays.Visible = true;
		this.gcPeriodDays.VisibleIndex = 2;
		this.gcPeriodDays.Width = 51;
		// 
		// ghPeriods
		// 
		this.ghPeriods.CurrentLayoutName = null;
		this.ghPeriods.EmptyGridText = "No data to display";
		this.ghPeriods.FindPanelVisible = false;
		this.ghPeriods.GridControl = this.grdPeriods;
		this.ghPeriods.NamedLayouts = null;
		this.ghPeriods.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
		this.ghPeriods.UserConfig = null;
		// 
		// FiscalCalendar
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.scContainer);
		this.Controls.Add(this.barDockControlLeft);
		this.Controls.Add(this.barDockControlRight);
		this.Controls.Add(this.barDockControlBottom);
		this.Controls.Add(this.barDockControlTop);
		this.Name = "FiscalCalendar";
		this.Size = new System.Drawing.Size(1031, 505);
		this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.FiscalCalendar_RestoreUISettings);
		this.Load += new System.EventHandler(this.FiscalCalendar_Load);
		this.Controls.SetChildIndex(this.barDockControlTop, 0);
		this.Controls.SetChildIndex(this.barDockControlBottom, 0);
		this.Controls.SetChildIndex(this.barDockControlRight, 0);
		this.Controls.SetChildIndex(this.barDockControlLeft, 0);
		this.Controls.SetChildIndex(this.scContainer, 0);
		((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grdYears)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gvYears)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ghYears)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.scContainer)).EndInit();
		this.scContainer.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.grdPeriods)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gvPeriods)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ghPeriods)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion


	#endregion
}
