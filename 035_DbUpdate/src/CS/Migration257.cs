/*
 * Copies two kinds of s3_eventLog rows into the audit table: WIC price changes joined to their
 * extension rows, then DataFix events. Each conversion reads every matching row into memory inside
 * a callback run by db.Execute. It then inserts those rows in chunks of up to 1000 on the
 * context's connection and transaction, using LogtimeUtc as the timestamp.
 */
using Dapper;
using MigSharp;
using Serilog;
using System;
using System.Linq;

namespace DbUpdate.CS
{
	[MigrationExport(ModuleName = "CS", Tag = "Convert WIC event log to audit")]
	internal class Migration257 : IMigration
	{
		public void Up(IDatabase db)
		{
			ConvertWic(db);
			ConvertDataFix(db);
		}

		private void ConvertDataFix(IDatabase db)
		{
			Action<IRuntimeContext> a = (context) =>
			{
				var dataFixes = context.Connection.Query<DataFixRow>(@"select
	event_time
	,event_info
	,app_username
	,computername
from
	s3_eventLog
where
	event_type = 'DataFix'", transaction: context.Transaction).ToList();

				Log.Debug("{0:n0} DataFix rows to convert", dataFixes.Count);
				int count = 0;
				// Dapper runs the insert once for each row in the chunk, so chunking only sets how
				// often progress is logged; for example, 2,500 rows log 1,000, 2,000 and 2,500.
				foreach (var batch in dataFixes.Batch(1000))
				{
					// The insert lists no columns, so the values must follow the audit table's
					// column order. The timeout argument of 0 removes the command time limit.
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

					count += batch.Count();
					Log.Debug("{0:n0} rows converted...", count);
				}

				Log.Debug("{0:n0} rows converted", count);
			};

			db.Execute(a);
		}

		private class DataFixRow
		{
			public DateTime event_time { get; set; }
			public string event_info { get; set; }
			public string computername { get; set; }
			public string app_username { get; set; }

			/// <summary>
			/// ToUniversalTime treats a time of unspecified kind as local, so the result depends on
			/// the time zone of the machine running the migration.
			/// </summary>
			public DateTime LogtimeUtc => event_time.ToUniversalTime();
		}


		private void ConvertWic(IDatabase db)
		{
			Action<IRuntimeContext> a = (context) =>
			{
				// Rows whose old and new prices are equal are skipped, so only real price changes
				// are audited, and the inner join drops events that have no extension row.
				var wics = context.Connection.Query<WicRow>(@"select 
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

				Log.Debug("{0:n0} wic log rows to convert", wics.Count);

				int count = 0;
				foreach (var batch in wics.Batch(1000))
				{
					// Each price is rounded to two decimals before it becomes text, so 1.5 is
					// stored as '1.50'.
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

					count += batch.Count();
					Log.Debug("{0:n0} rows converted...", count);
				}

				Log.Debug("{0:n0} rows converted", count);
			};

			db.Execute(a);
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
			public decimal normal_unit_price { get; set; }  // We will send this too
			public string app_username { get; set; }      // We will send this too

			public DateTime LogtimeUtc => event_time.ToUniversalTime();
		}
	}
}
