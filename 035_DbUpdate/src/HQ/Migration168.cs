/*
 * HQ migration that redefines stored procedure hproc_DeleteProduct so it passes only its @Upc
 * argument on to Product_Delete.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "hproc_DeleteProduct: fix params sent to Product_Delete  2nd attempt")]
	internal class Migration168 : IMigration
	{
		public void Up(IDatabase db)
		{
			const string sql = @"
ALTER  PROCEDURE [dbo].[hproc_DeleteProduct]
	@Upc			CHAR(13)
AS

EXEC Product_Delete @Upc
";
			db.Execute(sql);
		}
	}
}
