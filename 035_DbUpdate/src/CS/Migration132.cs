/*
 * Makes LabelBatchDetail.BrandItemDescription a nullable varchar(255) column with the
 * case-insensitive Latin1 collation.
 */
using MigSharp;

namespace DbUpdate.CS
{
	[MigrationExport( ModuleName = "CS", Tag = "LabelBatchDetail.BrandItemDescription VARCHAR(255)" )]
	internal class Migration132 : IMigration
	{
		public void Up( IDatabase db )
		{
			db.Execute( "ALTER TABLE [dbo].[LabelBatchDetail] ALTER COLUMN [BrandItemDescription] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NULL" );
		}
	}
}
