/*
 * Redefines hproc_DeleteProduct so that it only forwards the UPC to Product_Delete, passing
 * 'HOSTPROC' as both of the other arguments.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "hproc_DeleteProduct (use Product_Delete sproc")]
    class Migration151 : IMigration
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
