using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.Utils.Repository;
using VistaDB.Diagnostic;
using VistaDB.Provider;

namespace QuabeRa.Data.VistaDb
{
    /// <summary>
    /// The members of QuabeRa.Data.Interfaces.IConnection, the connection contract the data layer's managers and sessions
    /// use, on this file's connection: each works on the database the connection names, with its password.
    /// </summary>
    public partial class VistaConnection
    {
        private readonly List<XpoUnitOfWork> sessions = new List<XpoUnitOfWork>();

        public bool IsDefault { get; set; }

        public IDbConnection DBConnection
        {
            get { return conn; }
        }

        public bool IsClosed
        {
            get { return conn == null || conn.State == ConnectionState.Closed; }
        }

        private string DataPath
        {
            get { return conn.DataSource; }
        }

        private string Profile
        {
            get { return new VistaDBConnectionStringBuilder(conn.ConnectionString).Password; }
        }

        /// <summary>True while a unit of work handed out through the contract is not yet disposed.</summary>
        public bool HasSessions()
        {
            return sessions.Count > 0;
        }

        /// <summary>A unit of work on a data layer over this connection, as GetUnitOfWork builds one.</summary>
        XpoUnitOfWork IConnection.GetUnitOfWork()
        {
            var unitOfWork = new XpoUnitOfWork(XpoDefault.GetDataLayer(conn, XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary, AutoCreateOption.DatabaseAndSchema));
            sessions.Add(unitOfWork);
            unitOfWork.Disposed += (sender, e) => sessions.Remove(unitOfWork);
            return unitOfWork;
        }

        public IDbSession GetSession()
        {
            return TypeRepository.GetItem<IDbSession>(((IConnection)this).GetUnitOfWork());
        }

        public void ClearPools()
        {
            ClearAllPool();
        }

        /// <summary>False only when the file refuses the password (VistaDB error 116).</summary>
        public bool CheckPassword(string password)
        {
            try
            {
                using (IDbConnection connection = GetVistaDBConnection(DataPath, password))
                {
                    connection.Open();
                }
            }
            catch (VistaDBException ex)
            {
                if (ex.Contains(116))
                {
                    return false;
                }
            }
            return true;
        }

        public void UpdateTable(string currentName, string newName)
        {
            UpdateTable(DataPath, Profile, currentName, newName);
        }

        public void UpdateObjectTypeName(string currentName, string newName)
        {
            UpdateObjectTypeName(DataPath, Profile, currentName, newName);
        }

        public void UpdateObjectAssemblyType(string currentName, string newName)
        {
            using (VistaDBConnection connection = GetVistaDBConnection(DataPath, Profile))
            {
                connection.Open();
                VistaDBCommand command = connection.CreateCommand();
                command.CommandText = "UPDATE XPObjectType SET AssemblyName=@newName WHERE AssemblyName=@currentName";
                AddParameter(command, "@newName", newName);
                AddParameter(command, "@currentName", currentName);
                command.ExecuteNonQuery();
            }
        }

        public void DropTables(IList<string> tableNames)
        {
            DropTables(DataPath, Profile, tableNames.ToList());
        }

        public void DropObjectTypes()
        {
            ClearTypeTable(DataPath, Profile);
        }

        public void ExecuteSql(string sql)
        {
            using (VistaDBConnection connection = GetVistaDBConnection(DataPath, Profile))
            {
                connection.Open();
                VistaDBCommand command = connection.CreateCommand();
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }
    }
}
