using MigSharp;
using System.Linq;

namespace DbUpdate.CS
{
	[MigSharp.MigrationExport(ModuleName = "CS", Tag = "Lookup table clustered indexes")]
	class Migration270 : IMigration
	{
		#region IMigration Members

		/// <summary>
		/// Each lookup table drops its key and re-adds it under the same name, so later code that
		/// names these constraints still finds them.
		/// </summary>
		public void Up(IDatabase db)
		{
			db.Execute(@"ALTER TABLE [dbo].[LabelType] DROP CONSTRAINT [PK_LabelType]");
			// LabelType gets a unique clustered constraint rather than a primary key, which allows
			// one NULL LabelType.
			db.Execute(@"ALTER TABLE [dbo].[LabelType] ADD  CONSTRAINT [PK_LabelType] UNIQUE CLUSTERED ([LabelType] ASC)");

			db.Execute(@"ALTER TABLE [dbo].[ProductStatus] DROP CONSTRAINT [PK_ProductStatus]");
			db.Execute(@"ALTER TABLE [dbo].[ProductStatus] ADD  CONSTRAINT [PK_ProductStatus] PRIMARY KEY CLUSTERED ([ProductStatus] ASC)");

			db.Execute(@"ALTER TABLE [dbo].[ProductType] DROP CONSTRAINT [PK_ProductType]");
			// ProductType stays nonclustered, unlike the other two tables.
			db.Execute(@"ALTER TABLE [dbo].[ProductType] ADD  CONSTRAINT [PK_ProductType] PRIMARY KEY NONCLUSTERED ([ProductType] ASC)");
		}

		#endregion
	}
}
