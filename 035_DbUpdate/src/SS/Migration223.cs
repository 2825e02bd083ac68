/*
 * Redefines LabelBatchDetail.BrandItemDescription as a nullable varchar(255) with a fixed
 * case-insensitive collation, in one ALTER COLUMN statement run when Up is applied.
 */
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "LabelBatchDetail.BrandItemDescription VARCHAR(255)")]
		// ReSharper disable once UnusedMember.Global
		// ReSharper disable once InconsistentNaming
	internal class Migration223 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute(
				"ALTER TABLE [dbo].[LabelBatchDetail] ALTER COLUMN [BrandItemDescription] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NULL");
		}
	}
}
