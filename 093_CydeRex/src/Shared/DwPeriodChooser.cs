/*
 * A WinForms user control that shows a sales year, week and period and the date range of that
 * week, read from the date_dim table through the "Dw" connection. The week can be found by year
 * and week, by today's date, by stepping one week, or by the calendar dialog. Each of these writes
 * the year, week and period labels and the dates text first. On success SyncProps then parses
 * those labels back into the Selected* fields, and DateChanged is raised last so handlers see the
 * new values. The Load handler runs the today lookup unless FindCurrentWeekOnLoad is false, and
 * every lookup returns at once in design mode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using WELVANIX.Data;
using DevExpress.XtraEditors;

namespace CydeRex.Shared
{
	//***************************************************************************
	//** DwPeriodChooser 
	//***************************************************************************

	public class DwPeriodChooser : System.Windows.Forms.UserControl
	{
		#region ========== Fields ==========

		/// <summary>
		/// Dialog created on the first ChooseWeek and reused for later opens.
		/// </summary>
		CalendarWeekForm _calendarWeekForm;
		/// <summary>
		/// Starts true, matching the DefaultValue attribute on FindCurrentWeekOnLoad.
		/// </summary>
		bool             _findCurrentWeekOnLoad = true;
		/// <summary>
		/// _selectedYear, _selectedWeek and _selectedPeriod mirror the labels through SyncProps;
		/// GoWeek steps from _selectedWeek within _selectedYear.
		/// </summary>
		int              _selectedYear;
		int              _selectedWeek;
		/// <summary>
		/// First and last calendar dates of the chosen sales week; GoWeek derives the end as start
		/// plus six days, while the other lookups read it from the table.
		/// </summary>
		DateTime         _startDate;
		DateTime         _endDate;
		/// <summary>
		/// When false, leftPanel is hidden and the year and week are appended to the dates text
		/// instead.
		/// </summary>
		bool             _showYearWeekPeriod = true;
		string           _selectedDateRangeText;
		int              _selectedPeriod;

		#endregion 
		#region ========== Controls ==========

		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label weekLabel;
		private System.Windows.Forms.Label yearLabel;
		private DevExpress.XtraEditors.HyperLinkEdit datesTextbox;
		
		private System.Windows.Forms.ImageList imagelist;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label periodLabel;
		private System.Windows.Forms.Panel rightPanel;
		private System.Windows.Forms.Panel leftPanel;

		#endregion 
		#region ========== Initialization & Disposal ==========

		public DwPeriodChooser()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{

				if( components != null )
				{
					components.Dispose();
				}

			}
			base.Dispose( disposing );
		}

		#endregion 
		#region ========== Methods ==========

		#region FindWeek

		public void FindWeek(int week, int year)
		{
			// Returns in design mode so the designer opens no database connection.
			if (DesignMode) return;

			// Joins date_dim to itself, with fd as day 1 and ld as day 7 of the same sales year
			// and week, to get the week's start and end. dd matches every day of the week, so TOP
			// 1 keeps a single row.
			string cmdText = String.Format(@"
SELECT TOP 1
    fd.sales_year
   ,fd.sales_week
   ,fd.day_of_week AS sdow
   ,fd.date_month_text sdt
   ,ld.day_of_week AS edow
   ,ld.date_month_text edt
   ,fd.sales_period
   ,fd.calendar_date AS start_date
   ,ld.calendar_date AS end_date
FROM
    date_dim dd
INNER JOIN date_dim fd ON 
	fd.sales_year = dd.sales_year
    AND fd.sales_week = dd.sales_week
    AND fd.day_in_sales_week = 1
INNER JOIN date_dim ld ON
	ld.sales_year = dd.sales_year
    AND ld.sales_week = dd.sales_week
    AND ld.day_in_sales_week = 7
WHERE
    dd.sales_week = {0}
    AND dd.sales_year = {1}
			", week, year);

			// The table is filled before the using block closes the connection.
			DataTable tbl = null; 
			using(SqlConnection cn = NewConnection())
			{
				tbl = SqlHelper.ExecuteDataTable(cn, CommandType.Text, cmdText, null);
			}

			// If no week matches, Rows[0] throws and no label, field or event is touched.
			yearLabel.Text   = tbl.Rows[0]["sales_year"].ToString(); 
			weekLabel.Text   = tbl.Rows[0]["sales_week"].ToString(); 
			periodLabel.Text = tbl.Rows[0]["sales_period"].ToString(); 

			// Builds "start to end" from the trimmed date_month_text of day 1 and day 7.
			datesTextbox.Text = string.Format("{0} to {1}", 
											  tbl.Rows[0]["sdt"].ToString().Trim(),
											  tbl.Rows[0]["edt"].ToString().Trim(),
											  tbl.Rows[0]["sdow"].ToString().Trim(),
											  tbl.Rows[0]["edow"].ToString().Trim());

			// Reads the labels set just above. Example: year 5 and week 3 turn "A to B" into "A to
			// B (5 Wk 3)".
			if (!_showYearWeekPeriod) datesTextbox.Text = string.Format("{2} ({0} Wk {1})", yearLabel.Text, weekLabel.Text, datesTextbox.Text);
											  

			_startDate = (DateTime)tbl.Rows[0]["start_date"];
			_endDate   = (DateTime)tbl.Rows[0]["end_date"];

			// Order matters: SyncProps reads the labels written above, and DateChanged fires only
			// after the fields match them.
			SyncProps();
			OnDateChanged(EventArgs.Empty);
		}
		#endregion

		#region FindCurrentWeek

		public void FindCurrentWeek()
		{
			if (DesignMode) return;

			int addbydays = 0;
			// On Monday the lookup uses yesterday, so the week containing Sunday stays selected.
			if (DateTime.Today.DayOfWeek == System.DayOfWeek.Monday) addbydays = -1;

			// Same self-join as FindWeek, but keyed on the calendar date. Convert style 101 yields
			// a date string without time, so the match is on the whole day.
			string cmdText = @"
				select
					fd.sales_year
				   ,fd.sales_week
				   ,fd.day_of_week AS sdow
				   ,fd.date_month_text sdt
				   ,ld.day_of_week AS edow
				   ,ld.date_month_text edt
				   ,fd.sales_period
				   ,fd.calendar_date AS start_date
				   ,ld.calendar_date AS end_date
				from
					date_dim dd
				inner join date_dim fd on
					fd.sales_year = dd.sales_year
					and fd.sales_week = dd.sales_week
					AND fd.day_in_sales_week = 1
				inner join date_dim ld on
					ld.sales_year = dd.sales_year
					and ld.sales_week = dd.sales_week
					AND ld.day_in_sales_week = 7
				where
					dd.calendar_date = convert(varchar, dateadd(dd," + String.Format("{0}",addbydays) + @",getdate()), 101)
				";

			DataTable tbl = null; 
			using(SqlConnection cn = NewConnection())
			{
				tbl = SqlHelper.ExecuteDataTable(cn, CommandType.Text, cmdText, null);
			}

			yearLabel.Text   = tbl.Rows[0]["sales_year"].ToString(); 
			weekLabel.Text   = tbl.Rows[0]["sales_week"].ToString(); 
			periodLabel.Text = tbl.Rows[0]["sales_period"].ToString(); 

			datesTextbox.Text = string.Format("{0} to {1}", 
											  tbl.Rows[0]["sdt"].ToString().Trim(),
											  tbl.Rows[0]["edt"].ToString().Trim(),
											  tbl.Rows[0]["sdow"].ToString().Trim(),
											  tbl.Rows[0]["edow"].ToString().Trim());

			if (!_showYearWeekPeriod) datesTextbox.Text = string.Format("{2} ({0} Wk {1})", yearLabel.Text, weekLabel.Text, datesTextbox.Text);
											  

			_startDate = (DateTime)tbl.Rows[0]["start_date"];
			_endDate   = (DateTime)tbl.Rows[0]["end_date"];

			SyncProps();
			OnDateChanged(EventArgs.Empty);
		}

		#endregion
		#region NewConnection

		/// <summary>
		/// Reads the "Dw" connection string and returns the connection already open; callers own it
		/// and dispose it with using.
		/// </summary>
		private SqlConnection NewConnection()
		{
			string cs = DataController.ConnectionProfile.Connections["Dw"].ConnectString;
			SqlConnection cn = new SqlConnection(cs);
			cn.Open();
			return cn;
		}

		#endregion
		#region GoWeek

		public void GoWeek(int relativeChange)
		{
			if (DesignMode) return;
			
			// The new number can fall outside the year, such as week 0 or one past the last week;
			// the fallback below handles that.
			int nextWeek = _selectedWeek + relativeChange;
			weekLabel.Text = nextWeek.ToString();

			object startDate = null;
			SqlCommand cmd = null;
			using(SqlConnection cn = NewConnection())
			{
				// Reads day 1 of the target week. The same command is run again later with changed
				// parameter values, so the parameter names must stay as they are.
				cmd = new SqlCommand("select rtrim(ltrim(date_month_text)) as date_month_text, sales_period, calendar_date from date_dim where sales_year=@year and sales_week=@week and day_in_sales_week=@dayInSalesWeek");
                cmd.Parameters.AddWithValue("@year", _selectedYear);
                cmd.Parameters.AddWithValue("@week", nextWeek);
                cmd.Parameters.AddWithValue("@dayInSalesWeek", 1);
				cmd.Connection = cn;
				using(SqlDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						// Column 0 is the trimmed date text shown as the start of the range.
						startDate = reader.GetValue(0);
						_selectedPeriod = reader.GetInt32(1);
						_startDate = reader.GetDateTime(2);
                        // The end date is computed here, not read from the table.
                        _endDate = _startDate.AddDays(6);
						periodLabel.Text = string.Format("{0}", _selectedPeriod);
					}
				}

				// No day 1 row means the week lies outside _selectedYear, so the step rolls into
				// the neighbouring year.
				if (startDate == null)
				{
					if (relativeChange > 0)
					{
						// Example: in a 52-week year 10, stepping forward from week 52 finds no
						// week 53, so this asks for week 1 of year 11.
						int nextYear = int.Parse(yearLabel.Text);
						nextYear++;
                        cmd.Parameters["@year"].Value = nextYear;
                        cmd.Parameters["@week"].Value = 1;
						using(SqlDataReader reader = cmd.ExecuteReader())
						{
							// If the next year has no rows, returns before SyncProps and
							// DateChanged.
							if (!reader.HasRows) return;
							if (reader.Read())
							{
								startDate = reader.GetValue(0);
								_selectedPeriod = reader.GetInt32(1);
								_startDate = reader.GetDateTime(2);
                                _endDate = _startDate.AddDays(6);
							}
						}
						weekLabel.Text = "1";
						yearLabel.Text = nextYear.ToString();
						periodLabel.Text = string.Format("{0}", _selectedPeriod);
					}
					else
						if (relativeChange < 0)
					{
						int nextYear = int.Parse(yearLabel.Text);
						nextYear--;

						// The previous year's last week is its highest sales_week. For example,
						// stepping back from week 1 of year 11 lands on the maximum week of year
						// 10.
						SqlCommand cmd1 = new SqlCommand("select max(sales_week) from date_dim where sales_year=@year");
						cmd1.Parameters.AddWithValue("@year", nextYear);
						cmd1.Connection = cn;
						object nextWeekNum = cmd1.ExecuteScalar();
                        cmd.Parameters["@year"].Value = nextYear;
                        cmd.Parameters["@week"].Value = nextWeekNum;
						using(SqlDataReader reader = cmd.ExecuteReader())
						{
							if (!reader.HasRows) return;
							if (reader.Read())
							{
								startDate = reader.GetValue(0);
								_selectedPeriod = reader.GetInt32(1);
								_startDate = reader.GetDateTime(2);
                                _endDate = _startDate.AddDays(6);
							}
						}
						weekLabel.Text = nextWeekNum.ToString() ;
						yearLabel.Text = nextYear.ToString();
						periodLabel.Text = string.Format("{0}", _selectedPeriod);
					}
				}

                // @year and @week still hold the week actually found, including after a rollover,
                // so day 7 comes from the same week. ExecuteScalar returns the first column, the
                // trimmed date text.
                cmd.Parameters["@dayInSalesWeek"].Value = 7;
				object endDate = cmd.ExecuteScalar();
				datesTextbox.Text = string.Format("{0} to {1}", startDate, endDate);
				if (!_showYearWeekPeriod) datesTextbox.Text = string.Format("{2} ({0} Wk {1})", yearLabel.Text, weekLabel.Text, datesTextbox.Text);
				
				SyncProps();
				OnDateChanged(EventArgs.Empty);
			}


		}

		#endregion
		#region SyncProps

		private void SyncProps()
		{
			// The labels are the source here. The designer's "??" text would make int.Parse throw,
			// so this runs only after a lookup has filled them.
			_selectedWeek       = int.Parse(weekLabel.Text);
			_selectedYear       = int.Parse(yearLabel.Text);
			_selectedDateRangeText = datesTextbox.Text;
			_selectedPeriod     = int.Parse(periodLabel.Text);
		}

		#endregion
		#region ChooseWeek

		private void ChooseWeek()
		{
			if (DesignMode) return;
			
			using (new CursorChanger())
			{
				
				if (_calendarWeekForm == null) _calendarWeekForm = new CalendarWeekForm();
				// The dialog is owned by the form that hosts this control.
				Form parentForm = Parent.FindForm();
				DialogResult ret = _calendarWeekForm.ShowDialog(parentForm);
				// Cancel leaves every label and field unchanged and raises nothing.
				if (ret == DialogResult.OK)
				{
					_startDate = _calendarWeekForm.StartDate;
					_endDate   = _calendarWeekForm.EndDate;

					yearLabel.Text      = _calendarWeekForm.Year.ToString();
					weekLabel.Text      = _calendarWeekForm.Week.ToString();
					periodLabel.Text    = _calendarWeekForm.FiscalPeriod.ToString();
					datesTextbox.Text = _calendarWeekForm.DateRangeText;
					if (!_showYearWeekPeriod) datesTextbox.Text = string.Format("{2} ({0} Wk {1})", yearLabel.Text, weekLabel.Text, datesTextbox.Text);
					
					SyncProps();
					OnDateChanged(EventArgs.Empty);
				}
					
			}
			

		}

		#endregion 

		#endregion
		#region Events Handling

		[System.ComponentModel.DefaultValue(true)]
		public bool FindCurrentWeekOnLoad
		{
			get { return _findCurrentWeekOnLoad; }
			set { _findCurrentWeekOnLoad = value; }
		}

		/// <summary>
		/// The setter changes only the field. The labels stay as they are, and the next SyncProps
		/// overwrites the field from them.
		/// </summary>
		public int SelectedYear
		{
			get { return _selectedYear; }
			set { _selectedYear = value; }
		}

		public int SelectedWeek
		{
			get { return _selectedWeek; }
			set { _selectedWeek = value; }
		}

		/// <summary>
		/// Assigning here changes nothing on screen; only the next lookup refreshes it.
		/// </summary>
		public DateTime StartDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}

		public DateTime EndDate
		{
			get { return _endDate; }
			set { _endDate = value; }
		}
	
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowYearWeekPeriod
		{
			get {return _showYearWeekPeriod;}
			// Only toggles leftPanel; the current dates text keeps its format until the next
			// lookup.
			set 
			{
				if (_showYearWeekPeriod == value) return;
				_showYearWeekPeriod = value;
				leftPanel.Visible = _showYearWeekPeriod;
			}
		
		}

		public string SelectedDateRangeText
		{
			get { return _selectedDateRangeText; }
			set { _selectedDateRangeText = value; }
		}

		public int SelectedPeriod
		{
			get { return _selectedPeriod; }
			set { _selectedPeriod = value; }
		}

		/// <summary>
		/// Event fired when year, week, or fiscal period changes
		/// </summary>
		public event DateChangedEventHandler DateChanged;
		
		/// <summary>
		/// Raises DateChanged event.
		/// </summary>
		protected virtual void OnDateChanged(EventArgs e)
		{
			// Nothing to do when no handler is attached.
			if (DateChanged == null) return;
			// Handlers receive only this control and read the Selected* properties for the new
			// values.
			DateChanged(this);	
			
		}

		 #endregion


		#region DwPeriodChooser_Load
		private void DwPeriodChooser_Load(object sender, System.EventArgs e)
		{
			if (DesignMode) return;
			// Fills the control from today's week when the form first loads.
			if (_findCurrentWeekOnLoad) FindCurrentWeek();
		}

		#endregion
		#region yearLabel_Click

		private void yearLabel_Click(object sender, System.EventArgs e)
		{
			ChooseWeek();			
		}

		#endregion
		#region weekLabel_Click
		
		private void weekLabel_Click(object sender, System.EventArgs e)
		{
			ChooseWeek();			
		}
		#endregion
		#region datesTextbox_ButtonClick

		private void datesTextbox_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Left and Right step one week back or forward; Glyph, the "Go to this week" button,
			// jumps to today's week. Other button kinds are ignored.
			switch (e.Button.Kind)
			{
				case DevExpress.XtraEditors.Controls.ButtonPredefines.Left: GoWeek(-1); break;
				case DevExpress.XtraEditors.Controls.ButtonPredefines.Right: GoWeek(1); break;
				case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph: FindCurrentWeek(); break;
			}

		}

		#endregion
		#region datesTextbox_OpenLink

		/// <summary>
		/// Clicking the link text opens the calendar dialog, just as clicking the labels does.
		/// </summary>
		private void datesTextbox_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			ChooseWeek();
		}

		#endregion
		#region periodLabel_Click

		private void periodLabel_Click(object sender, System.EventArgs e)
		{
			ChooseWeek();			
		}
 
		#endregion

		#region ========== Component Designer generated code ==========

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.weekLabel = new System.Windows.Forms.Label();
			this.yearLabel = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.datesTextbox = new DevExpress.XtraEditors.HyperLinkEdit();
			this.imagelist = new System.Windows.Forms.ImageList(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.periodLabel = new System.Windows.Forms.Label();
			this.rightPanel = new System.Windows.Forms.Panel();
			this.leftPanel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.datesTextbox.Properties)).BeginInit();
			this.rightPanel.SuspendLayout();
			this.leftPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// weekLabel
			// 
			this.weekLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.weekLabel.Font = new System.Drawing.Font("Bitstream Vera Sans Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.weekLabel.ForeColor = System.Drawing.Color.Blue;
			this.weekLabel.Location = new System.Drawing.Point(92, 4);
			this.weekLabel.Margin = new System.Windows.Forms.Padding(0);
			this.weekLabel.Name = "weekLabel";
			this.weekLabel.Size = new System.Drawing.Size(21, 13);
			this.weekLabel.TabIndex = 44;
			this.weekLabel.Text = "??";
			this.weekLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.weekLabel.Click += new System.EventHandler(this.weekLabel_Click);
			// 
			// yearLabel
			// 
			this.yearLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.yearLabel.Font = new System.Drawing.Font("Bitstream Vera Sans Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.yearLabel.ForeColor = System.Drawing.Color.Blue;
			this.yearLabel.Location = new System.Drawing.Point(28, 4);
			this.yearLabel.Margin = new System.Windows.Forms.Padding(0);
			this.yearLabel.Name = "yearLabel";
			this.yearLabel.Size = new System.Drawing.Size(35, 13);
			this.yearLabel.TabIndex = 43;
			this.yearLabel.Text = "????";
			this.yearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.yearLabel.Click += new System.EventHandler(this.yearLabel_Click);
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(62, 3);
			this.label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(38, 13);
			this.label6.TabIndex = 41;
			this.label6.Text = "Week:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 13);
			this.label1.TabIndex = 40;
			this.label1.Text = "Year:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// datesTextbox
			// 
			this.datesTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.datesTextbox.Location = new System.Drawing.Point(0, 0);
			this.datesTextbox.Name = "datesTextbox";
			this.datesTextbox.Properties.Appearance.Font = new System.Drawing.Font("Bitstream Vera Sans Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.datesTextbox.Properties.Appearance.Options.UseFont = true;
			this.datesTextbox.Properties.Appearance.Options.UseTextOptions = true;
			this.datesTextbox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.datesTextbox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", 15, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", 15, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "Go to this week", null, null, true)});
			this.datesTextbox.Size = new System.Drawing.Size(189, 19);
			this.datesTextbox.TabIndex = 45;
			this.datesTextbox.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.datesTextbox_ButtonClick);
			this.datesTextbox.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.datesTextbox_OpenLink);
			// 
			// imagelist
			// 
			this.imagelist.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imagelist.ImageSize = new System.Drawing.Size(16, 16);
			this.imagelist.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(113, 3);
			this.label2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 13);
			this.label2.TabIndex = 46;
			this.label2.Text = "Period:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// periodLabel
			// 
			this.periodLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.periodLabel.Font = new System.Drawing.Font("Bitstream Vera Sans Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.periodLabel.ForeColor = System.Drawing.Color.Blue;
			this.periodLabel.Location = new System.Drawing.Point(147, 4);
			this.periodLabel.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.periodLabel.Name = "periodLabel";
			this.periodLabel.Size = new System.Drawing.Size(22, 13);
			this.periodLabel.TabIndex = 47;
			this.periodLabel.Text = "??";
			this.periodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.periodLabel.Click += new System.EventHandler(this.periodLabel_Click);
			// 
			// rightPanel
			// 
			this.rightPanel.Controls.Add(this.datesTextbox);
			this.rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rightPanel.Location = new System.Drawing.Point(171, 0);
			this.rightPanel.Name = "rightPanel";
			this.rightPanel.Size = new System.Drawing.Size(189, 20);
			this.rightPanel.TabIndex = 49;
			// 
			// leftPanel
			// 
			this.leftPanel.Controls.Add(this.periodLabel);
			this.leftPanel.Controls.Add(this.yearLabel);
			this.leftPanel.Controls.Add(this.weekLabel);
			this.leftPanel.Controls.Add(this.label2);
			this.leftPanel.Controls.Add(this.label1);
			this.leftPanel.Controls.Add(this.label6);
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.leftPanel.Location = new System.Drawing.Point(0, 0);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Size = new System.Drawing.Size(171, 20);
			this.leftPanel.TabIndex = 50;
			// 
			// DwPeriodChooser
			// 
			this.Controls.Add(this.rightPanel);
			this.Controls.Add(this.leftPanel);
			this.Name = "DwPeriodChooser";
			this.Size = new System.Drawing.Size(360, 20);
			this.Load += new System.EventHandler(this.DwPeriodChooser_Load);
			((System.ComponentModel.ISupportInitialize)(this.datesTextbox.Properties)).EndInit();
			this.rightPanel.ResumeLayout(false);
			this.leftPanel.ResumeLayout(false);
			this.leftPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
	
}
