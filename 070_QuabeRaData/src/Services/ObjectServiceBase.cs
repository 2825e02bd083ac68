/*
 * Wraps one DevExpress XPO UnitOfWork and runs lookups, change checks and schema updates through
 * it. Subclasses decide how the unit of work opens by overriding GetConnection. The stored path,
 * profile and inclusive flag are passed there again whenever Session finds no session yet.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Data.Services
{
    public abstract class ObjectServiceBase : IObjectService, IDisposable
    {
        private string dataPath;
        private string profile;
        private bool inclusive;
        private IConnection connection;
        private UnitOfWork session;

        protected abstract UnitOfWork GetConnection(string dataPath, string profile, bool inclusive = false);

        public ObjectServiceBase()
        {
            // Takes a shared session instead of calling GetConnection, so dataPath and profile
            // stay null.
            session = DefaultConnectionManager.Instance.GetSession();
        }
        public ObjectServiceBase(string dataPath) : this(dataPath, "", false)
        {
        }

        public ObjectServiceBase(string dataPath, string profile, bool inclusive = false)
        {
            this.dataPath = dataPath;
            this.profile = profile;
            this.inclusive = inclusive;
            session = GetConnection(dataPath, profile, inclusive);
        }

        /// <summary>
        /// Null when no session exists yet or its connection is not an IConnection; reading it
        /// never creates a session.
        /// </summary>
        public IConnection Connection { get => session?.Connection as IConnection; }
        private UnitOfWork Session
        {
            get
            {
                if (session == null) session = GetConnection(dataPath, profile, inclusive);
                return session;
            }
        }

        public object GetObject(Type type, string criteria = "")
        {

            // Null or empty criteria search with no filter. Other text is parsed, for example
            // "Name = 'A'", and a malformed string throws from Parse.
            if (!String.IsNullOrEmpty(criteria))
            {
                var oper = DevExpress.Data.Filtering.CriteriaOperator.Parse(criteria);
                var created = Session.FindObject(type, oper);
                return created;
            }

            return Session.FindObject(type, null);
        }

        public void UpdateSchema()
        {
            session.UpdateSchema();
        }

        public object GetObject<T>(string criteria)
        {

            return GetObject(typeof(T), criteria);
        }

        public object GetObjectByKey(Type type, object key)
        {
            return Session.GetObjectByKey(type, key);
        }

        public object GetObjectByKey<T>(object key)
        {
            return Session.GetObjectByKey<T>(key);
        }

        public bool HasChanges()
        {
            // True when at least one object in the unit of work is pending save or pending delete.
            return Session.GetObjectsToSave().Count > 0 || Session.GetObjectsToDelete(true).Count > 0;
        }
        public bool HasChanges(object obj)
        {
            return Session.IsObjectToSave(obj);
        }

        public bool IsDeleted(object obj)
        {
            return Session.IsObjectToDelete(obj);
        }

        public void Dispose()
        {
            // Closes the session's connection first, then disposes the session.
            Session.Connection.Close();
            Session.Dispose();
        }
    }
}
