/*
 * Redefines hproc_DeleteProduct to take a 13-character UPC and run Product_Delete with it and two
 * literal 'HOSTPROC' arguments.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "hproc_DeleteProduct: fix params sent to Product_Delete")]
	internal class Migration296 : IMigration
	{
		public void Up(IDatabase db)
		{
			var alter = @"
ALTER  PROCEDURE [dbo].[hproc_DeleteProduct]
	@Upc			CHAR(13)
AS

EXEC Product_Delete @Upc, 'HOSTPROC', 'HOSTPROC'
";
			db.Execute(alter);
		}
	}
}
