/*
 * Base class for database connections. It opens a read-write connection and a read-only connection
 * on first use, through abstract factory methods. It hands out XPO units of work and XAF object
 * spaces over the read-write connection and keeps every one it creates in a list. Each tracked
 * item removes itself from its list through a Disposed handler. Dispose disposes whatever is still
 * tracked, then closes the connection, clears pools and disposes the connection, so callers should
 * release their sessions before disposing the connection or expect them to be disposed for them.
 */
using System.Data;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuabeRa.Data.Helper;
using QuabeRa.Utils.Extensions;
using System;
using QuabeRa.Data.Sessions;
using DevExpress.ExpressApp.Xpo;
using System.Collections.Generic;
using QuabeRa.Data.Interfaces;
using System.Linq;
using QuabeRa.Utils;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Data.Connections
{
    public abstract class ConnectionBase : IConnection
    {
        /// <summary>
        /// Units of work handed out by GetUnitOfWork, including those an object space creates
        /// through the delegate passed in GetObjectSpace. Dispose sets this to null, and it is
        /// recreated on the next request.
        /// </summary>
        private List<XpoUnitOfWork> sessions;
        private List<IObjectSpace> objectSpaces;

        /// <summary>
        /// Backing field for DBConnection, filled by GetConnection on first read and kept
        /// afterwards.
        /// </summary>
        private IDbConnection connection;
        public bool IsDefault { get; set; }
        public IDbConnection DBConnection
        {
            get
            {
                if (connection == null)
                {
                    connection = GetConnection();
                }
                return connection;
            }
        }

        /// <summary>
        /// Same lazy pattern as DBConnection, but through GetReadOnlyConnection. It is not used by
        /// the unit-of-work or disposal code.
        /// </summary>
        public IDbConnection DBReadOnlyConnection
        {
            get
            {
                if (readOnlyConnection == null)
                {
                    readOnlyConnection = GetReadOnlyConnection();
                }
                return readOnlyConnection;
            }
        }

        private IDbConnection readOnlyConnection;

        /// <summary>
        /// Reading this creates the connection through GetConnection if none exists yet. A
        /// connection that has never been opened therefore reports closed.
        /// </summary>
        public bool IsClosed { get { return DBConnection == null || DBConnection?.State == ConnectionState.Closed; } }

        public ConnectionBase()
        {
            sessions = new List<XpoUnitOfWork>();
            objectSpaces = new List<IObjectSpace>();
        }

        /// <summary>
        /// True while at least one tracked unit of work or object space has not yet been disposed.
        /// </summary>
        public bool HasSessions()
        {

            if (sessions != null && sessions.Count > 0)
            {
                return true;
            }
            if (objectSpaces != null && objectSpaces.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resolves the IDbSession registered in TypeRepository for a newly created unit of work.
        /// That unit of work is tracked like any other.
        /// </summary>
        public IDbSession GetSession()
        {
            return TypeRepository.GetItem<IDbSession>(GetUnitOfWork());
        }

        /// <summary>
        /// When IsDefault is set, the process-wide XpoDefault.DataLayer is reused. Otherwise a new
        /// data layer is built on each call over DBConnection with AutoCreateOption.None, so the
        /// database schema is never created or altered here.
        /// </summary>
        public virtual XpoUnitOfWork GetUnitOfWork()
        {
            IDataLayer dataLayer;
            if (IsDefault)
            {
                dataLayer = XpoDefault.DataLayer;
            }
            else
            {
                dataLayer = XpoDefault.GetDataLayer(DBConnection, XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary, AutoCreateOption.None);
            }
            return GetUnitOfWork(dataLayer);
        }

        public XpoUnitOfWork GetUnitOfWork(IDataLayer dataLayer)
        {
            var uow = new XpoUnitOfWork(dataLayer);
            // The list is null after Dispose, so it is recreated here and the connection can still
            // issue sessions.
            if (sessions == null)
            {
                sessions = new List<XpoUnitOfWork>();
            }
            sessions.Add(uow);
            // Without this handler, disposed units of work would stay in the list, and HasSessions
            // would keep returning true.
            uow.Disposed += Uow_Disposed;
            return uow;
        }

        public IObjectSpace GetObjectSpace()
        {
            // GetUnitOfWork is passed as the factory, so every unit of work this object space
            // creates is also tracked in sessions.
            var os = new XPObjectSpace(XafTypesInfo.Instance, XpoTypesInfoHelper.GetXpoTypeInfoSource(), GetUnitOfWork);
            os.Disposed += Os_Disposed;
            if (objectSpaces == null)
            {
                objectSpaces = new List<IObjectSpace>();
            }
            objectSpaces.Add(os);
            return os;
        }

        public void Close()
        {
            // DBConnection may open the connection lazily here, but only an Open connection gets
            // Close called on it.
            if (DBConnection != null && DBConnection.State == ConnectionState.Open)
            {
                DBConnection.Close();
            }
        }

        private void Uow_Disposed(object sender, System.EventArgs e)
        {
            var os = sender as XpoUnitOfWork;
            os.Disposed -= Uow_Disposed;
            sessions.Remove(os);
        }

        private void Os_Disposed(object sender, System.EventArgs e)
        {
            var os = sender as IObjectSpace;
            os.Disposed -= Os_Disposed;
            objectSpaces.Remove(os);
        }

        public abstract bool CheckPassword(string password);
        public abstract void ClearPools();
        public abstract void UpdateObjectTypeName(string currentName, string newName);
        public abstract void UpdateObjectAssemblyType(string currentAssembly, string assembly);
        public abstract void UpdateTable(string currentName, string newName);
        public abstract void DropTables(IList<string> tableNames);
        protected abstract IDbConnection GetConnection();
        protected abstract IDbConnection GetReadOnlyConnection();
        public abstract void ExecuteSql(string sql);
        public abstract void DropObjectTypes();

        /// <summary>
        /// Disposal order: tracked units of work, then object spaces, then the lists are released,
        /// the connection is closed, pools are cleared and the connection is disposed.
        /// </summary>
        public void Dispose()
        {
            if (sessions?.Count > 0)
            {
                // Iterates a ToList copy, because each Dispose raises Disposed and Uow_Disposed
                // removes that item from the list being looped over.
                foreach (var uow in sessions.ToList())
                {
                    uow.Dispose();
                }
            }
            if (objectSpaces?.Count > 0)
            {
                // A copy for the same reason: Os_Disposed removes each object space during the
                // loop.
                foreach (var os in objectSpaces.ToList())
                {
                    os.Dispose();
                }
            }
            sessions = null;
            objectSpaces = null;
            Close();
            ClearPools();
            DBConnection?.Dispose();
        }
    }
}
