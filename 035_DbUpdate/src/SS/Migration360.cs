/*
 * Recreates the keys of three lookup tables under their old names: LabelType gets a clustered
 * unique constraint, ProductStatus a clustered primary key, and ProductType a nonclustered primary
 * key. Each drop is followed directly by its add.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "Lookup table clustered indexes")]
	class Migration360 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute(@"ALTER TABLE [dbo].[LabelType] DROP CONSTRAINT [PK_LabelType]");
			db.Execute(@"ALTER TABLE [dbo].[LabelType] ADD  CONSTRAINT [PK_LabelType] UNIQUE CLUSTERED ([LabelType] ASC)");

			db.Execute(@"ALTER TABLE [dbo].[ProductStatus] DROP CONSTRAINT [PK_ProductStatus]");
			db.Execute(@"ALTER TABLE [dbo].[ProductStatus] ADD  CONSTRAINT [PK_ProductStatus] PRIMARY KEY CLUSTERED ([ProductStatus] ASC)");

			db.Execute(@"ALTER TABLE [dbo].[ProductType] DROP CONSTRAINT [PK_ProductType]");
			db.Execute(@"ALTER TABLE [dbo].[ProductType] ADD  CONSTRAINT [PK_ProductType] PRIMARY KEY NONCLUSTERED ([ProductType] ASC)");
		}
	}
}
