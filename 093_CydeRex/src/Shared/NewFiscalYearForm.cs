/*
 * Collects the week count of each period for a new fiscal year, checks the entries, and writes one
 * date_dim row per day of that year. The year has 12 or 13 periods and 52 or 53 weeks. Input boxes
 * are laid out as four quarters of up to four periods. ConfigureExtraWeek enables a quarter's
 * fourth box only in 13-period mode, RenumberPeriods relabels the enabled boxes P1 to Pn, and
 * Any_EditValueChanged re-sums the boxes and enables OK only when they match the chosen week count
 * with no blanks. _startDate is shared by RecalcEndDate and btnOK_Click, which sends the two comma
 * lists to a T-SQL batch.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data.SqlClient;
using WELVANIX.UI;
using WELVANIX.Common;
using System.Windows.Forms;
using Dapper;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using CydeRex.Shared.Biz;

namespace CydeRex.Shared
{
	public partial class NewFiscalYearForm : Form
	{
		private DateTime _startDate;
		/// <summary>
		/// Gates txtStartDate_EditValueChanged. It is set true in the parameterless constructor,
		/// which the prior-year constructor also runs.
		/// </summary>
		private bool _firstYear;
		
		/// <summary>
		/// Starts with 12 periods and 52 weeks. Those values must be set before anything calls Is13
		/// or reads rgWeeks, because both cast EditValue to int.
		/// </summary>
		public NewFiscalYearForm()
		{
			InitializeComponent();
			rgPeriods.EditValue = 12;
			rgWeeks.EditValue = 52;
			_firstYear = true;
		}
		
		/// <summary>
		/// Builds the year that follows priorYear. Year and start date come from the prior row and
		/// are locked, while period and week counts and per-period weeks are copied as defaults the
		/// user may edit.
		/// </summary>
		public NewFiscalYearForm(FiscalCalendar.YearGridRow priorYear) : this()
		{
			// With a prior Year of N, the text is N+1 formatted as plain digits with g0, which
			// btnOK_Click later reads back with int.Parse.
			txtYear.Text = $"{priorYear.Year + 1 :g0}";

			// The new year starts the day after the prior year's last day, so no date is skipped
			// or repeated.
			_startDate = priorYear.EndDate.AddDays(1);
			txtStartDate.EditValue = _startDate;

			txtYear.Enabled = false;
			txtStartDate.Enabled = false;

			// setup the grid values based on the old year, user can tweak for the new year
			rgPeriods.EditValue = priorYear.PeriodCount;
			rgWeeks.EditValue = priorYear.WeekCount;
			
			// This must run before GetVisibleInputs, which keeps only enabled boxes. With 13
			// periods and btnExtraQ4 checked, as it is at startup, the enabled boxes are
			// Q1P1–Q1P3, Q2P1–Q2P3, Q3P1–Q3P3 and Q4P1–Q4P4, which is 13 inputs.
			ConfigureExtraWeek();
			RenumberPeriods();
			
			// i is pre-incremented, so the first enabled box gets P1Weeks and the thirteenth gets
			// P13Weeks.
			int i = 0;
			foreach (var input in GetVisibleInputs())
			{
				SetValue(++i, input, priorYear);
			}
		}
		
		/// <summary>
		/// Decides which fourth-period box can take input. In 13-period mode only the quarter whose
		/// extra button is checked gets an enabled fourth box. The four buttons share GroupIndex 1,
		/// so at most one is checked; if none is, the fourth boxes keep their current state. In
		/// 12-period mode all four are disabled. A disabled box is also cleared, so an old number
		/// cannot reach TotalWeeks, which reads txtQ4P4 whenever 13 periods are chosen.
		/// </summary>
		private void ConfigureExtraWeek()
		{
			if (Is13())
			{
				// 13 period fiscal years
				if (btnExtraQ1.Checked)
				{
					lblQ1P4.Enabled = true;
					txtQ1P4.Enabled = true;
					lblQ1P4weeks.Enabled = true;

					lblQ2P4.Enabled = false;
					txtQ2P4.Enabled = false;
					txtQ2P4.Text = "";
					lblQ2P4weeks.Enabled = false;

					lblQ3P4.Enabled = false;
					txtQ3P4.Enabled = false;
					txtQ3P4.Text = "";
					lblQ3P4weeks.Enabled = false;

					lblQ4P4weeks.Enabled = false;
					txtQ4P4.Enabled = false;
					txtQ4P4.Text = "";
					lblQ4P4.Enabled = false;
				} else if (btnExtraQ2.Checked)
				{
					lblQ1P4.Enabled = false;
					txtQ1P4.Enabled = false;
					txtQ1P4.Text = "";
					lblQ1P4weeks.Enabled = false;

					lblQ2P4.Enabled = true;
					txtQ2P4.Enabled = true;
					lblQ2P4weeks.Enabled = true;
					
					lblQ3P4.Enabled = false;
					txtQ3P4.Enabled = false;
					txtQ3P4.Text = "";
					lblQ3P4weeks.Enabled = false;
					
					lblQ4P4.Enabled = false;
					txtQ4P4.Enabled = false;
					txtQ4P4.Text = "";
					lblQ4P4weeks.Enabled = false;
				} else if (btnExtraQ3.Checked)
				{
					lblQ1P4.Enabled = false;
					txtQ1P4.Enabled = false;
					txtQ1P4.Text = "";
					lblQ1P4weeks.Enabled = false;

					lblQ2P4.Enabled = false;
					txtQ2P4.Enabled = false;
					txtQ2P4.Text = "";
					lblQ2P4weeks.Enabled = false;
					
					lblQ3P4.Enabled = true;
					txtQ3P4.Enabled = true;
					lblQ3P4weeks.Enabled = true;
					
					lblQ4P4.Enabled = false;
					txtQ4P4.Enabled = false;
					txtQ4P4.Text = "";
					lblQ4P4weeks.Enabled = false;
				} else if (btnExtraQ4.Checked)
				{
					lblQ1P4.Enabled = false;
					txtQ1P4.Enabled = false;
					txtQ1P4.Text = "";
					lblQ1P4weeks.Enabled = false;

					lblQ2P4.Enabled = false;
					txtQ2P4.Enabled = false;
					txtQ2P4.Text = "";
					lblQ2P4weeks.Enabled = false;
					
					lblQ3P4.Enabled = false;
					txtQ3P4.Enabled = false;
					txtQ3P4.Text = "";
					lblQ3P4weeks.Enabled = false;
					
					lblQ4P4.Enabled = true;
					txtQ4P4.Enabled = true;
					lblQ4P4weeks.Enabled = true;
				}
			} else
			{
				// 12 period fiscal years... only 3 in a quarter
				lblQ1P4.Enabled = false;
				txtQ1P4.Enabled = false;
				txtQ1P4.Text = "";
				lblQ1P4weeks.Enabled = false;

				lblQ2P4.Enabled = false;
				txtQ2P4.Enabled = false;
				txtQ2P4.Text = "";
				lblQ2P4weeks.Enabled = false;

				lblQ3P4.Enabled = false;
				txtQ3P4.Enabled = false;
				txtQ3P4.Text = "";
				lblQ3P4weeks.Enabled = false;

				lblQ4P4.Enabled = false;
				txtQ4P4.Enabled = false;
				txtQ4P4.Text = "";
				lblQ4P4weeks.Enabled = false;
			}
			
			// Period numbers depend on which labels are enabled, so relabelling has to follow
			// every enable change above.
			RenumberPeriods();
		}

		/// <summary>
		/// Counts blank week boxes. The first three boxes of each quarter are always checked; a
		/// fourth box counts only when it is both enabled and visible. For example, with Q2 as the
		/// extra quarter and Q2P4 left blank, the result is 1.
		/// </summary>
		private int EmptyWeeks()
		{
			int empty = 0;
			if (string.IsNullOrWhiteSpace(txtQ1P1.Text))
				empty++;
			if (string.IsNullOrWhiteSpace(txtQ1P2.Text))
				empty++;
			if (string.IsNullOrWhiteSpace(txtQ1P3.Text))
				empty++;
			if (txtQ1P4.Enabled && txtQ1P4.Visible)
				if (string.IsNullOrWhiteSpace(txtQ1P4.Text))
					empty++;

			if (string.IsNullOrWhiteSpace(txtQ2P1.Text))
				empty++;
			if (string.IsNullOrWhiteSpace(txtQ2P2.Text))
				empty++;
			if (string.IsNullOrWhiteSpace(txtQ2P3.Text))
				empty++;
			if (txtQ2P4.Enabled && txtQ2P4.Visible)
				if (string.IsNullOrWhiteSpace(txtQ2P4.Text))
					empty++;

			if (string.IsNullOrWhiteSpace(txtQ3P1.Text))
				empty++;
			if (string.IsNullOrWhiteSpace(txtQ3P2.Text))
				empty++;
			if (string.IsNullOrWhiteSpace(txtQ3P3.Text))
				empty++;
			if (txtQ3P4.Enabled && txtQ3P4.Visible)
				if (string.IsNullOrWhiteSpace(txtQ3P4.Text))
					empty++;

			if (string.IsNullOrWhiteSpace(txtQ4P1.Text))
				empty++;
			if (string.IsNullOrWhiteSpace(txtQ4P2.Text))
				empty++;
			if (string.IsNullOrWhiteSpace(txtQ4P3.Text))
				empty++;
			if (txtQ4P4.Enabled && txtQ4P4.Visible)
				if (string.IsNullOrWhiteSpace(txtQ4P4.Text))
					empty++;
			
			return empty;
		}

		/// <summary>
		/// Lists the labels in quarter-then-period order, the same order as GetVisibleInputs.
		/// RenumberPeriods relies on this order to number periods consecutively.
		/// </summary>
		private List<LabelControl> GetLabels()
		{
			var labels = new List<LabelControl>();
			labels.Add(lblQ1P1);
			labels.Add(lblQ1P2);
			labels.Add(lblQ1P3);
			labels.Add(lblQ1P4);
			labels.Add(lblQ2P1);
			labels.Add(lblQ2P2);
			labels.Add(lblQ2P3);
			labels.Add(lblQ2P4);
			labels.Add(lblQ3P1);
			labels.Add(lblQ3P2);
			labels.Add(lblQ3P3);
			labels.Add(lblQ3P4);
			labels.Add(lblQ4P1);
			labels.Add(lblQ4P2);
			labels.Add(lblQ4P3);
			labels.Add(lblQ4P4);
			return labels;
		}

		/// <summary>
		/// Filters on Enabled, not Visible. The result is the boxes that take input, in period
		/// order, which the prior-year constructor pairs with P1Weeks onward.
		/// </summary>
		private List<TextEdit> GetVisibleInputs()
		{
			var controls = new List<TextEdit>();
			controls.Add(txtQ1P1);
			controls.Add(txtQ1P2);
			controls.Add(txtQ1P3);
			controls.Add(txtQ1P4);
			controls.Add(txtQ2P1);
			controls.Add(txtQ2P2);
			controls.Add(txtQ2P3);
			controls.Add(txtQ2P4);
			controls.Add(txtQ3P1);
			controls.Add(txtQ3P2);
			controls.Add(txtQ3P3);
			controls.Add(txtQ3P4);
			controls.Add(txtQ4P1);
			controls.Add(txtQ4P2);
			controls.Add(txtQ4P3);
			controls.Add(txtQ4P4);
			return controls.Where(x => x.Enabled).ToList();
		}

		/// <summary>
		/// Expects rgPeriods to hold one of its boxed int items, 12 or 13.
		/// </summary>
		private bool Is13()
		{
			return ((int) rgPeriods.EditValue) == 13;
		}

		/// <summary>
		/// The end date is the start date plus weeks × 7 days, minus one day. For 52 weeks that is
		/// start + 363 days, the last day of a 364-day year. It uses the same "ddd M/d/yyyy" format
		/// that txtStartDate displays.
		/// </summary>
		private void RecalcEndDate()
		{
			if (_startDate != DateTime.MinValue)
				txtEndDate.Text = $"{_startDate.AddDays((int) rgWeeks.EditValue*7).AddDays(-1):ddd M/d/yyyy}";
			else
				txtEndDate.Text = "";
		}

		/// <summary>
		/// Gives enabled labels P1, P2, … in GetLabels order and blanks the disabled ones. With 13
		/// periods and Q2 as the extra quarter, Q1 shows P1–P3, Q2 shows P4–P7, Q3 shows P8–P10 and
		/// Q4 shows P11–P13.
		/// </summary>
		private void RenumberPeriods()
		{
			int periodNum = 0;
			foreach (LabelControl lbl in GetLabels())
			{
				if (lbl.Enabled)
				{
					lbl.Text = $"P{++periodNum}";
				} else
				{
					lbl.Text = "";
				}
			}
		}
		
		/// <summary>
		/// Maps a 1-based period position to the prior year's week count for that period. P13Weeks
		/// is nullable and a missing value gives 0; a position outside 1–13 also gives 0.
		/// </summary>
		private void SetValue(int period, TextEdit input, FiscalCalendar.YearGridRow priorYear)
		{
			int value = 0;
			switch (period)
			{
				case 1:
					value = priorYear.P1Weeks;
					break;
				case 2:
					value = priorYear.P2Weeks;
					break;
				case 3:
					value = priorYear.P3Weeks;
					break;
				case 4:
					value = priorYear.P4Weeks;
					break;
				case 5:
					value = priorYear.P5Weeks;
					break;
				case 6:
					value = priorYear.P6Weeks;
					break;
				case 7:
					value = priorYear.P7Weeks;
					break;
				case 8:
					value = priorYear.P8Weeks;
					break;
				case 9:
					value = priorYear.P9Weeks;
					break;
				case 10:
					value = priorYear.P10Weeks;
					break;
				case 11:
					value = priorYear.P11Weeks;
					break;
				case 12:
					value = priorYear.P12Weeks;
					break;
				case 13:
					if (priorYear.P13Weeks.HasValue)
						value = priorYear.P13Weeks.Value;
					break;
				default:
					break;
			}
			input.EditValue = value;
		}

		/// <summary>
		/// Sums the three fixed boxes of each quarter plus any enabled fourth box. txtQ4P4 is also
		/// added whenever 13 periods are chosen. For example, thirteen periods of 4 weeks give 52.
		/// </summary>
		private int TotalWeeks()
		{
			int totalWeeks = 0;
			totalWeeks += StringUtils.SafeParseInt(txtQ1P1.EditValue);
			totalWeeks += StringUtils.SafeParseInt(txtQ1P2.EditValue);
			totalWeeks += StringUtils.SafeParseInt(txtQ1P3.EditValue);
			if (txtQ1P4.Enabled)
				totalWeeks += StringUtils.SafeParseInt(txtQ1P4.EditValue);

			totalWeeks += StringUtils.SafeParseInt(txtQ2P1.EditValue);
			totalWeeks += StringUtils.SafeParseInt(txtQ2P2.EditValue);
			totalWeeks += StringUtils.SafeParseInt(txtQ2P3.EditValue);
			if (txtQ2P4.Enabled)
				totalWeeks += StringUtils.SafeParseInt(txtQ2P4.EditValue);

			totalWeeks += StringUtils.SafeParseInt(txtQ3P1.EditValue);
			totalWeeks += StringUtils.SafeParseInt(txtQ3P2.EditValue);
			totalWeeks += StringUtils.SafeParseInt(txtQ3P3.EditValue);
			if (txtQ3P4.Enabled)
				totalWeeks += StringUtils.SafeParseInt(txtQ3P4.EditValue);

			totalWeeks += StringUtils.SafeParseInt(txtQ4P1.EditValue);
			totalWeeks += StringUtils.SafeParseInt(txtQ4P2.EditValue);
			totalWeeks += StringUtils.SafeParseInt(txtQ4P3.EditValue);
			if (txtQ4P4.Enabled || Is13())
				totalWeeks += StringUtils.SafeParseInt(txtQ4P4.EditValue);
			
			return totalWeeks;
		}
		
		/// <summary>
		/// Re-validates the form after any input change and is also called directly by the radio
		/// and extra-period handlers. For example, a sum of 51 against a target of 52 with one
		/// blank box shows "Total # of week is 51 but should be 52, 1 empty must be filled" in red
		/// and leaves OK disabled.
		/// </summary>
		private void Any_EditValueChanged(object sender, EventArgs e)
		{
			if (rgWeeks.EditValue == null)
			{
				btnOK.Enabled = false;
				return;
			}
			
			int targetWeeks = (int) rgWeeks.EditValue;
			int weeks = TotalWeeks();

			if (weeks == targetWeeks)
				lblCorrectWeeks.Text = $"Total # of weeks is correct";
			else
				lblCorrectWeeks.Text = $"Total # of week is {weeks} but should be {targetWeeks}";
			
			int empty = EmptyWeeks();
			if (empty > 0)
				lblCorrectWeeks.Text += $", {empty} empty must be filled";

			// OK is enabled only when the sum matches and no enabled box is blank, so btnOK_Click
			// can assume complete input.
			btnOK.Enabled = (weeks == targetWeeks && empty == 0);
			lblCorrectWeeks.ForeColor = btnOK.Enabled ? System.Drawing.Color.Green : System.Drawing.Color.Red;
		}
		
		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Each extra-quarter handler, this one and the three below, follows the same order:
		/// reconfigure the fourth boxes, re-validate, then focus the newly enabled box.
		/// </summary>
		private void btnExtraQ1_CheckedChanged(object sender, EventArgs e)
		{
			ConfigureExtraWeek();
			Any_EditValueChanged(sender, e);
			txtQ1P4.Focus();
		}
		
		private void btnExtraQ2_CheckedChanged(object sender, EventArgs e)
		{
			ConfigureExtraWeek();
			Any_EditValueChanged(sender, e);
			txtQ2P4.Focus();
		}

		private void btnExtraQ3_CheckedChanged(object sender, EventArgs e)
		{
			ConfigureExtraWeek();
			Any_EditValueChanged(sender, e);
			txtQ3P4.Focus();
		}
		
		private void btnExtraQ4_CheckedChanged(object sender, EventArgs e)
		{
			ConfigureExtraWeek();
			Any_EditValueChanged(sender, e);
			txtQ4P4.Focus();
		}
		
		/// <summary>
		/// Builds two comma lists for the SQL batch. weeks holds one value per period in period
		/// order, skipping every fourth box except the extra quarter's. periods holds the number of
		/// periods in each quarter. For example, with Q2 as the extra quarter, periods is "3,4,3,3"
		/// and Q2P4 follows Q2P3 in weeks. If 13 periods are chosen with no extra button checked,
		/// both lists stay empty.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			string weeks = "";
			string periods = "";
			
			if (Is13())
			{
				if (btnExtraQ1.Checked)
				{
					periods = "4,3,3,3";
					
					weeks = txtQ1P1.Text + ","
					        + txtQ1P2.Text + ","
					        + txtQ1P3.Text + ","
					        + txtQ1P4.Text + ","
					        + txtQ2P1.Text + "," 
					        + txtQ2P2.Text + "," 
					        + txtQ2P3.Text + "," 
					        + txtQ3P1.Text + "," 
					        + txtQ3P2.Text + "," 
					        + txtQ3P3.Text + "," 
					        + txtQ4P1.Text + "," 
					        + txtQ4P2.Text + "," 
					        + txtQ4P3.Text;
				} else if (btnExtraQ2.Checked)
				{
					periods = "3,4,3,3";
					
					weeks = txtQ1P1.Text + ","
					        + txtQ1P2.Text + ","
					        + txtQ1P3.Text + ","
					        + txtQ2P1.Text + "," 
					        + txtQ2P2.Text + "," 
					        + txtQ2P3.Text + "," 
					        + txtQ2P4.Text + "," 
					        + txtQ3P1.Text + "," 
					        + txtQ3P2.Text + "," 
					        + txtQ3P3.Text + "," 
					        + txtQ4P1.Text + "," 
					        + txtQ4P2.Text + "," 
					        + txtQ4P3.Text;
				} else if (btnExtraQ3.Checked)
				{
					periods = "3,3,4,3";
					
					weeks = txtQ1P1.Text + ","
					        + txtQ1P2.Text + ","
					        + txtQ1P3.Text + ","
					        + txtQ2P1.Text + "," 
					        + txtQ2P2.Text + "," 
					        + txtQ2P3.Text + "," 
					        + txtQ3P1.Text + "," 
					        + txtQ3P2.Text + "," 
					        + txtQ3P3.Text + "," 
					        + txtQ3P4.Text + "," 
					        + txtQ4P1.Text + "," 
					        + txtQ4P2.Text + "," 
					        + txtQ4P3.Text;
				} else if (btnExtraQ4.Checked)
				{
					periods = "3,3,3,4";
					
					weeks = txtQ1P1.Text + ","
					        + txtQ1P2.Text + ","
					        + txtQ1P3.Text + ","
					        + txtQ2P1.Text + "," 
					        + txtQ2P2.Text + "," 
					        + txtQ2P3.Text + "," 
					        + txtQ3P1.Text + "," 
					        + txtQ3P2.Text + "," 
					        + txtQ3P3.Text + "," 
					        + txtQ4P1.Text + "," 
					        + txtQ4P2.Text + "," 
					        + txtQ4P3.Text + "," 
					        + txtQ4P4.Text;
				}
			} else
			{
				// 3 periods to a quarter
				weeks = txtQ1P1.Text + ","
				        + txtQ1P2.Text + ","
				        + txtQ1P3.Text + ","
				        + txtQ2P1.Text + "," 
				        + txtQ2P2.Text + "," 
				        + txtQ2P3.Text + "," 
				        + txtQ3P1.Text + "," 
				        + txtQ3P2.Text + "," 
				        + txtQ3P3.Text + "," 
				        + txtQ4P1.Text + "," 
				        + txtQ4P2.Text + "," 
				        + txtQ4P3.Text;
				periods = "3,3,3,3";
			}

			using (new CursorChanger())
			{
				// First refuses a year that already has date_dim rows. Otherwise it runs one
				// batch. The batch splits @p4 into Q1–Q4 with their period counts and @p3 into
				// per-period week counts, then tags consecutive period rows with their quarter:
				// "3,4,3,3" gives rows 1–3 to Q1, 4–7 to Q2, 8–10 to Q3 and 11–13 to Q4. Starting
				// at @p2, it inserts one row per day, advancing the sales week every 7 days and
				// moving to the next period after that period's week count. absolute_day and
				// absolute_week continue from the table's current maximums, and date_key is the
				// yyyymmdd integer from style 112.
				using (var pocoConn = Biz.Utils.NewConnection())
				{
					// if the year already exists, tell the user and escape
					int year = int.Parse(txtYear.Text);
					int yearCount = pocoConn.ExecuteScalar<int>("select count(*) from date_dim where sales_year = @p1", new
					{
						p1 = year
					});
					
					// Returning here skips the DialogResult and Close below, so the dialog stays
					// open for correction.
					if (yearCount > 0)
					{
						Messenger.Show($"Fiscal year {year:g0} already exists.", this);
						return;
					}
					
					// create the weeks for the years
					pocoConn.Execute(@"declare @quarters table (
	RowNum int identity not null,
	Qtr char(2) not null,
	NumPeriods int not null
)
insert into @quarters (Qtr, NumPeriods) SELECT 'Q' + CAST(position as varchar), value FROM dbo.fn_SplitINT(@p4, ',')

-- DEBUG
-- select * from @quarters

DECLARE @periods TABLE (
	RowNum int not null,
	Qtr char(2) NOT NULL,
	period INT NOT NULL,
	weeks INT NOT NULL
)
INSERT INTO @periods SELECT 
	position, 
	'', 
	*
FROM 
	dbo.fn_SplitINT(@p3, ',')
	
declare curQuarters cursor for select qtr, numperiods from @quarters
open curQuarters
declare @q char(2)
declare @qPeriods int
fetch next from curQuarters INTO @q, @qPeriods

declare @startRowNum int = 1
declare @endRowNum int = 0
while @@FETCH_STATUS = 0 begin
	set @endRowNum = @startRowNum + @qPeriods -1
	update @periods set qtr = @q where RowNum between @startRowNum and @endRowNum and qtr=''

	fetch next from curQuarters INTO @q, @qPeriods
	set @startRowNum = @endRowNum + 1
end
close curQuarters
deallocate curQuarters
	
-- DEBUG:
-- select * from @periods

DECLARE @salesWeek INT
DECLARE @dayInSalesYear INT
DECLARE @dayInSalesQuarter INT
DECLARE @dayInSalesPeriod INT
DECLARE @dayInSalesWeek INT
DECLARE @calYear INT
DECLARE @calMonth INT
DECLARE @calWeek INT
DECLARE @calQuarter INT		-- remove ??????
DECLARE @dayInCalYear INT
DECLARE @dayOfWeekNum INT
DECLARE @dayOfWeek CHAR(15)
DECLARE @dateMonthText CHAR(15)
DECLARE @absDay INT
DECLARE @absWeek INT

SET @salesWeek = 1
SET @dayInSalesYear = 1
SET @dayInSalesQuarter = 1
SET @dayInSalesPeriod = 1
SET @dayInSalesPeriod = 1
SET @dayInSalesPeriod = 1
SET @dayInSalesWeek = 1

SELECT @absDay = ISNULL(MAX(absolute_day), 0) + 1 FROM date_dim
SELECT @absWeek = ISNULL(MAX(absolute_week), 0) + 1 FROM date_dim

DECLARE @date DATETIME = @p2

DECLARE @dayCounter INT
SELECT @dayCounter=0

DECLARE @weekCounter INT
SELECT @weekCounter=0

DECLARE curPeriods CURSOR FOR SELECT qtr, period, weeks FROM @periods
OPEN curPeriods
DECLARE @currQtr char(2)
DECLARE @currPeriodNum INT
DECLARE @currPeriodWeeks INT
FETCH NEXT FROM curPeriods INTO @currQtr, @currPeriodNum, @currPeriodWeeks
WHILE @@FETCH_STATUS = 0 BEGIN
	DECLARE @done INT
	SET @done = 0
	WHILE @done = 0 BEGIN
		DECLARE @dateKey INT
		SELECT @dateKey = CONVERT(INT, CONVERT(VARCHAR,@date, 112))
	
		SET @dayOfWeek = SUBSTRING(DATENAME(dw, @date),1, 3)
		SET @dayOfWeekNum = DATEPART(dw, @date)
		SET @calYear = DATEPART(yy, @date)
		SET @calMonth = DATEPART(mm, @date)
		SET @calWeek = DATEPART(ww, @date)
		SET @calQuarter = DATEPART(qq, @date)
		SET @dateMonthText = RIGHT('00' + CONVERT(varchar, DATEPART(dd,@date),101),2) + '-' + SUBSTRING(CONVERT(varchar, DATENAME(mm,@date)),1,3)
	
		DECLARE @firstOfYear DATETIME
		SET @firstOfYear = DATEADD(yy, DATEDIFF(yy, 0, @date), 0)
		SET @dayInCalYear = DATEDIFF(dd, @firstOfYear, @date) + 1
	
		INSERT INTO date_dim (
			date_key
			,calendar_date
			,sales_year
			,sales_quarter
			,sales_period
			,sales_week
			,day_in_sales_year
			,day_in_sales_quarter
			,day_in_sales_period
			,day_in_sales_week
			,calendar_year
			,calendar_month
			,calendar_week
			,calendar_quarter
			,day_in_calendar_year
			,day_of_week_num
			,day_of_week
			,date_month_text
			,absolute_day
			,absolute_week
		)
		VALUES
		( 
			@dateKey
			,@date
			,@p1
			,@currQtr
			,@currPeriodNum
			,@salesWeek
			,@dayInSalesYear
			,@dayInSalesQuarter
			,@dayInSalesPeriod
			,@dayInSalesWeek
			,@calYear
			,@calMonth
			,@calWeek
			,@calQuarter
			,@dayInCalYear
			,@dayOfWeekNum
			,@dayOfWeek
			,@dateMonthText
			,@absDay
			,@absWeek
		)
	
		SET @absDay = @absDay + 1
		SET @dayInSalesYear = @dayInSalesYear + 1
		SET @dayInSalesQuarter = @dayInSalesQuarter + 1
		SET @dayInSalesPeriod = @dayInSalesPeriod + 1
		SET @dayInSalesWeek = @dayInSalesWeek + 1
	
		-- see if the week has switched
		set @dayCounter = @dayCounter + 1
		IF @dayCounter = 7 BEGIN
			SET @dayCounter = 0
			SET @dayInSalesWeek = 1
	
			SET @absWeek = @absWeek + 1
			SET @salesWeek = @salesWeek + 1
			
			-- drop out of this loop after the correct # of weeks have been
			-- created for the current period
			SET @weekCounter = @weekCounter + 1
			IF @weekCounter = @currPeriodWeeks BEGIN
				SET @done = 1
			END
		END
	
	    SET @date = DATEADD(day, 1, @date)
	END

	declare @priorQtr char(2) = @currQtr
	FETCH NEXT FROM curPeriods INTO @currQtr, @currPeriodNum, @currPeriodWeeks
	set @weekCounter = 0
	set @dayInSalesPeriod = 1

	-- reset DayInSalesQuarter when quarter changes
	if @currQtr <> @priorQtr begin
		set @dayInSalesQuarter = 1
	end

END", new
					{
						p1 = int.Parse(txtYear.Text),
						p2 = _startDate.Date,
						p3 = weeks,
						p4 = periods
					});
				}
			}

			// OK is reported only after the insert batch has run.
			DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// The extra-period buttons appear only in 13-period mode. The fourth boxes are then
		/// reconfigured and the totals rechecked.
		/// </summary>
		private void rgPeriods_EditValueChanged(object sender, EventArgs e)
		{
			var is13Weeks = Is13();
			btnExtraQ4.Visible = btnExtraQ3.Visible = btnExtraQ2.Visible = btnExtraQ1.Visible = is13Weeks;
			ConfigureExtraWeek();
			Any_EditValueChanged(sender, e);
		}

		/// <summary>
		/// A week-count change moves the end date and changes the target sum, so both are
		/// refreshed.
		/// </summary>
		private void rgWeeks_EditValueChanged(object sender, EventArgs e)
		{
			RecalcEndDate();
			Any_EditValueChanged(sender, e);
		}

		/// <summary>
		/// Copies only the date part of the picked value into _startDate and refreshes the end
		/// date.
		/// </summary>
		private void txtStartDate_EditValueChanged(object sender, EventArgs e)
		{
			if (_firstYear)
			{
				_startDate = txtStartDate.DateTime.Date;
				RecalcEndDate();
			}
		}
	}
}
