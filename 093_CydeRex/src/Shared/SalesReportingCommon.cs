/*
 * Static helpers shared by sales-reporting screens: they look up sales weeks and their dates in
 * the warehouse date dimension, fetch calendar events for a three-week window, and place those
 * events as annotations on a ProEssentials graph. In a typical flow, GetDisplayDates fetches the
 * dates and GetDatesHashtable turns them into a map from date_key to "table,row". PutEventsInGraph
 * then takes that map together with GetCalendarEvents output and uses the table index as the graph
 * subset and the row as the point. Dates tables are trimmed to at most seven rows, and the
 * hashtable builder and label setters read rows 0 to 6, so they need full seven-row tables. The
 * class holds no fields; configuration comes from CydeRex.Settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Gigasoft.ProEssentials;

using WELVANIX.UI;
using WELVANIX.Common;
using WELVANIX.Data;

namespace CydeRex.Shared
{
	public class SalesReportingCommon
	{
		/// <summary>
		/// Disallow object construction
		/// </summary>
		private SalesReportingCommon() {}

		/// <summary>
		/// Opens the configured weather URL for the Monday of the given sales week, or does nothing
		/// when no URL is set. The Monday's year, month and day replace the %year%, %month% and
		/// %day% placeholders without zero padding, so the third month's second day gives month "3"
		/// and day "2". If no Monday row is found, Rows[0] throws.
		/// </summary>
		public static void ShowWeather(int year, int week, System.Data.SqlClient.SqlConnection cn)
		{
			if (String.IsNullOrEmpty(CydeRex.Settings.Shared.Dw_WeatherUrl)) return;

			string url = CydeRex.Settings.Shared.Dw_WeatherUrl;
			string sql=string.Format("select calendar_date from date_dim where sales_year = {0} and sales_week = {1} and day_of_week = 'Mon'",year, week);
			DataTable dt = SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);
			DateTime thisWeek=(DateTime)dt.Rows[0]["calendar_date"];
			url=url.Replace("%year%", thisWeek.Year.ToString());
			url=url.Replace("%month%", thisWeek.Month.ToString());
			url=url.Replace("%day%", thisWeek.Day.ToString());
			// Process.Start hands the URL to the shell, which opens it with the default handler.
			System.Diagnostics.Process.Start(url);
		}

		/// <summary>
		/// The result runs from 0 to 6, where 0 means today is the configured first day of the
		/// week.
		/// </summary>
		public static int GetDayOfWeekNumber()
		{
			int val=0;
			DateTime now=DateTime.Today;
			DayOfWeek dow=now.DayOfWeek;
			// The result wraps around the week when today comes before the configured first day in
			// DayOfWeek order; for example, Sunday (0) with Monday (1) as first day gives 6.
			val=((int)dow - (int)CydeRex.Settings.Shared.FirstDayOfWeek + 7) % 7;
			return val;
		}

		public static DataSet GetDisplayDates(int week, int year, PluginModule caller)
		{
			// The int overload formats both values and delegates to the string version, which
			// parses them back; a non-numeric string throws FormatException there.
			return GetDisplayDates(string.Format("{0:g0}", week), string.Format("{0:g0}", year), caller);
		}
		public static DataSet GetDisplayDates(string week, string year, PluginModule caller)
		{
			SqlParameter[] sqlParams=new SqlParameter[2];
			sqlParams[0]=new SqlParameter("@salesWeek", Int32.Parse(week));
			sqlParams[1]=new SqlParameter("@salesYear", Int32.Parse(year));

			DataSet ds=caller.ExecuteDataset("Dw", CommandType.StoredProcedure, "s3_dw_get_dates_for_3weeks", sqlParams);
			// The stored procedure returns one table per week, and each table is cut to its first
			// seven rows so that code indexing rows 0 to 6 lines up; shorter tables are left as
			// they are.
			foreach(DataTable dt in ds.Tables)
			{
				while (dt.Rows.Count > 7) dt.Rows.RemoveAt(dt.Rows.Count-1);
			}
			return ds;
		}
		/// <summary>
		/// Maps each date_key to "tableIndex,rowIndex", so the third date of the second table maps
		/// to "1,2". Add throws on a repeated date_key, and a table with fewer than seven rows
		/// throws when its rows are indexed.
		/// </summary>
		public static Hashtable GetDatesHashtable(DataSet datesDs)
		{
			Hashtable ht=new Hashtable();
			for (int tableIndex=0; tableIndex < datesDs.Tables.Count; tableIndex++)
			{
				DataTable dt=datesDs.Tables[tableIndex];
				// 1st table is the 1st week
				for (int rowIndex=0; rowIndex < 7; rowIndex++)
				{
					// The keys stay as boxed database values, while PutEventsInGraph looks them up
					// with an Int32, so a match depends on date_key being read as an int column.
					ht.Add(dt.Rows[rowIndex]["date_key"], tableIndex.ToString()+","+rowIndex.ToString());
				}
			}
			return ht;
		}

		public static DataSet GetCalendarEvents(int week, int year, PluginModule caller)
		{
			return GetCalendarEvents(string.Format("{0:g0}", week), string.Format("{0:g0}", year), caller);
		}
		public static DataSet GetCalendarEvents(string week, string year, PluginModule caller)
		{
			SqlParameter[] sqlParams=new SqlParameter[2];
			sqlParams[0]=new SqlParameter("@salesWeek", Int32.Parse(week));
			sqlParams[1]=new SqlParameter("@salesYear", Int32.Parse(year));
			DataSet eventsDS=caller.ExecuteDataset("Dw", CommandType.StoredProcedure, "s3_dw_get_calendar_events", sqlParams);

			// For the Zaltevel store type, only events for the configured store number or with no
			// store are kept.
			if (CydeRex.Settings.Licensing.StoreType == CydeRex.StoreType.Zaltevel)
			{
				DataSet zaltevelDs = new DataSet();
				zaltevelDs = eventsDS.Copy();
				// The filter runs against the original table, and the copy's rows are cleared and
				// refilled from ItemArray values because a DataRow that belongs to another table
				// cannot be added directly.
				DataRow[] validRows = eventsDS.Tables[0].Select( string.Format("store_key = {0:g0} OR store_key IS NULL", CydeRex.Settings.Shared.StoreNumber));
				
				zaltevelDs.Tables[0].Rows.Clear();
				for (int i=0;i<validRows.Length;i++)
					zaltevelDs.Tables[0].Rows.Add(validRows[i].ItemArray);

				eventsDS = zaltevelDs;
			}

			return eventsDS;
		}
		/// <summary>
		/// Unlike GetCalendarEvents, this returns the procedure result without any store filtering.
		/// </summary>
		public static DataSet GetCalendarEventsSeparate(string week, string year, PluginModule caller)
		{
			SqlParameter[] sqlParams=new SqlParameter[2];
			sqlParams[0]=new SqlParameter("@salesWeek", Int32.Parse(week));
			sqlParams[1]=new SqlParameter("@salesYear", Int32.Parse(year));
			DataSet eventsDS=caller.ExecuteDataset("Dw", CommandType.StoredProcedure, "s3_dw_get_3year_calendar_events_separate", sqlParams);
			return eventsDS;
		}

		/// <summary>
		/// Applies the same seven-row trim as GetDisplayDates to any DataSet, for example the
		/// result of GetDatesSeparate.
		/// </summary>
		public static void Ensure7Days(DataSet ds)
		{
			foreach(DataTable dt in ds.Tables)
			{
				while (dt.Rows.Count > 7) dt.Rows.RemoveAt(dt.Rows.Count-1);
			}
		}

		public static DataSet GetDatesSeparate(string week, string year, PluginModule caller)
		{
			SqlParameter[] sqlParams=new SqlParameter[2];
			sqlParams[0]=new SqlParameter("@salesWeek", Int32.Parse(week));
			sqlParams[1]=new SqlParameter("@salesYear", Int32.Parse(year));
			DataSet eventsDS=caller.ExecuteDataset("Dw", CommandType.StoredProcedure, "s3_dw_get_3weeks_dates_separate", sqlParams);
			return eventsDS;
		}


		public static void PutEventsInGraph(Pego pego, DataSet events, Hashtable dates)
		{
			// if you are disappointed with how these annotations are displayed, remember that we don't have enough room to fit them all.
			pego.PeAnnotation.Graph.TextSize=100;

			// reset the subset obstacles
			for (int subset=0; subset < pego.PeData.Subsets; subset++) pego.PeAnnotation.Graph.SubsetObstacles[subset]=false;

			pego.PeAnnotation.Graph.TextDodge=35;
			pego.PeAnnotation.Graph.HideIntersectingText=Gigasoft.ProEssentials.Enums.HideIntersectingText.True;
			// enable the hotspot so we can handle clicks on annotations
			pego.PeUserInterface.HotSpot.GraphAnnotation=true;
			pego.PeAnnotation.Graph.Moveable=Convert.ToBoolean(Gigasoft.ProEssentials.Enums.GraphAnnotMoveable.Horizontal);

			// The index starts at -1 and is increased before each use, so the first annotation
			// fills slot 0 and later slots continue across all events tables. Events whose date is
			// not in the map are skipped.
			int graphAnnotationIndex=-1;
			foreach (DataTable dt in events.Tables)
			{
				foreach (DataRow dr in dt.Rows)
				{
					int key=Convert.ToInt32(dr["effective_date_key"]);
					if (dates.ContainsKey(key))
					{
						string val=Convert.ToString(dates[key]);
						string[] valueParts=StringUtils.Split(val, ',');
						int subset=Convert.ToInt32(valueParts[0]);
						int point=Convert.ToInt32(valueParts[1]);

						// x is point + 1, and subset 0 is shifted 0.3 left and subset 2 0.3 right.
						// For row 3, table 0 gives 3.7, table 1 gives 4.0 and table 2 gives 4.3,
						// so the three weeks' events for the same weekday sit side by side.
						double x=point+1;
						switch (subset)
						{
							case 0:
								x-=0.3;
								break;
							case 2:
								x+=0.3;
								break;
						}
		
						graphAnnotationIndex++;
						pego.PeAnnotation.Graph.X[graphAnnotationIndex]=x;
						// The annotation takes its height from the plotted value of the matching
						// subset and point, and that height is then clamped into the manual Y
						// range below.
						pego.PeAnnotation.Graph.Y[graphAnnotationIndex]=pego.PeData.Y[subset, point];
						// if the event belongs to a store, add the store # at the end of event name
						if (dr["store_key"]==DBNull.Value)
						    pego.PeAnnotation.Graph.Text[ graphAnnotationIndex ]=dr["event_description"].ToString();
						else
						    pego.PeAnnotation.Graph.Text[ graphAnnotationIndex ]=string.Format("{0} ({1})", dr["event_description"], dr["store_key"]);
						pego.PeAnnotation.Graph.Type[ graphAnnotationIndex ]=37;
						// if the annotation is outside the range of the graph, bring it back in
						if (pego.PeAnnotation.Graph.Y[graphAnnotationIndex] < pego.PeGrid.Configure.ManualMinY)
							pego.PeAnnotation.Graph.Y[graphAnnotationIndex]=pego.PeGrid.Configure.ManualMinY;
						if (pego.PeAnnotation.Graph.Y[graphAnnotationIndex] > pego.PeGrid.Configure.ManualMaxY)
							pego.PeAnnotation.Graph.Y[graphAnnotationIndex]=pego.PeGrid.Configure.ManualMaxY;
					}
				}
			}
		}
		/// <summary>
		/// Builds one label per dates table from rows 0 and 6 in the form "&lt;first month text&gt;
		/// &lt;first year&gt;/&lt;last month text&gt; &lt;last year&gt;", so it needs seven rows in
		/// each table.
		/// </summary>
		public static void SetSubsetLabelsFromDates(Pego pego, DataSet dates)
		{
			for (int subset=0; subset< dates.Tables.Count; subset++)
			{
				string label=string.Format("{0} {1}/{2} {3}", dates.Tables[subset].Rows[0]["date_month_text"].ToString().Trim(), dates.Tables[subset].Rows[0]["calendar_year"].ToString().Trim(), dates.Tables[subset].Rows[6]["date_month_text"].ToString().Trim(), dates.Tables[subset].Rows[6]["calendar_year"].ToString().Trim() );
				pego.PeString.SubsetLabels[subset]=label;
			}
		}

		public static void SetSubsetLabelsFromDatesShort(Pego pego, DataSet dates)
		{
			for (int subset=0; subset< dates.Tables.Count; subset++)
			{
				// Only argument 1, the first row's calendar_date, appears in the label, formatted
				// as month/day/two-digit year without padding.
				string label=string.Format("{1:M/d/yy}", dates.Tables[subset].Rows[0]["date_month_text"].ToString().Trim(),
					dates.Tables[subset].Rows[0]["calendar_date"]);
			
				pego.PeString.SubsetLabels[subset]=label;
			}
		}

		/// <summary>
		/// Clears annotation slots 0 to 24 and sets display defaults. PutEventsInGraph later sets
		/// TextSize and HideIntersectingText again, so when it runs afterwards its values for those
		/// two settings win.
		/// </summary>
		public static void InitAnnotationProps(Pego pego, bool showAnnotations)
		{
			pego.PeAnnotation.Graph.HideIntersectingText=Gigasoft.ProEssentials.Enums.HideIntersectingText.SameType;
			pego.PeAnnotation.Graph.BackColor=System.Drawing.Color.LightGray;
			pego.PeAnnotation.Graph.TextSize=100;
			// adjust the offset of the leaders of 3 [out of 25] annotations ... position is relative to the data item
			pego.PeAnnotation.Graph.TextLocation[0]=138;
			pego.PeAnnotation.Graph.TextLocation[1]=173;
			pego.PeAnnotation.Graph.TextLocation[2]=166;
			// make the annotations show or not
			pego.PeAnnotation.Graph.Show=showAnnotations;
			// reset the annotation text
			for (int g=0; g<25; g++) pego.PeAnnotation.Graph.Text[g]="";
		}


		/// <summary>
		/// On Mondays the offset becomes -1, so the query looks up the week containing yesterday;
		/// otherwise the passed offset, 0 from both callers, is used. The ref write-back tells
		/// callers the Monday branch was taken. The query joins date_dim three times to read the
		/// sales year and week plus the month text of days 1 and 7 of that week, using the server's
		/// getdate() cut to a date with convert style 101.
		/// </summary>
		private static DataTable FindThisWeekInternal(PluginModule sender, ref int offset)
		{
			if (DateTime.Today.DayOfWeek == DayOfWeek.Monday) offset= -1;
			string sql=@"
				select 
					fd.sales_year,
					fd.sales_week,
					fd.date_month_text sdt,
					ld.date_month_text edt 
				from 
					date_dim dd 
				inner join date_dim fd on
					fd.sales_year = dd.sales_year
					and fd.sales_week = dd.sales_week
				inner join date_dim ld on
					ld.sales_year = dd.sales_year
					and ld.sales_week = dd.sales_week
				where 
					dd.calendar_date = convert(varchar, dateadd(dd," + offset.ToString()+@",getdate()), 101)
					and fd.day_in_sales_week = 1
					and ld.day_in_sales_week = 7
				";
			return sender.ExecuteDataTable("Dw", CommandType.Text, sql);
		}
		public static int FindThisWeek(PluginModule sender)
		{
			int offset=0;
			DataTable dt=FindThisWeekInternal(sender, ref offset);
			// The Monday offset of -1 looks up yesterday's week, so on Mondays today's week is
			// read directly, which also covers the first week of a new sales year.
			if (offset != 0)
			{
				DataTable today=sender.ExecuteDataTable("Dw", CommandType.Text, "select sales_week from date_dim where calendar_date = convert(varchar, getdate(), 101)");
				return Convert.ToInt32(today.Rows[0]["sales_week"]);
			}
			return Convert.ToInt32(dt.Rows[0]["sales_week"]);
		}
		/// <summary>
		/// The labels are filled from the offset row, so on Mondays they show the previous week's
		/// year, week and date range. The returned number comes from FindThisWeek, which runs the
		/// lookup again and then reads today's row.
		/// </summary>
		public static int FindThisWeek(ref Label lblYear, ref Label lblWeek, ref HyperLinkEdit txtDates, PluginModule caller)
		{
			int offset=0;
			DataTable dt=FindThisWeekInternal(caller, ref offset);
			
			lblYear.Text=dt.Rows[0]["sales_year"].ToString();
			lblWeek.Text=dt.Rows[0]["sales_week"].ToString();
			txtDates.Text=string.Format("{0} - {1}", dt.Rows[0]["sdt"].ToString().Trim(), dt.Rows[0]["edt"].ToString().Trim());

			return offset != 0 ? FindThisWeek(caller) : Convert.ToInt32(dt.Rows[0]["sales_week"]);
		}



		public static void OpenCalendar(string year, string week)
		{
			// Both strings are parsed with Int32.Parse before the event calendar plugin is
			// started, so non-numeric input throws.
			CydeRex.Shared.Args.EventCalendarViewStartArgs calendarStartArgs=new CydeRex.Shared.Args.EventCalendarViewStartArgs(Int32.Parse(week), Int32.Parse(year));
			UIController.CreatePlugin((WELVANIX.Framework.StartArgs)calendarStartArgs, false);
		}


		/// <summary>
		/// Returns the selected item's Key cast to int, or 99999999 when nothing is selected. The
		/// cast throws if Key is not a boxed int.
		/// </summary>
		public static int GetSameStoresDateKey(ComboBoxEdit sameStoresComboBoxEdit)
		{
			if (sameStoresComboBoxEdit.SelectedIndex >= 0)
			{
				KeyValuePair kvp=sameStoresComboBoxEdit.SelectedItem as KeyValuePair;
				return (int)kvp.Key;
			}
			else
				return 99999999;
		}

	}
}
