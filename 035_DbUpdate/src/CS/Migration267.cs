/*
 * Adds row-version tracking for inserts into ProductAudit, reusing RvMaster_Next and
 * fn_RowVerDisabled from the price-batch migration. Each inserted row_id gets one RvProductAudit
 * row, and all rows from one statement share a version. Only inserts are tracked.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "CS to HQ ProductAudit export")]
    internal class Migration267 : IMigration
    {
        public void Up(IDatabase db)
        {
            Step01_RvProductAudit(db);
            Step02_ProductAuditTriggers(db);
        }

        private void Step01_RvProductAudit(IDatabase db)
        {
            db.Execute(@"CREATE TABLE RvProductAudit (
	row_id int NOT NULL,
	RowVer bigint NOT NULL,
	ChgTmsp datetimeoffset(7) NOT NULL
)");

            db.Execute(@"ALTER TABLE RvProductAudit ADD  CONSTRAINT PK_RvProductAudit PRIMARY KEY CLUSTERED 
(
	row_id ASC
)");

            // Lets rows above a given RowVer be found along with their row_id without reading the
            // clustered index.
            db.Execute("create index IX_RowVer_Incl_row_id on RvProductAudit (RowVer) include (row_id)");

        }

        private void Step02_ProductAuditTriggers(IDatabase db)
        {
            // The empty-insert check stops a statement that inserted nothing from consuming a
            // ProductAudit version.
            db.Execute(@"create trigger rviProductAudit on ProductAudit after insert as 

if dbo.fn_RowVerDisabled('ProductAudit') = 1 return
if not exists (select 1 from inserted) return

set nocount on

	declare @rv bigint
		exec @rv = RvMaster_Next 'ProductAudit'

        insert into RvProductAudit select 
            i.row_id
            ,@rv
            ,SYSDATETIMEOFFSET()
        from
            inserted i

set nocount off
");
        }
    }
}
