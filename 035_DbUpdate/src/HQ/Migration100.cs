/*
 * Makes LabelBatchDetail.BrandItemDescription a nullable varchar(255) with case-insensitive Latin1
 * collation; existing values longer than 255 characters make the ALTER fail.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport (ModuleName="HQ", Tag="LabelBatchDetail.BrandItemDescription VARCHAR(255)")]
	internal class Migration100 : IMigration
	{
		public void Up (IDatabase db)
		{
			var sql = @"ALTER TABLE [dbo].[LabelBatchDetail] ALTER COLUMN [BrandItemDescription] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NULL";
			db.Execute (sql);
		}
	}
}
