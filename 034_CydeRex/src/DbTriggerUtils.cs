/*
 * Turns SQL Server triggers and constraint checks off or on for every table listed in sys.tables,
 * around a store number change. Disable turns both off on each table; enable turns both back on,
 * then for central connections leaves three named foreign keys unchecked.
 */
using Dapper;
using System.Data.SqlClient;
using Serilog;
using System;

namespace CydeRex {
    public class DbTriggerUtils {
        private static void Exec(string sql, SqlConnection cn) {
            Log.Debug(sql);
            cn.Execute(sql);
        }

        private static string QuoteName(string name) {
            // Brackets the identifier and doubles any closing bracket, so a table named a]b
            // becomes [a]]b].
            return "[" + name.Replace("]", "]]") + "]";
        }

        public static void EnableTriggersConstraintsForStoreNumberChange(SqlConnection cn, StoreType storeType, ConnectionType connType) {
            var tables = cn.Query<string>("select name from sys.tables order by name");
            foreach (var table in tables) {
                Exec($"alter table {QuoteName(table)} enable trigger all", cn);
                Exec($"alter table {QuoteName(table)} check constraint all", cn);
                // These run after check constraint all on the same table, so the named key ends up
                // unchecked; reversing the order would re-enable it.
                if (connType == ConnectionType.Central) {
                    switch (table.ToLower()) {
                        case "batchitem":
                            Exec("ALTER TABLE BatchItem NOCHECK CONSTRAINT FK_BatchItem_Product", cn);
                            break;
                        case "department":
                            Exec("ALTER TABLE Department NOCHECK CONSTRAINT FK_Department_MajorDepartment", cn);
                            break;
                        case "pos_queue_item":
                            Exec("ALTER TABLE pos_queue_item  NOCHECK CONSTRAINT FK_pos_queue_item_Product", cn);
                            break;
                    }
                }
            } //end foreach

        }

        public static void DisableTriggersConstraintsForStoreNumberChange(SqlConnection cn, StoreType storeType, ConnectionType connType) {
            var tables = cn.Query<string>("select name from sys.tables order by name");
            foreach (var table in tables) {
                var sql = $"alter table {QuoteName(table)} disable trigger all";
                Log.Debug(sql);
                cn.Execute(sql);
                // Foreign key and check constraints stay unchecked on later writes to this table
                // until the enable method runs.
                sql = $"alter table {QuoteName(table)} nocheck constraint all";
                Log.Debug(sql);
                cn.Execute(sql);
            } //end foreach

        }
    }
}
