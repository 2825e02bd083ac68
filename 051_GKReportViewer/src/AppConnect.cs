using System.IO;

namespace GKReportViewer
{
    /// <summary>
    /// The host's program folder and the connection string of the Access database in it, which
    /// holds the Customers and eMailSettings tables. Set once by Viewer.Initialize.
    /// </summary>
    internal static class AppConnect
    {
        private const string GKDatabase = "Fentadex.mdb";
        private const string GKProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";

        private static string _AppPath;
        internal static string AppPath
        {
            get { return AppConnect._AppPath; }
        }

        private static string _CxString;
        internal static string CxString
        {
            get { return AppConnect._CxString; }
        }

        /// <summary>
        /// Jet needs the full file path after Data Source, for example a folder C:\Data gives
        /// Data Source=C:\Data\Fentadex.mdb. A null folder throws before anything is set.
        /// </summary>
        internal static void Configure(string appFolder)
        {
            string databasePath = Path.Combine(appFolder, GKDatabase);
            AppConnect._AppPath = appFolder;
            AppConnect._CxString = GKProvider + databasePath;
        }
    }
}
