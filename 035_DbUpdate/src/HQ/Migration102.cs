/*
 * Issues the same ALTER as Migration100, with the same tag, so the column ends up as a nullable
 * varchar(255) after either one.
 */
using MigSharp;

namespace DbUpdate.HQ {
	[MigrationExport(ModuleName = "HQ", Tag = "LabelBatchDetail.BrandItemDescription VARCHAR(255)")]
	internal class Migration102 : IMigration {
		public void Up(IDatabase db) {
			db.Execute("ALTER TABLE [dbo].[LabelBatchDetail] ALTER COLUMN [BrandItemDescription] [varchar] (255) COLLATE SQL_Latin1_General_CP1_CI_AS NULL");
		}
	}
}
