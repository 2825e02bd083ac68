/*
 * Drops and re-adds the key constraint of three lookup tables under the same names: LabelType and
 * ProductStatus become clustered, and ProductType gets a nonclustered primary key.
 */
using MigSharp;

namespace DbUpdate.HQ {
    [MigrationExport(ModuleName = "HQ", Tag = "Lookup table clustered indexes")]
    internal class Migration216 : IMigration {
        public void Up(IDatabase db) {

            db.Execute("ALTER TABLE [dbo].[LabelType] DROP CONSTRAINT [PK_LabelType]");
            // LabelType gets a unique clustered constraint rather than a primary key, so its
            // column is not required to be NOT NULL.
            db.Execute("ALTER TABLE [dbo].[LabelType] ADD  CONSTRAINT [PK_LabelType] UNIQUE CLUSTERED ([LabelType] ASC)");

            db.Execute("ALTER TABLE [dbo].[ProductStatus] DROP CONSTRAINT [PK_ProductStatus]");
            db.Execute("ALTER TABLE [dbo].[ProductStatus] ADD  CONSTRAINT [PK_ProductStatus] PRIMARY KEY CLUSTERED ([ProductStatus] ASC)");

            db.Execute("ALTER TABLE [dbo].[ProductType] DROP CONSTRAINT [PK_ProductType]");
            db.Execute("ALTER TABLE [dbo].[ProductType] ADD  CONSTRAINT [PK_ProductType] PRIMARY KEY NONCLUSTERED ([ProductType] ASC)");


        }
    }
}
