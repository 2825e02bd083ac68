/*
 * Replaces the ITEMINFO profile field mappings for supplier-product authorization and MSRP: it
 * deletes existing rows for those display columns, then inserts one ProfileFieldMap row each for
 * ATO, ATR and MSRP.
 */
using DbUpdate;
using System;
using System.Data.SqlClient;
using Dapper;
using MigSharp;
using System.Collections.Concurrent;

namespace DbUpdate.SS
{
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "HH Item Profiles: add ATO, ATR, MSRP")]
    internal class Migration268 : IMigration
    {
        public void Up(MigSharp.IDatabase db)
        {
            // The delete spans every profile, not only ITEMINFO, and runs first so earlier rows
            // with these display columns are gone before the inserts.
            db.Execute("DELETE FROM ProfileFieldMap WHERE DisplayColumn IN ('MSRP', 'IsAuthorizedForOrdering', 'IsAuthorizedForReceiving')");

            //==============================================================================================
            //  ITEMINFO
            //==============================================================================================

            db.Execute("INSERT INTO ProfileFieldMap VALUES ('ITEMINFO', 'ATO', 0, 'ATO', 'SupplierProduct', 'IsAuthorizedForOrdering', 'IsAuthorizedForOrdering', 1, 0, NULL, 'Boolean', NULL, NULL, 1, NULL, 'Supplier', NULL)");
            // Values are positional with no column list, so each insert must keep all 17 values in
            // the table's column order.
            db.Execute("INSERT INTO ProfileFieldMap VALUES ('ITEMINFO', 'ATR', 0, 'ATR', 'SupplierProduct', 'IsAuthorizedForReceiving', 'IsAuthorizedForReceiving', 1, 0, NULL, 'Boolean', NULL, NULL, 1, NULL, 'Supplier', NULL)");
            db.Execute("INSERT INTO ProfileFieldMap VALUES ('ITEMINFO', 'MSRP', 0, 'MSRP', 'SupplierProduct', 'Msrp', 'MSRP', 1, 0, NULL, 'Decimal', 0, 999999.9999, NULL, NULL, 'Supplier', NULL)");
        }
    }
}
