using System.Data;
using System.IO;
using QuabeRa.Data.Connections;

namespace QuabeRa.Builder.Core.Factory
{
    /// <summary>
    /// Opens the builder's VistaDB files: the main database beside the program, one client
    /// database per designed software in its Oid folder, and import or update files.
    /// </summary>
    public class Connection
    {
        public const string MainDatabaseName = "Main.CYSALIN";
        public const string ClientDatabaseName = "Client.CYSALIN";

        public static IDbConnection GetMainConnection(string directoryPath)
        {
            return GetVistaDBConnection(Path.Combine(directoryPath, MainDatabaseName));
        }

        public static IDbConnection GetClientConnection(string directoryPath)
        {
            return GetVistaDBConnection(Path.Combine(directoryPath, ClientDatabaseName));
        }

        public static IDbConnection GetImportConnection(string filePath)
        {
            return GetVistaDBConnection(filePath);
        }

        /// <summary>The database file fileName in directoryPath, as 069's start-up opens a shipped database beside the program.</summary>
        public static IDbConnection GetVistaDBConnection(string directoryPath, string fileName)
        {
            return GetVistaDBConnection(Path.Combine(directoryPath, fileName));
        }

        public static IDbConnection GetVistaDBConnection(string filePath)
        {
            return VistaConnection.GetVistaDBConnection(filePath);
        }
    }
}
