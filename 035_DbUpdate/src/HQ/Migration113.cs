/*
 * Redefines hproc_DeleteProduct so it just forwards the 13-character UPC to Product_Delete,
 * passing 'HOSTPROC' for both remaining arguments.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigSharp.MigrationExport(ModuleName = "HQ", Tag = "hproc_DeleteProduct (use Product_Delete sproc")]
    internal class Migration113 : IMigration
    {
        public void Up(IDatabase db)
        {
            string sql = @"
ALTER  PROCEDURE [dbo].[hproc_DeleteProduct]
	@Upc			CHAR(13)
AS

EXEC Product_Delete @Upc, 'HOSTPROC', 'HOSTPROC'";
            db.Execute(sql);
        }
    }
}
