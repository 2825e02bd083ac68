/*
 * Redefines hproc_DeleteProduct so it takes a 13-character UPC and passes only that UPC to
 * Product_Delete.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "hproc_DeleteProduct: fix params sent to Product_Delete 2nd attempt")]
	internal class Migration298 : IMigration
	{
		public void Up(IDatabase db)
		{
			var alter = @"
ALTER  PROCEDURE [dbo].[hproc_DeleteProduct]
	@Upc			CHAR(13)
AS

EXEC Product_Delete @Upc
";
			db.Execute(alter);
		}
	}
}
