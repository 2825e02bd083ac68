/*
 * Creates the maint_staging_audit table and an index on it. Up runs the two statements in order,
 * because the table must exist before the index on it can be built.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "Table maint_staging_audit")]
	public class Migration200 : IMigration
	{
		public void Up(MigSharp.IDatabase db)
		{
			// Key1 to Key5, RowDescr, RowId, seq and loaded_time are the only nullable columns, so
			// every other column must be supplied on insert. The key columns hold at most 36
			// characters and CorrId at most 22.
			db.Execute(@"CREATE TABLE[dbo].[maint_staging_audit]
		(
[UtcTmsp][datetime2] NOT NULL,
[AuditType] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AuditAction] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[Key1] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key2] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key3] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key4] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[Key5] [varchar] (36) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[ColName] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[NewVal] [varchar] (1024) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[OldVal] [varchar] (1024) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AppName] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AppContext] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[AppUser] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[CorrId] [varchar] (22) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[DbUser] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[HostName] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[RowDescr] [varchar] (1024) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,
[StoreId] [int] NOT NULL,
[RowId] [bigint] NULL,
[session_key] [varchar] (100) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL,
[seq] [int] NULL,
[loaded_time] [datetime] NULL
)");
			// The index is nonclustered and not declared unique, so it enforces nothing. It orders
			// rows by session_key and then RowId, so queries that filter on a session can seek
			// instead of scanning.
			db.Execute(@"CREATE NONCLUSTERED INDEX[PK_maint_staging_audit] ON [dbo].[maint_staging_audit]([session_key], [RowId])");		}
	}
}
