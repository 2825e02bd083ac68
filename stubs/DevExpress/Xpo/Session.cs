// Stand-in for DevExpress, which no registry serves: a session over a data layer. Objects go to the layer's store when
// saved (at once, or at CommitChanges in a unit of work): the tables of the layer's database, or memory for a layer
// without one. Queries take the stored objects of a class and evaluate the criteria on them; the session holds each
// stored object once (by its key); SQL commands go to the layer's connection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class Session : IDisposable
    {
        private readonly List<object> toSave = new List<object>();
        private readonly List<object> toDelete = new List<object>();
        private readonly List<object> saving = new List<object>();
        internal readonly List<object> identityMap = new List<object>();
        private SimpleDataLayer layer;
        private int loading;

        public Session()
            : this((IDataLayer)null)
        {
        }

        public Session(IDataLayer layer, params IDisposable[] disposeOnDisconnect)
        {
            DataLayer = layer ?? XpoDefault.DataLayer ?? new SimpleDataLayer();
            this.layer = DataLayer as SimpleDataLayer ?? new SimpleDataLayer(DataLayer.Dictionary, null, AutoCreateOption.None);
        }

        public Session(XPDictionary dictionary)
            : this(new SimpleDataLayer(dictionary, null, AutoCreateOption.DatabaseAndSchema))
        {
        }

        public IDataLayer DataLayer { get; private set; }

        public XPDictionary Dictionary
        {
            get { return DataLayer.Dictionary; }
        }

        /// <summary>Setting a connection puts the session on a new layer over it, which creates the database's tables as needed.</summary>
        public IDbConnection Connection
        {
            get { return layer.Connection; }
            set
            {
                layer = new SimpleDataLayer(Dictionary, value, AutoCreateOption.DatabaseAndSchema);
                DataLayer = layer;
            }
        }

        /// <summary>True while the session builds objects from stored values.</summary>
        public bool IsObjectsLoading
        {
            get { return loading > 0; }
        }

        /// <summary>The stored objects this session holds, by hierarchy and key, and the identity of each.</summary>
        internal Dictionary<string, object> StoredObjects { get; } = new Dictionary<string, object>();

        internal ObjectDictionary<string> StoredKeys { get; } = new ObjectDictionary<string>();

        internal void Register(string identity, object theObject)
        {
            StoredObjects[identity] = theObject;
            StoredKeys[theObject] = identity;
        }

        internal void Unregister(object theObject)
        {
            string identity;
            if (StoredKeys.TryGetValue(theObject, out identity))
            {
                StoredKeys.Remove(theObject);
                StoredObjects.Remove(identity);
            }
        }

        internal void BeginLoading()
        {
            loading++;
        }

        internal void EndLoading()
        {
            loading--;
        }

        public bool IsDisposed { get; private set; }

        private bool inTransaction;

        /// <summary>Whether changes wait for a commit: a unit of work holding changes not yet committed is in one.</summary>
        public bool InTransaction
        {
            get { return inTransaction || (this is UnitOfWork && (toSave.Count > 0 || toDelete.Count > 0)); }
            private set { inTransaction = value; }
        }

        /// <summary>Rows carry no lock field, so there are no concurrent row changes to check.</summary>
        public LockingOption LockingOption { get; set; } = LockingOption.Optimistic;

        public event EventHandler Disposed;

        /// <summary>Raised after the kept changes are stored by a commit.</summary>
        public event EventHandler AfterCommitTransaction;

        protected void OnAfterCommitTransaction() => AfterCommitTransaction?.Invoke(this, EventArgs.Empty);

        /// <summary>Objects are kept until commit in a unit of work or an open transaction, else saved at once.</summary>
        protected virtual bool KeepsChanges
        {
            get { return InTransaction; }
        }

        public XPClassInfo GetClassInfo(object theObject)
        {
            return Dictionary.GetClassInfo(theObject);
        }

        public XPClassInfo GetClassInfo(Type classType)
        {
            return Dictionary.GetClassInfo(classType);
        }

        public XPClassInfo GetClassInfo(string assemblyName, string className)
        {
            return Dictionary.GetClassInfo(assemblyName, className);
        }

        public object GetKeyValue(object theObject)
        {
            return GetClassInfo(theObject).GetId(theObject);
        }

        public void SetKeyValue(object theObject, object value)
        {
            GetClassInfo(theObject).KeyProperty.SetValue(theObject, value);
        }

        public bool IsNewObject(object theObject)
        {
            return !layer.Store.IsStored(this, theObject);
        }

        public bool IsObjectToSave(object theObject)
        {
            return toSave.Contains(theObject);
        }

        /// <summary>With includeParent, a nested unit of work would also ask its parent; a session has none.</summary>
        public bool IsNewObject(object theObject, bool includeParent)
        {
            return IsNewObject(theObject);
        }

        public bool IsObjectToSave(object theObject, bool includeParent)
        {
            return IsObjectToSave(theObject);
        }

        public bool IsObjectToDelete(object theObject, bool includeParent)
        {
            return IsObjectToDelete(theObject);
        }

        public bool IsObjectToDelete(object theObject)
        {
            return toDelete.Contains(theObject);
        }

        /// <summary>Whether the object was deleted in this session, or is marked to be.</summary>
        public bool IsObjectMarkedDeleted(object theObject)
        {
            return IsObjectToDelete(theObject) || (theObject as XPBaseObject)?.IsDeleted == true;
        }

        public ICollection GetObjectsToSave()
        {
            return toSave.ToList();
        }

        public ICollection GetObjectsToDelete()
        {
            return toDelete.ToList();
        }

        /// <summary>The stand-in keeps no parent sessions, so the flag changes nothing.</summary>
        public ICollection GetObjectsToDelete(bool includeParent)
        {
            return GetObjectsToDelete();
        }

        public void RemoveFromSaveList(object theObject)
        {
            toSave.Remove(theObject);
        }

        /// <summary>Called by an object when one of its members changes; a unit of work saves it on commit.</summary>
        internal void ObjectChanged(object theObject)
        {
            if (KeepsChanges && !IsObjectsLoading && !toSave.Contains(theObject) && !toDelete.Contains(theObject))
                toSave.Add(theObject);
        }

        internal void ObjectCreated(object theObject)
        {
            if (KeepsChanges && !toSave.Contains(theObject))
                toSave.Add(theObject);
        }

        public virtual void Save(object theObject)
        {
            if (KeepsChanges)
            {
                if (!toSave.Contains(theObject))
                    toSave.Add(theObject);
                return;
            }
            SaveNow(theObject);
        }

        public virtual void Delete(object theObject)
        {
            if (theObject == null)
                return;
            if (KeepsChanges)
            {
                toSave.Remove(theObject);
                if (!toDelete.Contains(theObject))
                    toDelete.Add(theObject);
                MarkDeleted(theObject);
                return;
            }
            DeleteNow(theObject);
        }

        public void Save(ICollection objects)
        {
            foreach (object item in objects.Cast<object>().ToList())
                Save(item);
        }

        /// <summary>Forgets the changes kept for the next commit, as a rollback does.</summary>
        public void DropChanges()
        {
            RollbackTransaction();
        }

        public void Delete(ICollection objects)
        {
            foreach (object item in objects.Cast<object>().ToList())
                Delete(item);
        }

        public void RollbackTransaction()
        {
            foreach (XPBaseObject deleted in toDelete.OfType<XPBaseObject>())
                deleted.IsDeleted = false;
            toSave.Clear();
            toDelete.Clear();
            InTransaction = false;
        }

        /// <summary>Stores the changes the session keeps and ends its transaction.</summary>
        public void CommitTransaction()
        {
            Flush();
            InTransaction = false;
            OnAfterCommitTransaction();
        }

        protected void Flush()
        {
            layer.Store.Batch(() =>
            {
                // Deleting an object lists its aggregated objects for deletion too.
                while (toDelete.Count > 0)
                    DeleteNow(toDelete[0]);
                foreach (object item in toSave.ToList())
                    SaveNow(item);
            });
            toDelete.Clear();
            toSave.Clear();
        }

        /// <summary>Saves the object, and first the new objects it refers to.</summary>
        private void SaveNow(object theObject)
        {
            if (saving.Contains(theObject))
                return;
            saving.Add(theObject);
            try
            {
                var xpObject = theObject as IXPObject;
                xpObject?.OnSaving();
                XPClassInfo info = Dictionary.QueryClassInfo(theObject);
                if (info != null)
                {
                    foreach (XPMemberInfo member in info.PersistentProperties.Where(m => m.ReferenceType != null))
                    {
                        if (member.GetValue(theObject) is IXPSimpleObject referenced && referenced.Session == this && IsNewObject(referenced) && !toDelete.Contains(referenced))
                            SaveNow(referenced);
                    }
                }
                layer.Store.Save(this, theObject);
                toSave.Remove(theObject);
                xpObject?.OnSaved();
            }
            finally
            {
                saving.Remove(theObject);
            }
        }

        private void DeleteNow(object theObject)
        {
            var xpObject = theObject as IXPObject;
            xpObject?.OnDeleting();
            MarkDeleted(theObject);
            layer.Store.Delete(this, theObject);
            toSave.Remove(theObject);
            toDelete.Remove(theObject);
            // Aggregated objects go with their owner.
            XPClassInfo info = Dictionary.QueryClassInfo(theObject);
            if (info != null)
            {
                foreach (XPMemberInfo member in info.Members.Where(m => m.IsAggregated))
                {
                    object value = member.GetValue(theObject);
                    if (value is IEnumerable items && member.IsCollection)
                        foreach (object item in items.Cast<object>().ToList()) Delete(item);
                    else if (value != null && member.ReferenceType != null)
                        Delete(value);
                }
            }
            xpObject?.OnDeleted();
        }

        private static void MarkDeleted(object theObject)
        {
            if (theObject is XPBaseObject baseObject)
                baseObject.IsDeleted = true;
        }

        /// <summary>The saved objects of a class (and its descendants) that meet the criteria.</summary>
        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
        {
            IEnumerable<object> found = Select(classInfo.ClassType, criteria, selectDeleted);
            if (sorting != null)
                found = sorting.Apply(found);
            if (topSelectedRecords > 0)
                found = found.Take(topSelectedRecords);
            return found.ToList();
        }

        internal IEnumerable<object> Select(Type classType, CriteriaOperator criteria, bool selectDeleted = false)
        {
            return layer.Store.Select(this, GetClassInfo(classType), selectDeleted)
                .Where(o => (selectDeleted || !(o is XPBaseObject b && b.IsDeleted)) && CriteriaOperator.Fit(criteria, o)).ToList();
        }

        internal IEnumerable<object> LoadAssociation(object owner, XPMemberInfo member)
        {
            return layer.Store.LoadAssociation(this, owner, member);
        }

        /// <summary>The stored objects that refer to the object.</summary>
        public object Evaluate<T>(CriteriaOperator expression, CriteriaOperator criteria)
        {
            return Evaluate(typeof(T), expression, criteria);
        }

        /// <summary>An aggregate over the saved objects of the class that meet the criteria; the stand-in knows Count (parsed "Count" reads as [Count]).</summary>
        public object Evaluate(Type objectType, CriteriaOperator expression, CriteriaOperator criteria)
        {
            if (!string.Equals(CriteriaOperator.ToString(expression).Trim('[', ']'), "Count", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The XPO stand-in evaluates Count, not " + expression + ".");
            return Select(objectType, criteria).Count();
        }

        public object[] CollectReferencingObjects(object target)
        {
            return layer.Store.CollectReferencing(this, target).ToArray();
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            return (T)FindObject(typeof(T), criteria);
        }

        public object FindObject(Type classType, CriteriaOperator criteria)
        {
            return Select(classType, criteria).FirstOrDefault();
        }

        public T GetObjectByKey<T>(object id)
        {
            return (T)GetObjectByKey(typeof(T), id);
        }

        public object GetObjectByKey(Type classType, object id)
        {
            return layer.Store.GetByKey(this, GetClassInfo(classType), id);
        }

        /// <summary>The object with the key among those the session already holds, without loading.</summary>
        public object GetLoadedObjectByKey(XPClassInfo classInfo, object id)
        {
            return identityMap.FirstOrDefault(o => classInfo.ClassType.IsInstanceOfType(o) && CriteriaOperator.Compare(GetKeyValue(o), id) == 0)
                ?? GetObjectByKey(classInfo.ClassType, id);
        }

        public object GetObjectByKey(XPClassInfo classInfo, object id)
        {
            return GetObjectByKey(classInfo.ClassType, id);
        }

        /// <summary>Reads the object's stored values again.</summary>
        public void Reload(object theObject)
        {
            layer.Store.Reload(this, theObject);
        }

        /// <summary>Removes for good the objects that deferred deletion only marked, in the classes of the loaded assemblies.</summary>
        public void PurgeDeletedObjects()
        {
            layer.Store.Purge(this);
        }

        /// <summary>Creates the missing tables and columns of the persistent classes of the loaded assemblies, where the layer may.</summary>
        public void UpdateSchema()
        {
            layer.Store.UpdateSchema(this, Dictionary.CollectPersistentClasses());
        }

        public void UpdateSchema(params Type[] types)
        {
            layer.Store.UpdateSchema(this, types.Select(t => GetClassInfo(t)));
        }

        private IDbCommand CreateCommand(string sql)
        {
            if (Connection == null)
                throw new InvalidOperationException("The session has no database connection.");
            if (Connection.State != ConnectionState.Open)
                Connection.Open();
            IDbCommand command = Connection.CreateCommand();
            command.CommandText = sql;
            return command;
        }

        public int ExecuteNonQuery(string sql)
        {
            using (IDbCommand command = CreateCommand(sql))
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar(string sql)
        {
            using (IDbCommand command = CreateCommand(sql))
                return command.ExecuteScalar();
        }

        /// <summary>Runs a query on the layer's connection; all of its result sets are read.</summary>
        public SelectedData ExecuteQuery(string sql)
        {
            var results = new List<SelectStatementResult>();
            using (IDbCommand command = CreateCommand(sql))
            using (IDataReader reader = command.ExecuteReader())
            {
                do
                {
                    var rows = new List<SelectStatementResultRow>();
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(new SelectStatementResultRow(values));
                    }
                    results.Add(new SelectStatementResult(rows.ToArray()));
                }
                while (reader.NextResult());
            }
            return new SelectedData(results.ToArray());
        }

        /// <summary>
        /// The objects of a class whose keys a query returns: its result's column named as the key column, else its first
        /// column. The list is typed by the class.
        /// </summary>
        public ICollection GetObjectsFromQuery(XPClassInfo classInfo, string sql)
        {
            var objects = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(classInfo.ClassType));
            XPMemberInfo key = classInfo.KeyProperty;
            string keyColumn = (key.FindAttributeInfo(typeof(PersistentAttribute)) as PersistentAttribute)?.MapTo ?? key.Name;
            var keys = new List<object>();
            using (IDbCommand command = CreateCommand(sql))
            using (IDataReader reader = command.ExecuteReader())
            {
                int column = Enumerable.Range(0, reader.FieldCount).Where(i => string.Equals(reader.GetName(i), keyColumn, StringComparison.OrdinalIgnoreCase)).DefaultIfEmpty(0).First();
                while (reader.Read())
                    keys.Add(reader.GetValue(column));
            }
            foreach (object found in keys.Select(k => GetObjectByKey(classInfo, k)).Where(o => o != null))
                objects.Add(found);
            return objects;
        }

        public void Disconnect()
        {
            Connection?.Close();
        }

        public void Dispose()
        {
            if (IsDisposed)
                return;
            IsDisposed = true;
            Disposed?.Invoke(this, EventArgs.Empty);
        }
    }
}
