/*
 * Builds connection strings for a local Jet database file and for a QuickBooks connection, and
 * offers static checks that report whether each one can be reached. The constructor takes a
 * folder, confirms it exists and writes both strings into shared static fields. IsGKOnline and
 * IsQBOnline read those fields, so the constructor must run first. Any failure in either check
 * comes back as false rather than as an exception.
 */
using System;
using System.Data.OleDb;
using System.Data.RSSBus.QuickBooks;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DataBridge
{
    public class AppConnect
    {
        // Quickbooks
        private const string QBAppName = "Fentadex Technologies";
        // Local database
        private const string GKDatabase = "Fentadex.mdb";
        private const string GKProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        /// <summary>
        /// Static, so every instance shares these values, and each successful constructor call
        /// overwrites what an earlier one set.
        /// </summary>
        private static string _GKConnect;
        private static string _QBConnect;

        internal static string GKConnect
        {
            get
            {
                return _GKConnect;
            }
            set
            {
                _GKConnect = value;
            }
        }

        internal static string QBConnect
        {
            get
            {
                return _QBConnect;
            }
            set
            {
                _QBConnect = value;
            }
        }

        public AppConnect(string programPath)
        {
            // Verify path provided from user
            if (System.IO.Directory.Exists(programPath))
            {
                // Set GK Connect String
                string GKDBPath = System.IO.Path.Combine(programPath, GKDatabase);
                // Jet needs the full file path after Data Source, for example a folder C:\Data
                // gives Data Source=C:\Data\Fentadex.mdb.
                GKConnect = GKProvider + GKDBPath;

                // This string is set only when the folder exists, even though it does not use the
                // path.
                QBConnect = "Offline=False;Application Name=" + QBAppName;
            }
            else
            {
                // When the folder is missing, both strings keep their earlier values (null if
                // never set), and the object is still created.
                Interaction.MsgBox("Unable to access specified path/folder. Please exit program and retry.", MsgBoxStyle.Critical, "Import/Export");
            }
        }

        /// <summary>
        /// True only if the connection opens and a query against the Customers table runs. A
        /// missing file, a missing table or an unset string all return false.
        /// </summary>
        public static bool IsGKOnline()
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(GKConnect))
                {
                    using (OleDbCommand comm = new OleDbCommand())
                    {
                        comm.Connection = conn;
                        comm.CommandType = System.Data.CommandType.Text;                        
                        // A constant column is enough to prove that the table is reachable. An
                        // empty table makes ExecuteScalar return null, which still counts as
                        // online.
                        comm.CommandText = "SELECT 0 FROM Customers";
                        comm.Connection.Open();
                        comm.ExecuteScalar();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                var projectError = ex;
                return false;
            }
        }

        public static bool IsQBOnline()
        {
            try
            {
                using (QuickBooksConnection quickBooksConnection = new QuickBooksConnection(QBConnect, "YOUR_RSSBUS_RUNTIME_KEY"))
                {
                    // Any exception from Open or TestConnection returns false. The using block
                    // disposes the connection even when Close is never reached.
                    quickBooksConnection.Open();
                    quickBooksConnection.TestConnection();
                    quickBooksConnection.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                var projectError = ex;
                return false;
            }
        }
    }
}
