/*
 * Makes the host delete procedure hand its UPC to Product_Delete, passing 'HOSTPROC' for both
 * remaining arguments.
 */
using MigSharp;

namespace DbUpdate.SS{
    [MigrationExport(ModuleName="SS", Tag="hproc_DeleteProduct (use Product_Delete sproc")]
    class Migration235 : IMigration{

        public void Up(IDatabase db){
            string sql = @"
ALTER  PROCEDURE [dbo].[hproc_DeleteProduct]
	@Upc			CHAR(13)
AS

EXEC Product_Delete @Upc, 'HOSTPROC', 'HOSTPROC'";
            db.Execute(sql);
        }
    }
}
