/*
 * Switches constraint checking and triggers on or off for every table in the connected database,
 * and opens a SQL Server connection by retrying until it works or the caller asks to stop. Each of
 * the four switch methods lists table names through GetTables and runs one ALTER TABLE per table
 * on the given connection. The Disable calls are meant to be paired with the matching Enable calls
 * after a bulk import, because nothing here puts the old state back if a step fails.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading;
using Dapper;

using static Serilog.Log;

namespace CydeRex.Data {
    public static class MsSqlUtils {

        /// <summary>
        /// Method is used to disable contraints for any batch imports. This method retrieves all tables and disables contraints.
        /// </summary>
        /// <param name="cn"></param>
        public static void DisableConstraints(SqlConnection cn) {

            var tables = GetTables(cn);
            foreach (var table in tables) {

                // Doubling any ']' keeps a table name inside the bracketed identifier, so a name
                // like a]b becomes [a]]b].
                var alter = $"alter table [{table.Replace("]", "]]")}] nocheck constraint all";
                Debug(alter);
                cn.Execute(alter);
            }
        }

        public static void DisableTriggers(SqlConnection cn) {

            var tables = GetTables(cn);
            foreach (var table in tables) {

                var alter = $"alter table [{table.Replace("]", "]]")}] disable trigger all";
                Debug(alter);
                cn.Execute(alter);
            }
        }

        /// <summary>
        /// Method is used after a batch import has occured. All constraints are reenabled at this point.
        /// </summary>
        /// <param name="cn"></param>
        public static void EnableConstraints(SqlConnection cn) {

            var tables = GetTables(cn);
            foreach (var table in tables) {
                var alter = $"alter table [{table.Replace("]", "]]")}] check constraint all";
                Debug(alter);
                cn.Execute(alter);
            }
        }

        public static void EnableTriggers(SqlConnection cn) {

            var tables = GetTables(cn);
            foreach (var table in tables) {
                var alter = $"alter table [{table.Replace("]", "]]")}] enable trigger all";
                Debug(alter);
                cn.Execute(alter);
            }
        }

        private static IEnumerable<string> GetTables(SqlConnection cn) {

            // Only the bare name is read, without its schema, so each ALTER resolves the name
            // against the connection's default schema.
            return cn.Query<string>("select name from sys.tables order by name");
        }

        /// <summary>
        /// Given a SQL Server connection, waits until the server becomes available.
        /// </summary>
        /// <returns>A valid SqlConnection</returns>
        public static SqlConnection WaitForSqlConnection(string connectString, Func<bool> shouldStop) {

            // exitTime never moves, so the logged downtime counts from the first call, and setting
            // nextCheck to now lets the first attempt run without sleeping.
            var exitTime = DateTime.Now;
            var nextCheck = DateTime.Now;
            var i = 0;
            while (!shouldStop()) {

                try {

                    // After a failure nextCheck is 15 seconds ahead, so this sleeps out the time
                    // left. shouldStop is checked only between attempts, so a stop can lag by up
                    // to that wait plus the connect time.
                    var wait = nextCheck.Subtract(DateTime.Now);
                    if (wait.TotalSeconds > 0)
                        Thread.Sleep(Convert.ToInt32(wait.TotalMilliseconds));
                    i++;

                    var cn = new SqlConnection(connectString);
                    cn.Open();

                    if (i > 1) {
                        // succeeded after failing once or more
                        var last = DateTime.Now.Subtract(exitTime);
                        Warning("sqlserver up after {0}h {1}m {2}s downtime", last.Hours, last.Minutes, last.Seconds);
                    }

                    // The caller owns the open connection and must dispose it.
                    return cn;

                } catch (SqlException sqlex) {
                    Error(sqlex, $"{sqlex.Message} ({sqlex.Number}), next attempt in 15s");
                    nextCheck = DateTime.Now.AddSeconds(15);

                } catch (Exception x) {
                    Error(x, $"{x.Message}, next attempt in 15s");
                    nextCheck = DateTime.Now.AddSeconds(15);
                }

            }

            // Null means shouldStop returned true before any connection opened.
            return null;
        }
    }
}
