using System.Collections.Generic;
using DevExpress.Xpo;

namespace QuabeRa.Data
{
    /// <summary>
    /// Maintenance operations on a database identified by its data path.
    /// </summary>
    public interface IDatabaseTools
    {
        void RepairDatabase(string dataPath, string profile = "");

        void BackupDatabase(string dataPath, string destination);

        void RestoreDatabase(string backup, string dataPath);

        /// <summary>
        /// Returns a string result describing the update.
        /// </summary>
        string UpdateDatabase(string dataPath);

        void PurgeDeletedRecords(Session session);

        void DropTables(string dataPath, string profile);

        /// <summary>
        /// Drop tables given in tables list.
        /// </summary>
        void DropTables(string dataPath, string profile, List<string> tables);

        /// <summary>
        /// Renames a persistent type in the database's type table (and the assembly it is read from).
        /// </summary>
        void UpdateObjectTypeName(string dataPath, string profile, string currentName, string newName, string assembly);

        void UpdateTable(string dataPath, string profile, string currentName, string newName);
    }
}
