/*
 * Replaces time_dim's time_string_15min column with the hour_segment and qtr_hour_segment labels,
 * which a cursor fills by walking time_dim in time_key order. All hourly_department_sales_fact
 * rows are deleted first.
 */
using MigSharp;

namespace DbUpdate.DW {
	[MigrationExport(ModuleName="DW", Tag="time_dim")]
	public class Migration114: IMigration {
		public void Up(IDatabase db) {
			db.Execute("delete from hourly_department_sales_fact");
			db.Execute(@"alter table time_dim drop column time_string_15min");
			// The new columns start nullable and get '' before becoming NOT NULL, since existing
			// rows would otherwise hold NULL and the ALTER would fail.
			db.Execute(@"alter table time_dim add hour_segment char(8) null");
			db.Execute(@"alter table time_dim add qtr_hour_segment char(8) null");
			db.Execute(@"update time_dim set hour_segment = '', qtr_hour_segment=''");
			db.Execute(@"alter table time_dim alter column hour_segment char(8) not null");
			db.Execute(@"alter table time_dim alter column qtr_hour_segment char(8) not null");
			// Labels advance 15 minutes every 15 rows, so each row counts as one minute from
			// 12:00, with AM/PM taken from the row. For AM rows, rows 1-15 get '12:00 AM' and '12
			// AM', row 16 gets '12:15 AM', and row 61 gets '01:00 AM' once the minute passes 45
			// and the hour wraps from 12 to 1.
			db.Execute(@"declare @timeKey smallint
declare @timeString varchar(5)
declare @hourOfday tinyint
declare @amPmFlag char(2)

declare @hour int = 12
declare @minute int = 0
declare @chunkCount int = 0
declare @chunkHour int = 12
declare @chunkMinute int = 0
declare @qtrHourSegment varchar(8)
declare @hourSegment varchar(8)

declare cur cursor for select time_key, time_string, hour_of_day, am_pm_flag from time_dim order by time_key
open cur
fetch next from cur into @timeKey, @timeString, @hourOfDay, @amPmFlag
while @@FETCH_STATUS = 0 begin
	-- update
	set @qtrHourSegment = RIGHT('00' + cast(@chunkHour as varchar(2)), 2) + ':' + RIGHT('00' + cast(@chunkMinute as varchar(2)), 2) + ' ' + @amPmFlag
	update time_dim set qtr_hour_segment = @qtrHourSegment where time_key = @timeKey

	set @hourSegment = RIGHT('00' + cast(@chunkHour as varchar(2)), 2) + ' ' + @amPmFlag
	update time_dim set hour_segment = @hourSegment where time_key = @timeKey

	set @chunkCount = @chunkCount  + 1
	if @chunkCount % 15 = 0 begin
		set @chunkMinute = @chunkMinute + 15
		if @chunkMinute > 45 begin
			set @chunkMinute = 0
			set @chunkHour = @chunkHour + 1
			if @chunkHour > 12 begin
				set @chunkHour = 1
			end
			set @chunkCount = 0
		end
	end

	fetch next from cur into @timeKey, @timeString, @hourOfDay, @amPmFlag
end
close cur
deallocate cur");
		}
	}
}
