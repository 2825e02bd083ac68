/*
 * Builds and shows a weekly labor analysis: CalculateDetail turns per-day labor rows and a set of
 * management hours into a three-row Sales, Hours and SPLH table, with plan and actual columns for
 * each weekday and for the week. The weekly totals grid's focused row decides whether Service
 * department rows add only hours or are treated like other rows. The period, toggle, store and
 * department handlers all rerun RefreshWeekly and then RefreshLaborDetail. Focus changes on the
 * weekly grid restart a timer, the service detail grid computes variance cells on request, and the
 * print button sets up page header and footer text before opening a ribbon preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Shared;
using CydeRex.UI.Shared;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using CydeRex.Biz;

namespace CydeRex.Custom.TellaNex {
	[SmallImage("worker2")]
	[Caption("Labor Anaylsis Report")]
	[SecurityRole("Labor")]
	[StartArgsType(typeof(Args.LaborAnalysisReportStartArgs))]
	public partial class LaborAnalysisReport : PluginModule {
		/// <summary>
		/// Accumulates dt's rows into one LaborDepartmentDetailBreakdown, then copies it into a new
		/// table named "detail" with a Type column and sixteen double columns. Row order is fixed:
		/// Sales, then Hours, then SPLH (sales per labor hour). Each source row is sorted into a
		/// day by its day_of_week text; a row whose trimmed, upper-cased day isn't one of MON to
		/// SUN adds nothing anywhere, not even to the totals. mgmtHrs is added to hours only, after
		/// sales are fixed, so it lowers SPLH without changing the Sales row.
		/// </summary>
		private System.Data.DataTable CalculateDetail(System.Data.DataTable dt,Dictionary<string,int> mgmtHrs) {
			System.Data.DataTable result = new System.Data.DataTable("detail");
			LaborDepartmentDetailBreakdown breakdown = new LaborDepartmentDetailBreakdown();
			// True only when the weekly grid has no department in focus; it switches on the
			// hours-only pass for Service rows and makes the main loop skip them.
			bool isServiceSelected = false;

			// A focused row with a null or DBNull department id, or no focused value at all, takes
			// the Service path.
			object f = this.weeklyTotalGridView.GetFocusedRowCellValue(this.wkTotDepartmentId);
			if(f == null || f == DBNull.Value) {
				isServiceSelected = true;
				// Only rows whose LaborDepartmentName matches 'Service' are read here, and from
				// them only hours are summed. Their sales never reach the Sales row in this mode,
				// but their hours still count in Hours and SPLH.
				DataRow[] sourceServiceDepartments = dt.Select("LaborDepartmentName = 'Service'");
				foreach(DataRow dr in sourceServiceDepartments) {
					switch(string.Format("{0}",dr["day_of_week"]).Trim().ToUpper()) {
						case "MON":
							// Hours are parsed from the cell's text with double.Parse, so
							// PlannedHrs and ActualHrs must hold text that parses as a number in
							// the current culture, or the whole calculation throws.
							breakdown.MonPlanHours = breakdown.MonPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							breakdown.MonActualHours = breakdown.MonActualHours + double.Parse(dr["ActualHrs"].ToString());
							breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							// The week's actual total falls back to planned hours when a row has
							// no positive actual. Example: a MON row with 8 planned and 0 actual
							// adds 8 to MonPlanHours, 0 to MonActualHours, 8 to TotPlanHours and 8
							// to TotActualHours. TotActual can therefore exceed the sum of the
							// daily actual columns.
							if(double.Parse(dr["ActualHrs"].ToString()) > 0)
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
							else
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
							break;
						case "TUE":
							breakdown.TuePlanHours = breakdown.TuePlanHours + double.Parse(dr["PlannedHrs"].ToString());
							breakdown.TueActualHours = breakdown.TueActualHours + double.Parse(dr["ActualHrs"].ToString());
							breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							if(double.Parse(dr["ActualHrs"].ToString()) > 0)
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
							else
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
							break;
						case "WED":
							breakdown.WedPlanHours = breakdown.WedPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							breakdown.WedActualHours = breakdown.WedActualHours + double.Parse(dr["ActualHrs"].ToString());
							breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							if(double.Parse(dr["ActualHrs"].ToString()) > 0)
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
							else
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
							break;
						case "THU":
							breakdown.ThuPlanHours = breakdown.ThuPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							breakdown.ThuActualHours = breakdown.ThuActualHours + double.Parse(dr["ActualHrs"].ToString());
							breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							if(double.Parse(dr["ActualHrs"].ToString()) > 0)
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
							else
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
							break;
						case "FRI":
							breakdown.FriPlanHours = breakdown.FriPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							breakdown.FriActualHours = breakdown.FriActualHours + double.Parse(dr["ActualHrs"].ToString());
							breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							if(double.Parse(dr["ActualHrs"].ToString()) > 0)
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
							else
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
							break;
						case "SAT":
							breakdown.SatPlanHours = breakdown.SatPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							breakdown.SatActualHours = breakdown.SatActualHours + double.Parse(dr["ActualHrs"].ToString());
							breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							if(double.Parse(dr["ActualHrs"].ToString()) > 0)
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
							else
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
							break;
						case "SUN":
							breakdown.SunPlanHours = breakdown.SunPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							breakdown.SunActualHours = breakdown.SunActualHours + double.Parse(dr["ActualHrs"].ToString());
							breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
							if(double.Parse(dr["ActualHrs"].ToString()) > 0)
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
							else
								breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
							break;
					}
				}
			}

			// The main pass sums sales and hours for every row. In Service mode it skips the
			// Service rows already counted above, so their hours are added once and not twice.
			foreach(DataRow dr in dt.Rows) {
				if(isServiceSelected) {
					// The comparison trims and upper-cases the department name, so "service" or "
					// Service " are skipped as well.
					if(string.Format("{0}",dr["LaborDepartmentName"]).Trim().ToUpper() == "SERVICE") continue;
				}
				switch(string.Format("{0}",dr["day_of_week"]).Trim().ToUpper()) {
					case "MON":
						// Sales go through MathUtils.IfNull with a 0M default and are summed as
						// decimal, while hours are summed as double. The two meet only in the SPLH
						// division below.
						breakdown.MonPlanSales = breakdown.MonPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.MonActualSales = breakdown.MonActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						breakdown.MonPlanHours = breakdown.MonPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						breakdown.MonActualHours = breakdown.MonActualHours + double.Parse(dr["ActualHrs"].ToString());
						breakdown.TotPlanSales = breakdown.TotPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						// Same fallback as for hours: a row with ActualSales 0 and PlannedSales
						// 500 adds 0 to the day's actual sales but 500 to TotActualSales.
						if(MathUtils.IfNull(dr["ActualSales"],0M) > 0)
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						else
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						if(double.Parse(dr["ActualHrs"].ToString()) > 0)
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
						else
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
						break;
					case "TUE":
						breakdown.TuePlanSales = breakdown.TuePlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.TueActualSales = breakdown.TueActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						breakdown.TuePlanHours = breakdown.TuePlanHours + double.Parse(dr["PlannedHrs"].ToString());
						breakdown.TueActualHours = breakdown.TueActualHours + double.Parse(dr["ActualHrs"].ToString());
						breakdown.TotPlanSales = breakdown.TotPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						if(MathUtils.IfNull(dr["ActualSales"],0M) > 0)
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						else
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						if(double.Parse(dr["ActualHrs"].ToString()) > 0)
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
						else
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
						break;
					case "WED":
						breakdown.WedPlanSales = breakdown.WedPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.WedActualSales = breakdown.WedActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						breakdown.WedPlanHours = breakdown.WedPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						breakdown.WedActualHours = breakdown.WedActualHours + double.Parse(dr["ActualHrs"].ToString());
						breakdown.TotPlanSales = breakdown.TotPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						if(MathUtils.IfNull(dr["ActualSales"],0M) > 0)
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						else
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						if(double.Parse(dr["ActualHrs"].ToString()) > 0)
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
						else
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
						break;
					case "THU":
						breakdown.ThuPlanSales = breakdown.ThuPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.ThuActualSales = breakdown.ThuActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						breakdown.ThuPlanHours = breakdown.ThuPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						breakdown.ThuActualHours = breakdown.ThuActualHours + double.Parse(dr["ActualHrs"].ToString());
						breakdown.TotPlanSales = breakdown.TotPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						if(MathUtils.IfNull(dr["ActualSales"],0M) > 0)
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						else
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						if(double.Parse(dr["ActualHrs"].ToString()) > 0)
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
						else
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
						break;
					case "FRI":
						breakdown.FriPlanSales = breakdown.FriPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.FriActualSales = breakdown.FriActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						breakdown.FriPlanHours = breakdown.FriPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						breakdown.FriActualHours = breakdown.FriActualHours + double.Parse(dr["ActualHrs"].ToString());
						breakdown.TotPlanSales = breakdown.TotPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						if(MathUtils.IfNull(dr["ActualSales"],0M) > 0)
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						else
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						if(double.Parse(dr["ActualHrs"].ToString()) > 0)
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
						else
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
						break;
					case "SAT":
						breakdown.SatPlanSales = breakdown.SatPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.SatActualSales = breakdown.SatActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						breakdown.SatPlanHours = breakdown.SatPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						breakdown.SatActualHours = breakdown.SatActualHours + double.Parse(dr["ActualHrs"].ToString());
						breakdown.TotPlanSales = breakdown.TotPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						if(MathUtils.IfNull(dr["ActualSales"],0M) > 0)
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						else
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						if(double.Parse(dr["ActualHrs"].ToString()) > 0)
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
						else
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
						break;
					case "SUN":
						breakdown.SunPlanSales = breakdown.SunPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.SunActualSales = breakdown.SunActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						breakdown.SunPlanHours = breakdown.SunPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						breakdown.SunActualHours = breakdown.SunActualHours + double.Parse(dr["ActualHrs"].ToString());
						breakdown.TotPlanSales = breakdown.TotPlanSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						breakdown.TotPlanHours = breakdown.TotPlanHours + double.Parse(dr["PlannedHrs"].ToString());
						if(MathUtils.IfNull(dr["ActualSales"],0M) > 0)
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["ActualSales"],0M);
						else
							breakdown.TotActualSales = breakdown.TotActualSales + MathUtils.IfNull(dr["PlannedSales"],0M);
						if(double.Parse(dr["ActualHrs"].ToString()) > 0)
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["ActualHrs"].ToString());
						else
							breakdown.TotActualHours = breakdown.TotActualHours + double.Parse(dr["PlannedHrs"].ToString());
						break;
				}
			}
			// The column order here must match the positional values in the three Rows.Add calls
			// below: Type, then plan and actual for Mon through Sun, then the two totals.
			result.Columns.Add("Type",typeof(string));
			result.Columns.Add("MonPlan",typeof(double));
			result.Columns.Add("MonActual",typeof(double));
			result.Columns.Add("TuePlan",typeof(double));
			result.Columns.Add("TueActual",typeof(double));
			result.Columns.Add("WedPlan",typeof(double));
			result.Columns.Add("WedActual",typeof(double));
			result.Columns.Add("ThuPlan",typeof(double));
			result.Columns.Add("ThuActual",typeof(double));
			result.Columns.Add("FriPlan",typeof(double));
			result.Columns.Add("FriActual",typeof(double));
			result.Columns.Add("SatPlan",typeof(double));
			result.Columns.Add("SatActual",typeof(double));
			result.Columns.Add("SunPlan",typeof(double));
			result.Columns.Add("SunActual",typeof(double));
			result.Columns.Add("TotPlan",typeof(double));
			result.Columns.Add("TotActual",typeof(double));

			// The Sales row is written before the management hours are added, and the management
			// hours never touch sales.
			result.Rows.Add("Sales",breakdown.MonPlanSales,breakdown.MonActualSales,breakdown.TuePlanSales,breakdown.TueActualSales,breakdown.WedPlanSales,breakdown.WedActualSales,breakdown.ThuPlanSales,breakdown.ThuActualSales,breakdown.FriPlanSales,breakdown.FriActualSales,breakdown.SatPlanSales,breakdown.SatActualSales,breakdown.SunPlanSales,breakdown.SunActualSales,breakdown.TotPlanSales,breakdown.TotActualSales);
			// mgmtHrs must contain the keys MON, TUE, WED, THU, FRI, SAT, SUN and TOT, or the
			// indexer throws KeyNotFoundException. The same value is added to both plan and actual
			// hours, so management hours widen both SPLH denominators equally.
			breakdown.MonPlanHours = breakdown.MonPlanHours + mgmtHrs["MON"];
			breakdown.MonActualHours = breakdown.MonActualHours + mgmtHrs["MON"];
			breakdown.TuePlanHours = breakdown.TuePlanHours + mgmtHrs["TUE"];
			breakdown.TueActualHours = breakdown.TueActualHours + mgmtHrs["TUE"];
			breakdown.WedPlanHours = breakdown.WedPlanHours + mgmtHrs["WED"];
			breakdown.WedActualHours = breakdown.WedActualHours + mgmtHrs["WED"];
			breakdown.ThuPlanHours = breakdown.ThuPlanHours + mgmtHrs["THU"];
			breakdown.ThuActualHours = breakdown.ThuActualHours + mgmtHrs["THU"];
			breakdown.FriPlanHours = breakdown.FriPlanHours + mgmtHrs["FRI"];
			breakdown.FriActualHours = breakdown.FriActualHours + mgmtHrs["FRI"];
			breakdown.SatPlanHours = breakdown.SatPlanHours + mgmtHrs["SAT"];
			breakdown.SatActualHours = breakdown.SatActualHours + mgmtHrs["SAT"];
			breakdown.SunPlanHours = breakdown.SunPlanHours + mgmtHrs["SUN"];
			breakdown.SunActualHours = breakdown.SunActualHours + mgmtHrs["SUN"];
			// The weekly total takes the separate TOT entry rather than a sum of the day entries,
			// so the Total columns agree with the days only if the caller supplies a consistent
			// TOT.
			breakdown.TotPlanHours = breakdown.TotPlanHours + mgmtHrs["TOT"];
			breakdown.TotActualHours = breakdown.TotActualHours + mgmtHrs["TOT"];

			// Hours now include the management hours, so this row shows the same denominators the
			// SPLH row divides by.
			result.Rows.Add("Hours",breakdown.MonPlanHours,breakdown.MonActualHours,breakdown.TuePlanHours,breakdown.TueActualHours,breakdown.WedPlanHours,breakdown.WedActualHours,breakdown.ThuPlanHours,breakdown.ThuActualHours,breakdown.FriPlanHours,breakdown.FriActualHours,breakdown.SatPlanHours,breakdown.SatActualHours,breakdown.SunPlanHours,breakdown.SunActualHours,breakdown.TotPlanHours,breakdown.TotActualHours);
			// Each SPLH is computed only when its hours are positive; otherwise the field keeps
			// whatever value the breakdown started with. Example: Monday plan sales of 1200 over
			// 36 row hours plus 4 management hours gives 1200 / 40 = 30.
			if(breakdown.MonPlanHours > 0)
				breakdown.MonPlanSPLH = decimal.ToDouble(breakdown.MonPlanSales) / breakdown.MonPlanHours;

			if(breakdown.MonActualHours > 0)
				breakdown.MonActualSPLH = decimal.ToDouble(breakdown.MonActualSales) / breakdown.MonActualHours;

			if(breakdown.TuePlanHours > 0)
				breakdown.TuePlanSPLH = decimal.ToDouble(breakdown.TuePlanSales) / breakdown.TuePlanHours;

			if(breakdown.TueActualHours > 0)
				breakdown.TueActualSPLH = decimal.ToDouble(breakdown.TueActualSales) / breakdown.TueActualHours;

			if(breakdown.WedPlanHours > 0)
				breakdown.WedPlanSPLH = decimal.ToDouble(breakdown.WedPlanSales) / breakdown.WedPlanHours;

			if(breakdown.WedActualHours > 0)
				breakdown.WedActualSPLH = decimal.ToDouble(breakdown.WedActualSales) / breakdown.WedActualHours;

			if(breakdown.ThuPlanHours > 0)
				breakdown.ThuPlanSPLH = decimal.ToDouble(breakdown.ThuPlanSales) / breakdown.ThuPlanHours;

			if(breakdown.ThuActualHours > 0)
				breakdown.ThuActualSPLH = decimal.ToDouble(breakdown.ThuActualSales) / breakdown.ThuActualHours;

			if(breakdown.FriPlanHours > 0)
				breakdown.FriPlanSPLH = decimal.ToDouble(breakdown.FriPlanSales) / breakdown.FriPlanHours;

			if(breakdown.FriActualHours > 0)
				breakdown.FriActualSPLH = decimal.ToDouble(breakdown.FriActualSales) / breakdown.FriActualHours;

			if(breakdown.SatPlanHours > 0)
				breakdown.SatPlanSPLH = decimal.ToDouble(breakdown.SatPlanSales) / breakdown.SatPlanHours;

			if(breakdown.SatActualHours > 0)
				breakdown.SatActualSPLH = decimal.ToDouble(breakdown.SatActualSales) / breakdown.SatActualHours;

			if(breakdown.SunPlanHours > 0)
				breakdown.SunPlanSPLH = decimal.ToDouble(breakdown.SunPlanSales) / breakdown.SunPlanHours;

			if(breakdown.SunActualHours > 0)
				breakdown.SunActualSPLH = decimal.ToDouble(breakdown.SunActualSales) / breakdown.SunActualHours;

			// The weekly SPLH values divide the week's own totals, including the actual-or-planned
			// fallbacks and the TOT management hours. They are not averages of the daily SPLH
			// values.
			if(breakdown.TotPlanHours > 0)
				breakdown.TotPlanSPLH = decimal.ToDouble(breakdown.TotPlanSales) / breakdown.TotPlanHours;

			if(breakdown.TotActualHours > 0)
				breakdown.TotActualSPLH = decimal.ToDouble(breakdown.TotActualSales) / breakdown.TotActualHours;

			// Third and last row; the caller receives exactly three rows in the order Sales,
			// Hours, SPLH.
			result.Rows.Add("SPLH",breakdown.MonPlanSPLH,breakdown.MonActualSPLH,breakdown.TuePlanSPLH,breakdown.TueActualSPLH,breakdown.WedPlanSPLH,breakdown.WedActualSPLH,breakdown.ThuPlanSPLH,breakdown.ThuActualSPLH,breakdown.FriPlanSPLH,breakdown.FriActualSPLH,breakdown.SatPlanSPLH,breakdown.SatActualSPLH,breakdown.SunPlanSPLH,breakdown.SunActualSPLH,breakdown.TotPlanSPLH,breakdown.TotActualSPLH);

			return result;
		}

		/// <summary>
		/// Switches the timer off if it is running and then on again, so its countdown starts from
		/// this latest focus change. Quick moves through the weekly grid therefore start the
		/// timer's work after the focus settles, not once for every row passed.
		/// </summary>
		private void weeklyTotalGridView_FocusedRowChanged(object sender,DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
			if(weeklyGridFocusedRowTimer.Enabled) weeklyGridFocusedRowTimer.Enabled = false;
			weeklyGridFocusedRowTimer.Enabled = true;
		}

		/// <summary>
		/// Fills the unbound variance columns as actual minus plan, reading both values from the
		/// same list-source row. Only the eight Var columns listed here get a value; any other
		/// unbound column is left unset.
		/// </summary>
		private void serviceDetailGridView_CustomUnboundColumnData(object sender,DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) {
			// Negative indexes and non-data rows, such as group rows, have no underlying record to
			// read, so they get no value.
			if(e.ListSourceRowIndex < 0) return;
			if(!this.serviceDetailGridView.IsDataRow(e.ListSourceRowIndex)) return;
			if(e.Column == this.colTotalVar) {
				object plan = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colTotalPlan);
				object actual = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colTotalActual);
				// The values are unboxed with a direct (double) cast, so both plan and actual
				// cells must hold boxed doubles; DBNull or another numeric type throws
				// InvalidCastException. Example: plan 40 and actual 42.5 give 2.5, and a negative
				// result means actual was under plan.
				e.Value = (double)actual - (double)plan;
			}
			else if(e.Column == this.colMonVar) {
				object plan = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colMonPlan);
				object actual = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colMonActual);
				e.Value = (double)actual - (double)plan;
			}
			else if(e.Column == this.colTueVar) {
				object plan = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colTuePlan);
				object actual = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colTueActual);
				e.Value = (double)actual - (double)plan;
			}
			else if(e.Column == this.colWedVar) {
				object plan = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colWedPlan);
				object actual = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colWedActual);
				e.Value = (double)actual - (double)plan;

			}
			else if(e.Column == this.colThuVar) {
				object plan = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colThuPlan);
				object actual = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colThuActual);
				e.Value = (double)actual - (double)plan;
			}
			else if(e.Column == this.colFriVar) {
				object plan = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colFriPlan);
				object actual = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colFriActual);
				e.Value = (double)actual - (double)plan;

			}
			else if(e.Column == this.colSatVar) {
				object plan = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colSatPlan);
				object actual = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colSatActual);
				e.Value = (double)actual - (double)plan;
			}
			else if(e.Column == this.colSunVar) {
				object plan = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colSunPlan);
				object actual = this.serviceDetailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex,this.colSunActual);
				e.Value = (double)actual - (double)plan;
			}
		}

		/// <summary>
		/// A new period reloads the weekly totals first and then the labor detail.
		/// </summary>
		private void dwPeriodChooser1_DateChanged(object sender) {
			RefreshWeekly();
			RefreshLaborDetail();
		}

		/// <summary>
		/// Changing the report type toggle reloads both views in the same order as the other filter
		/// handlers.
		/// </summary>
		private void ToggleTypeButton_CheckedChanged(object sender,ItemClickEventArgs e) {
			RefreshWeekly();
			RefreshLaborDetail();
		}

		/// <summary>
		/// Builds the print header and footer from the current store, week and toggle state,
		/// generates the document and opens a preview.
		/// </summary>
		private void printButton_ItemClick(object sender,ItemClickEventArgs e) {
			PageHeaderFooter phf = (PageHeaderFooter)this.printableComponentLink1.PageHeaderFooter;
			phf.Header.Font = new Font("Arial",12f,FontStyle.Bold);
			// The header and footer contents are cleared first so repeated clicks don't pile up
			// old entries.
			phf.Header.Content.Clear();
			// The three header entries fill the left, center and right slots in order: store and
			// week on the left, an empty center, and the report type on the right.
			phf.Header.Content.Add(string.Format("Store: {0:g0}\r\nSales Week: {1:MM/dd/yyyy}-{2:MM/dd/yyyy}",this.storesLookUpEdit.Text,dwPeriodChooser1.StartDate,dwPeriodChooser1.EndDate));
			phf.Header.Content.Add("");
			// Only the first checked toggle among Current, PTD and QTD is printed; if none is
			// checked, the right slot is left out.
			if(curButton.Checked) phf.Header.Content.Add("Labor Analysis Current");
			else if(ptdButton.Checked) phf.Header.Content.Add("Labor Analysis PTD");
			else if(qtdButton.Checked) phf.Header.Content.Add("Labor Analysis QTD");
			phf.Footer.Content.Clear();
			// The bracketed text is a printing-system placeholder that renders as the page number
			// and page count. The print time goes in the right slot, formatted with the current
			// culture.
			phf.Footer.Content.Add("[Page # of Pages #]");
			phf.Footer.Content.Add("");
			phf.Footer.Content.Add(System.DateTime.Now.ToString());
			// The document must exist before its AutoFitToPagesWidth can be set; fitting to one
			// page width scales wide grids down instead of splitting columns across pages.
			this.printableComponentLink1.CreateDocument();
			this.printingSystem1.Document.AutoFitToPagesWidth = 1;
			this.printableComponentLink1.ShowRibbonPreview(null);
		}

		/// <summary>
		/// Choosing another store reloads the weekly totals and then the labor detail.
		/// </summary>
		private void storesLookUpEdit_EditValueChanged(object sender,EventArgs e) {
			RefreshWeekly();
			RefreshLaborDetail();
		}

		/// <summary>
		/// Choosing another labor department reloads both views, weekly first.
		/// </summary>
		private void lbDeptsLookUpEdit_EditValueChanged(object sender,EventArgs e) {
			RefreshWeekly();
			RefreshLaborDetail();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The designer's components container is disposed only on an explicit Dispose call,
			// not during finalization.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
