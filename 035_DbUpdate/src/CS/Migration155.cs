/*
 * Adds a nullable CanOrderFrom column to Supplier and a per-line SupplierId to OrderDetail. It
 * then copies each line's supplier from its order header and makes the detail column required.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS",
        Tag = "Alter tables for supporting cross commodity ordering (Supplier: add column [CanOrderFrom]; OrderDetail: add column [SupplierId])")]
    class Migration155 : IMigration
    {
        public void Up(IDatabase db)
        {
            var sql = @"ALTER TABLE Supplier ADD CanOrderFrom VARCHAR(155) NULL";
            db.Execute(sql);

            sql = @"ALTER TABLE OrderDetail ADD SupplierId VARCHAR(15) NULL";
            db.Execute(sql);

            // The backfill must run before the NOT NULL change below, because that change fails
            // while any detail row still holds NULL.
            sql = @"UPDATE od SET od.SupplierId = oh.SupplierId FROM OrderHeader oh INNER JOIN OrderDetail od ON od.OrderId = oh.OrderId WHERE od.SupplierId IS NULL";
            db.Execute(sql);

            sql = "ALTER TABLE OrderDetail ALTER COLUMN SupplierId VARCHAR(15) NOT NULL";
            db.Execute(sql);
        }
    }
}
