/*
 * Declares disposable database maintenance: dropping tables and object types, renaming tables,
 * types and assemblies, repair, passwords and raw SQL.
 */
using System;
using System.Collections.Generic;

namespace QuabeRa.Data.Interfaces {
    public interface IDatabaseTools : IDisposable {
        void DropTables(IList<string> tables);

        void DropObjectTypes();

        void UpdateObjectTypeName(string currentName, string newName);

        void UpdateObjectAssemblyType(string currentAssembly, string assembly);

        void UpdateTable(string currentName, string newName);

        void RepairDatabase(bool removeDeleted);

        /// <summary>
        /// A call such as RepairDatabase(true) binds to the one-parameter overload, so this
        /// overload is reached only with no arguments or with a profile.
        /// </summary>
        void RepairDatabase(bool removeDeleted = false, string profile = "Recommended");

        void ChangePassword(string password);

        bool CheckPassword(string password);

        void ExecuteSql(string sql);
    }
}
