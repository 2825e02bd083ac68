/*
 * Replaces the ProfileFieldMap rows for the ATO, ATR and MSRP columns of the ITEMINFO profile,
 * each mapped to a SupplierProduct field: a delete clears any existing rows, then three inserts
 * add them back.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "CS", Tag = "HH Item Profiles: add ATO, ATR, MSRP")]
    class Migration183 : IMigration
    {
        public void Up(IDatabase db)
        {
            // delete first in case 403 released with numbering errors
            db.Execute(@"DELETE FROM ProfileFieldMap WHERE DisplayColumn IN ('MSRP', 'IsAuthorizedForOrdering', 'IsAuthorizedForReceiving')");

            // VALUES without a column list fills columns in table order, so each insert needs
            // exactly 17 values in that order.
            db.Execute(@"INSERT INTO ProfileFieldMap VALUES
('ITEMINFO', 'ATO', 0, 'ATO', 'SupplierProduct', 'IsAuthorizedForOrdering', 'IsAuthorizedForOrdering', 1, 0, NULL, 'Boolean', NULL, NULL, 1, NULL, 'Supplier', NULL)");
            db.Execute(@"INSERT INTO ProfileFieldMap VALUES
('ITEMINFO', 'ATR', 0, 'ATR', 'SupplierProduct', 'IsAuthorizedForReceiving', 'IsAuthorizedForReceiving', 1, 0, NULL, 'Boolean', NULL, NULL, 1, NULL, 'Supplier', NULL)");
            db.Execute(@"INSERT INTO ProfileFieldMap VALUES
('ITEMINFO', 'MSRP', 0, 'MSRP', 'SupplierProduct', 'Msrp', 'MSRP', 1, 0, NULL, 'Decimal', 0, 999999.9999, NULL, NULL, 'Supplier', NULL)");
        }
    }
}
