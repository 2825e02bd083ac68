/*
 * Database migration for the HQ module that redefines stored procedure hproc_DeleteProduct so it
 * calls Product_Delete with the UPC and two 'HOSTPROC' arguments.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "hproc_DeleteProduct: fix params sent to Product_Delete")]
	internal class Migration166 : IMigration
	{
		public void Up(IDatabase db)
		{
			const string sql = @"
ALTER  PROCEDURE [dbo].[hproc_DeleteProduct]
	@Upc			CHAR(13)
AS

EXEC Product_Delete @Upc, 'HOSTPROC', 'HOSTPROC'
";
			db.Execute(sql);
		}
	}
}
