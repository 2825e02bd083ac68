/*
 * Wraps an XPO unit of work behind IXpoSession, so callers can create, query, delete and save
 * persistent objects by type, including interface types that TypeRepository maps to concrete
 * classes. XpoUnitOfWork is a UnitOfWork that carries a back-reference to the XpoSession owning
 * it. A session takes its connection either from the caller or from TypeRepository, and gets its
 * unit of work from that connection. Disposing the unit of work, directly or through Dispose,
 * nulls Session, which is what IsDisposed reports. Raw SQL helpers sit alongside the object API
 * and swallow most failures.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Collections;
using System.Collections.Generic;
using QuabeRa.Data.BusinessObjects;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Data.Sessions
{
    public class XpoUnitOfWork : UnitOfWork
    {
        public XpoUnitOfWork() { }
        public XpoUnitOfWork(System.ComponentModel.IContainer container) : base(container) { }
        public XpoUnitOfWork(XPDictionary dictionary) : base(dictionary) { }
        public XpoUnitOfWork(IDataLayer layer, params System.IDisposable[] disposeOnDisconnect) : base(layer, disposeOnDisconnect) { }
        public XpoUnitOfWork(IObjectLayer layer, params IDisposable[] disposeOnDisconnect) : base(layer, disposeOnDisconnect) { }

        /// <summary>
        /// Set by XpoSession so that code holding only the unit of work can reach the wrapping
        /// session.
        /// </summary>
        public IDbSession DbSession { get; set; }
    }

    public class XpoSession : IXpoSession
    {
        private IConnection connection;

        public XpoSession(string server, string databaseName, string userName, string password)
        {
            Initialize(server, databaseName, userName, password);
        }

        public XpoSession(string server, string databaseName, string userName, string password, IConnection dataConnection)
        {
            connection = dataConnection;
            Initialize(server, databaseName, userName, password);
        }

        /// <summary>
        /// Wraps an existing unit of work. Connection, server, database and credentials stay null
        /// here, so a Clone of such a session passes null values to Initialize.
        /// </summary>
        public XpoSession(XpoUnitOfWork session)
        {
            Session = session;
            Session.DbSession = this;
            Session.Disposed += Session_Disposed;
        }

        public void Initialize(string server, string databaseName, string userName, string password)
        {
            // A connection passed to the constructor is kept; otherwise one is resolved from
            // TypeRepository with the same four values.
            if (connection == null)
            {
                connection = TypeRepository.GetItem<IConnection>(server, databaseName, userName, password);
            }
            Session = connection.GetUnitOfWork();
            Session.DbSession = this;
            // Hooking Disposed keeps Session and IsDisposed in step with the unit of work's
            // lifetime.
            Session.Disposed += Session_Disposed;

            Server = server;
            DatabaseName = databaseName;
            UserName = userName;
            Password = password;
        }

        public string Server { get; private set; }

        public string DatabaseName { get; private set; }

        private string UserName { get; set; }

        private string Password { get; set; }

        public XpoUnitOfWork Session { get; private set; }

        UnitOfWork IXpoSession.Session => Session;

        /// <summary>
        /// The type must be concrete and have a constructor taking the session, as XPO persistent
        /// classes do. Unlike the generic overload, this one does not resolve interfaces.
        /// </summary>
        public object GetNewObject(Type type) => Activator.CreateInstance(type, Session);

        public T GetNewObject<T>()
        {
            var type = GetType(typeof(T));
            return (T)GetNewObject(type);
        }

        public object GetObject(Type type, string criteria = "")
        {
            var objectType = GetType(type);
            return Session.FindObject(objectType, CriteriaOperator.Parse(criteria));
        }

        public T GetObject<T>(string criteria = "")
        {
            var type = GetType(typeof(T));
            if (criteria.IsNotNullOrEmpty())
            {
                return (T)Session.FindObject(type, CriteriaOperator.Parse(criteria));
            }
            return (T)Session.FindObject(type, null);
        }

        public object GetObjectByKey(Type type, object key)
        {
            var objectType = GetType(type);
            return Session.GetObjectByKey(objectType, key);
        }

        public T GetObjectByKey<T>(object key)
        {
            var type = GetType(typeof(T));
            return (T)Session.GetObjectByKey(type, key);
        }

        public ISyncList GetObjects(Type type, string criteria = "", bool load = true)
        {
            var objectType = GetType(type);
            XPBaseCollection xpCollection = null;
            var xpType = typeof(XPCollection<>).MakeGenericType(objectType);
            // load is honoured only when no criteria is given; with criteria, the collection is
            // built from the parsed condition alone.
            if (string.IsNullOrEmpty(criteria))
            {
                xpCollection = Activator.CreateInstance(xpType, Session, load) as XPBaseCollection;
            }
            else
            {
                xpCollection = Activator.CreateInstance(xpType, Session, CriteriaOperator.Parse(criteria)) as XPBaseCollection;
            }

            // The wrapper is created for the requested type, which may be the interface, while the
            // collection holds the resolved concrete type.
            return GetSyncList(type, xpCollection);
        }

        public ISyncList GetObjects(Type type, int numOfRecords, string criteria = "")
        {
            var objectType = GetType(type);
            XPBaseCollection xpCollection = null;
            var xpType = typeof(XPCollection<>).MakeGenericType(objectType);
            if (string.IsNullOrEmpty(criteria))
            {
                xpCollection = Activator.CreateInstance(xpType, Session) as XPBaseCollection;
                // TopReturnedObjects caps how many objects the collection loads, and it is set the
                // same way in both branches.
                xpCollection.TopReturnedObjects = numOfRecords;
            }
            else
            {
                xpCollection = Activator.CreateInstance(xpType, Session, CriteriaOperator.Parse(criteria)) as XPBaseCollection;
                xpCollection.TopReturnedObjects = numOfRecords;
            }

            return GetSyncList(type, xpCollection);
        }

        /// <summary>
        /// The as-cast yields null if the wrapper built for the type does not implement
        /// ISyncList&lt;T&gt;.
        /// </summary>
        public ISyncList<T> GetObjects<T>(string criteria = "", bool load = true) => GetObjects(typeof(T), criteria, load) as ISyncList<T>;

        public ISyncList<T> GetObjects<T>(int numOfRecords, string criteria = "") => GetObjects(typeof(T), numOfRecords, criteria) as ISyncList<T>;

        /// <summary>
        /// Removes the records of XPO's XPObjectType table, which lists the persistent types stored
        /// in the database.
        /// </summary>
        public void DropObjectTypes() => DeleteAllRecords(typeof(XPObjectType));

        /// <summary>
        /// Marks every object of the type as deleted in the unit of work, then runs the SQL purge.
        /// Any exception turns into false instead of propagating.
        /// </summary>
        public bool DeleteAllRecords(Type type)
        {
            var objectList = GetXpCollection(type);
            try
            {
                Session.Delete(objectList);
                PurgeDeletedRecords(type);
                return true;
            }
            catch (Exception) { return false; }
        }

        public void PurgeDeleted()
        {
            try
            {
                Session?.PurgeDeletedObjects();
            }
            catch (Exception) { }
        }

        public bool PurgeDeletedRecords(Type type)
        {
            // The type is not passed through GetType, so it must be a concrete persistent class;
            // the table name comes from XPO's class metadata.
            var tableName = Session.Dictionary.GetClassInfo(type).TableName;
            bool success = true;
            try
            {
                // Physically removes rows that XPO has soft-deleted by setting GCRecord, bypassing
                // the unit of work. A table without a GCRecord column makes the statement fail, so
                // false is returned.
                Session.ExecuteNonQuery($"delete from {tableName} where GCRecord is not null");
            }
            catch (Exception)
            {
                success = false;
            }

            return success;
        }

        public CollectionSourceBase GetCollection(Type objectType, string criteria = "", bool load = true)
        {
            CollectionSourceBase collection = null;
            var type = typeof(XPCollection<>).MakeGenericType(objectType);
            if (string.IsNullOrEmpty(criteria))
            {
                collection = Activator.CreateInstance(type, Session, load) as CollectionSourceBase;
            }
            else
            {
                collection = Activator.CreateInstance(type, Session, CriteriaOperator.Parse(criteria)) as CollectionSourceBase;
            }

            return collection;
        }

        public XPCollection GetXpCollection(Type objectType, bool loading = true) => new XPCollection(Session, objectType, loading);

        private ISyncList GetSyncList(Type objectType, XPBaseCollection collection)
        {
            // The sync list class is the generic type registered for ISyncList in TypeRepository.
            // It is closed over objectType and constructed around the collection.
            return Activator.CreateInstance(TypeRepository.GetType<ISyncList>().MakeGenericType(objectType), collection) as ISyncList;
        }

        public void Save() => Session.CommitChanges();

        /// <summary>
        /// Reports pending work in the unit of work only; it does not query the database.
        /// </summary>
        public bool HasChanges() => Session.GetObjectsToSave().Count > 0;

        public bool IsObjectToSave(object theObject) => Session.IsObjectToSave(theObject);

        public bool InTransaction => Session.InTransaction;

        public void Remove(object item) => Session.RemoveFromSaveList(item);

        public void RollbackChanges() => Session.RollbackTransaction();

        public void UpdateSchema() => Session.UpdateSchema();

        public void UpdateSchema(Type type) => Session.UpdateSchema(type);

        public ICollection GetDeletedRecords(Type type)
        {
            var objectType = GetType(type);
            // XPO's deferred deletion marks rows with a non-null GCRecord. selectDeleted must
            // therefore be true, or XPO would filter those rows out; top 0 sets no limit.
            var criteria = new OperandProperty("GCRecord").IsNotNull();
            return Session.GetObjects(Session.GetClassInfo(objectType), criteria, null, 0, true, true);
        }

        public void Reload(object item)
        {
            var type = item.GetType();
            // Collections and sync lists are reloaded through their own Reload, and any other
            // object is refreshed through the unit of work.
            if (type.InheritsOrImplements<XPBaseCollection>())
            {
                (item as XPBaseCollection).Reload();
            }
            else if (type.InheritsOrImplements<ISyncList>())
            {
                (item as ISyncList).Reload();
            }
            else
            {
                Session.Reload(item);
            }
        }

        /// <summary>
        /// The clone shares this session's connection but gets its own unit of work from it in
        /// Initialize. After CloseConnection the connection is null, so the clone resolves a new
        /// one from TypeRepository.
        /// </summary>
        public object Clone() => new XpoSession(Server, DatabaseName, UserName, Password, connection);

        public object Clone(IDbSession target, object original, bool sync, bool includeReferences = true)
        {
            var helper = new CloneHelper(target);
            return helper.Clone(original, sync, includeReferences);
        }

        public bool IsDisposed => Session == null;

        public void ExecuteQuery(string query) => Session.ExecuteNonQuery(query);

        public object ExecuteScalar(string query)
        {
            try
            {
                return Session.ExecuteScalar(query);
            }
            catch (Exception)
            {
                // A failing query yields 0, which cannot be told apart from a genuine zero result.
                return 0;
            }
        }

        public IList<SqlResultRow> ExecuteSelectQuery(string query)
        {
            List<SqlResultRow> results = new List<SqlResultRow>();

            try
            {
                var queryResult = Session.ExecuteQuery(query);
                // Only the first result set is read. On any failure, the rows gathered so far are
                // returned, possibly none.
                var rows = queryResult.ResultSet[0].Rows;
                foreach (var row in rows)
                {
                    results.Add(new SqlResultRow((object[])row.Values));
                }
            }
            catch (Exception) { }

            return results;
        }

        public ICollection<T> ExecuteQuery<T>(string query)
        {
            var type = GetType(typeof(T));
            var info = Session.GetClassInfo(type);
            return Session.GetObjectsFromQuery(info, query) as ICollection<T>;
        }

        /// <summary>
        /// Interfaces are mapped to their registered concrete type. An interface with no mapping
        /// raises an exception naming it.
        /// </summary>
        private Type GetType(Type type)
        {
            var objectType = type;
            if (type.IsInterface)
            {
                objectType = TypeRepository.GetType(type);
            }

            if (objectType == null)
            {
                throw new Exception($"{type.Name} was not found in repository.");
            }

            return objectType;
        }


        private void Session_Disposed(object sender, EventArgs e)
        {
            // Session is cleared first, so the Dispose call below finds nothing to dispose and
            // does not dispose the unit of work again.
            Session = null;
            Dispose();
        }

        public void CloseConnection()
        {
            try
            {
                // Errors are swallowed, and the field is set to null only if Close and Dispose
                // both succeed.
                connection.Close();
                connection.Dispose();
                connection = null;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disposing the unit of work raises Disposed, whose handler clears Session and re-enters
        /// this method, which then does nothing. The connection is not closed here; CloseConnection
        /// does that.
        /// </summary>
        public void Dispose()
        {
            try
            {
                Session?.Dispose();
            }
            catch (Exception) { }
        }
    }
}
