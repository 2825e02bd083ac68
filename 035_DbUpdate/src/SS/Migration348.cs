/*
 * Moves WIC price-change events and DataFix events from s3_eventLog into the audit table as
 * PosUpdate rows, with AuditAction WIC or DataFix. Up converts the WIC rows first and the DataFix
 * rows second. Each conversion runs in its own action passed to db.Execute, which gives it a
 * connection and a transaction. Each one reads all matching rows into memory, then inserts them in
 * chunks of 1000 through Dapper. Dapper runs the insert once per row and binds each @name to the
 * row's property, and a running count is logged after each chunk.
 */
using Dapper;
using MigSharp;
using Serilog;
using CydeRex.Core;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Convert WIC event log to audit")]
    internal class Migration348 : IMigration
    {
        public void Up(IDatabase db)
        {
            ConvertWic(db);
            ConvertDataFix(db);
        }

        private void ConvertDataFix(IDatabase db)
        {
            var action = new Action<IRuntimeContext>(context =>
            {
                // Only the time, event_info, user and host are carried over, so every key and
                // value column of the resulting audit row stays empty.
                var rows = context.Connection.Query<DataFixRow>(@"select
	event_time
	,event_info
	,app_username
	,computername
from
	s3_eventLog
where
	event_type = 'DataFix'", transaction: context.Transaction).ToList();

                Log.Debug("{0:n0} DataFix rows to convert", rows.Count);
                var done = 0;
                foreach (var batch in rows.Batch(1000))
                {
                    // The insert names no columns, so the values must stay in audit's column order
                    // as the SQL comments list it. The final 0 is the command timeout, which means
                    // no limit.
                    context.Connection.Execute(@"insert into audit values (
	@LogtimeUtc		-- UtcTmsp
	,'PosUpdate'	-- AuditType
	,'DataFix'		-- AuditAction
	,''				-- Key1
	,''				-- Key2
	,''				-- Key3
	,''				-- Key4
	,''				-- Key5
	,''				-- ColName
	,''				-- NewVal
	,''				-- OldVal
	,''				-- AppName
	,''				-- AppContext
	,@app_username	-- AppUser
	,''				-- CorrId
	,''				-- DbUser
	,@computername	-- HostName
	,@event_info	-- RowDescr
	,dbo.fn_GetSystemOptionAsINT('store_number') -- StoreId
)", batch, context.Transaction, 0);
                    done += batch.Count();
                    Log.Debug("{0:n0} rows converted...", done);
                }
                Log.Debug("{0:n0} rows converted", done);
            });
            db.Execute(action);
        }

        private void ConvertWic(IDatabase db)
        {
            var action = new Action<IRuntimeContext>(context =>
            {
                // The inner join keeps only events that have a WIC extension row, and the price
                // filter drops entries where the unit price did not change.
                var rows = context.Connection.Query<WicRow>(@"select 
	event_time			-- convert to UtcTmsp
	,upc				-- Key1
	,new_unit_price		-- NewVal
	,old_unit_price		-- OldVal
	,computername		-- HostName
	,normal_unit_price	-- convert to RowDescr
	,app_username		-- AppUser
from
	s3_eventLog el
inner join eventLog_ext_wic_pos_update ele on
	ele.event_id = el.event_id
where
	old_unit_price <> new_unit_price", transaction: context.Transaction).ToList();

                Log.Debug("{0:n0} wic log rows to convert", rows.Count);
                var done = 0;
                foreach (var batch in rows.Batch(1000))
                {
                    // Each price is rounded to two places before it is turned into text, so a
                    // price of 1.5 is stored as 1.50.
                    context.Connection.Execute(@"insert into audit values (
	@LogtimeUtc		-- UtcTmsp
	,'PosUpdate'	-- AuditType
	,'WIC'			-- AuditAction
	,@upc			-- Key1
	,''				-- Key2
	,''				-- Key3
	,''				-- Key4
	,''				-- Key5
	,'UnitPrice'		-- ColName
	,cast(cast(@new_unit_price as decimal(18,2)) as varchar)	-- NewVal
	,cast(cast(@old_unit_price as decimal(18,2)) as varchar)	-- OldVal
	,''				-- AppName
	,''				-- AppContext
	,@app_username	-- AppUser
	,''				-- CorrId
	,''				-- DbUser
	,@computername	-- HostName
	,cast(cast(@normal_unit_price as decimal(18,2)) as varchar)	-- RowDescr
	,dbo.fn_GetSystemOptionAsINT('store_number') -- StoreId
	-- RowId
)", batch, context.Transaction, 0);
                    done += batch.Count();
                    Log.Debug("{0:n0} rows converted...", done);
                }
                Log.Debug("{0:n0} rows converted", done);
            });
            db.Execute(action);
        }

        private class DataFixRow
        {
            public DateTime event_time { get; set; }
            public string event_info { get; set; }
            public string computername { get; set; }
            public string app_username { get; set; }

            /// <summary>
            /// Dapper reads SQL datetime values with an unspecified kind, and ToUniversalTime
            /// treats that kind as local time. So 10:00 on a machine at UTC-5 becomes 15:00.
            /// </summary>
            public DateTime LogtimeUtc => event_time.ToUniversalTime();
        }

        private class WicRow
        {
            public DateTime event_time { get; set; }
            public string event_type { get; set; }
            public string event_sub_type { get; set; }
            public string upc { get; set; }
            public decimal new_unit_price { get; set; }
            public decimal old_unit_price { get; set; }
            public string computername { get; set; }
            public decimal normal_unit_price { get; set; }
            public string app_username { get; set; }

            public DateTime LogtimeUtc => event_time.ToUniversalTime();
        }
    }
}
