using QuabeRa.Data.Connections;

namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// The database steps a start runs when NetworkConfiguration flags them, on the database at
    /// SoftwareSingleton.Datalocation.
    /// </summary>
    public static class SoftwareUtility
    {
        /// <summary>Restores the database as DatabaseHelper.RestoreDatabase does.</summary>
        public static void RestoreDatabase()
        {
            DatabaseHelper.RestoreDatabase(SoftwareSingleton.Datalocation);
        }

        /// <summary>Repairs and then packs the VistaDB file.</summary>
        public static void RepairDatabase()
        {
            VistaConnection.RepairVistaDatabase(SoftwareSingleton.Datalocation);
        }
    }
}
