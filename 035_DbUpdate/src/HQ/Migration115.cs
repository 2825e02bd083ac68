/*
 * Adds Supplier.CanOrderFrom and a per-line OrderDetail.SupplierId, then copies each line's
 * SupplierId from its OrderHeader before making that column NOT NULL.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigSharp.MigrationExport(ModuleName = "HQ", Tag = "Alter tables for supporting cross commodity ordering (Supplier: add column [CanOrderFrom]; OrderDetail: add column [SupplierId])")]
    internal class Migration115 : IMigration
    {
        public void Up(IDatabase db)
        {
            string sql = "ALTER TABLE Supplier ADD CanOrderFrom VARCHAR(155) NULL";
            db.Execute(sql);

            sql = "ALTER TABLE OrderDetail ADD SupplierId VARCHAR(15) NULL";
            db.Execute(sql);

            sql = "UPDATE od SET od.SupplierId = oh.SupplierId FROM OrderHeader oh INNER JOIN OrderDetail od ON od.OrderId = oh.OrderId WHERE od.SupplierId IS NULL";
            db.Execute(sql);

            // This change has to follow the backfill: it fails while any line still has a NULL
            // SupplierId, such as a line without a matching header.
            sql = "ALTER TABLE OrderDetail ALTER COLUMN SupplierId VARCHAR(15) NOT NULL";
            db.Execute(sql);
        }
    }
}
