/*
 * Adds Supplier.CanOrderFrom and gives each OrderDetail row its own SupplierId, copied from its
 * OrderHeader.
 */
using MigSharp;

namespace DbUpdate.SS{
    [MigrationExport(ModuleName="SS", Tag="Alter tables for supporting cross commodity ordering (Supplier: add column [CanOrderFrom]; OrderDetail: add column [SupplierId])")]
    class Migration237 : IMigration{
        public void Up(IDatabase db){
            string sql = "ALTER TABLE Supplier ADD CanOrderFrom VARCHAR(155) NULL";
            db.Execute(sql);

            sql = "ALTER TABLE OrderDetail ADD SupplierId VARCHAR(15) NULL";
            db.Execute(sql);

            sql = "UPDATE od SET od.SupplierId = oh.SupplierId FROM OrderHeader oh INNER JOIN OrderDetail od ON od.OrderId = oh.OrderId WHERE od.SupplierId IS NULL";
            db.Execute(sql);

            // This runs after the backfill because making the column NOT NULL fails while any
            // detail row still holds NULL, such as a row with no matching header.
            sql = "ALTER TABLE OrderDetail ALTER COLUMN SupplierId VARCHAR(15) NOT NULL";
            db.Execute(sql);
        }
    }
}
