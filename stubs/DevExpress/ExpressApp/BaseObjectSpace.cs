// Stand-in for DevExpress, which no registry serves: the common part of object spaces: the modified-object list,
// the commit sequence (Committing, the space's own commit, Committed) and the events views listen to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp
{
    public abstract class BaseObjectSpace : IObjectSpace
    {
        protected readonly List<object> modifiedObjects = new List<object>();

        protected BaseObjectSpace(ITypesInfo typesInfo)
        {
            TypesInfo = typesInfo ?? XafTypesInfo.Instance;
        }

        public ITypesInfo TypesInfo { get; }

        public virtual DevExpress.Xpo.Session Session => null;

        public virtual bool IsModified
        {
            get { return modifiedObjects.Count > 0; }
        }

        public IList ModifiedObjects
        {
            get { return modifiedObjects.ToList(); }
        }

        public bool IsDisposed { get; private set; }

        public event EventHandler<CancelEventArgs> Committing;

        public event EventHandler Committed;

        public event EventHandler<ObjectChangedEventArgs> ObjectChanged;

        public event EventHandler<ObjectsGettingEventArgs> ObjectsGetting;

        public event EventHandler Disposed;

        public event EventHandler Reloaded;

        public virtual object CreateObject(Type type)
        {
            object obj = CreateObjectCore(type);
            SetModified(obj);
            return obj;
        }

        public T CreateObject<T>()
        {
            return (T)CreateObject(typeof(T));
        }

        protected abstract object CreateObjectCore(Type objectType);

        public abstract IList CreateCollection(Type objectType, CriteriaOperator criteria, IList<SortProperty> sorting);

        public IList<T> GetObjects<T>(CriteriaOperator criteria)
        {
            return CreateCollection(typeof(T), criteria, null).Cast<T>().ToList();
        }

        public IList GetObjects(Type objectType)
        {
            return CreateCollection(objectType, null, null);
        }

        public abstract object FindObject(Type objectType, CriteriaOperator criteria, bool inTransaction);

        public object FindObject(Type objectType, CriteriaOperator criteria)
        {
            return FindObject(objectType, criteria, false);
        }

        /// <summary>Tests objects of the type against the criteria in memory.</summary>
        public ExpressionEvaluator GetExpressionEvaluator(Type type, CriteriaOperator criteria)
        {
            return new ExpressionEvaluator(null, criteria);
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            return (T)FindObject(typeof(T), criteria, false);
        }

        public abstract object GetObject(object objectFromDifferentObjectSpace);

        public T GetObject<T>(T objectFromDifferentObjectSpace)
        {
            return (T)GetObject((object)objectFromDifferentObjectSpace);
        }

        public abstract object GetObjectByKey(Type type, object key);

        public T GetObjectByKey<T>(object key)
        {
            return (T)GetObjectByKey(typeof(T), key);
        }

        public abstract object GetObjectKey(Type objectType, string objectKeyString);

        public abstract object GetKeyValue(object obj);

        public virtual string GetKeyValueAsString(object obj)
        {
            return Convert.ToString(GetKeyValue(obj));
        }

        public abstract bool IsNewObject(object obj);

        public abstract bool IsDeletedObject(object obj);

        public virtual bool IsObjectToSave(object obj)
        {
            return modifiedObjects.Contains(obj);
        }

        public virtual bool IsObjectToDelete(object obj)
        {
            return IsDeletedObject(obj) && modifiedObjects.Contains(obj);
        }

        public virtual bool Contains(object obj)
        {
            return modifiedObjects.Contains(obj);
        }

        public virtual bool CanInstantiate(Type type)
        {
            return type != null && !type.IsAbstract && !type.IsInterface;
        }

        public virtual void Delete(object obj)
        {
            DeleteCore(obj);
            SetModified(obj);
        }

        protected abstract void DeleteCore(object obj);

        public virtual void SetModified(object obj)
        {
            if (obj != null && !modifiedObjects.Contains(obj))
                modifiedObjects.Add(obj);
        }

        protected IList OnObjectsGetting(Type objectType, CriteriaOperator criteria, IList<SortProperty> sorting)
        {
            var args = new ObjectsGettingEventArgs(objectType, criteria, sorting);
            ObjectsGetting?.Invoke(this, args);
            return args.Objects;
        }

        public virtual void CommitChanges()
        {
            var args = new CancelEventArgs();
            OnCommitting(args);
            if (args.Cancel)
                return;
            DoCommit();
            modifiedObjects.Clear();
            OnCommitted();
        }

        protected virtual void OnCommitting(CancelEventArgs args)
        {
            Committing?.Invoke(this, args);
        }

        protected abstract void DoCommit();

        protected virtual void OnCommitted()
        {
            Committed?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Rollback()
        {
            modifiedObjects.Clear();
        }

        public bool Rollback(bool askConfirmation)
        {
            Rollback();
            return true;
        }

        public virtual void Refresh()
        {
            modifiedObjects.Clear();
            Reloaded?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Dispose()
        {
            if (IsDisposed)
                return;
            IsDisposed = true;
            Disposed?.Invoke(this, EventArgs.Empty);
        }
    }
}
