/*
 * Describes a disposable database connection that gives out XAF object spaces, XPO units of work
 * and IDbSession wrappers. It also runs maintenance such as renaming tables or object types,
 * dropping tables and running raw SQL.
 */
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Data;
using ST = QuabeRa.Data.Sessions;

namespace QuabeRa.Data.Interfaces {
    public interface IConnection : IDisposable {
        IDbConnection DBConnection { get; }

        bool IsDefault { get; set; }

        bool HasSessions();

        bool IsClosed { get; }

        void Close();

        void ClearPools();

        bool CheckPassword(string password);

        IObjectSpace GetObjectSpace();

        /// <summary>
        /// Returns the concrete XpoUnitOfWork class from the Sessions namespace, not an interface.
        /// </summary>
        ST.XpoUnitOfWork GetUnitOfWork();

        IDbSession GetSession();

        void UpdateTable(string currentName, string newName);

        void UpdateObjectTypeName(string currentName, string newName);

        void UpdateObjectAssemblyType(string currentName, string newName);

        void DropTables(IList<string> tableNames);

        void DropObjectTypes();

        void ExecuteSql(string sql);
    }
}
