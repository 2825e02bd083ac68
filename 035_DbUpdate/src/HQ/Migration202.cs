/*
 * Recreates ApplyMaintBatch_Audit_Change so it copies every staged audit row for a session key
 * into Audit and reports progress, changing no other table.
 */
using System;
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport( ModuleName = "HQ", Tag = "ApplyMaintBatch_Audit_Change" )]
	public class Migration202: IMigration
	{
		public void Up( IDatabase db )
		{
			// Dropping first lets the following CREATE run whether or not the procedure already
			// exists.
			db.Execute( "if OBJECT_ID('ApplyMaintBatch_Audit_Change', 'P') is not null drop procedure ApplyMaintBatch_Audit_Change" );
			// Audit columns are filled by position, so the select order must match Audit's column
			// order.
			db.Execute(@"CREATE       PROCEDURE [dbo].[ApplyMaintBatch_Audit_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT


-- no updates

-- insert Audit
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert Audit ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO Audit SELECT
	UtcTmsp
	,AuditType
	,AuditAction
	,Key1
	,Key2
	,Key3
	,Key4
	,Key5
	,ColName
	,NewVal
	,OldVal
	,AppName
	,AppContext
	,AppUser
	,CorrId
	,DbUser
	,HostName
	,RowDescr
	,StoreId
FROM
	maint_staging_audit s
WHERE
	 s.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d Audit inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT
");
			

		}
	}
}
