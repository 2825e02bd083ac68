// Stand-in for DevExpress, which no registry serves: the unit of work that XAF views create, find, change and commit objects through.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp
{
    public interface IObjectSpace : IDisposable
    {
        ITypesInfo TypesInfo { get; }

        /// <summary>Old API: the XPO session the object space works in (none for non-persistent objects).</summary>
        Session Session { get; }

        bool IsModified { get; }

        IList ModifiedObjects { get; }

        bool IsDisposed { get; }

        event EventHandler<CancelEventArgs> Committing;

        event EventHandler Committed;

        event EventHandler<ObjectChangedEventArgs> ObjectChanged;

        event EventHandler<ObjectsGettingEventArgs> ObjectsGetting;

        event EventHandler Disposed;

        /// <summary>Raised when Refresh has read the objects again, so that the views over them read them too.</summary>
        event EventHandler Reloaded;

        object CreateObject(Type type);

        T CreateObject<T>();

        IList CreateCollection(Type objectType, CriteriaOperator criteria, IList<SortProperty> sorting);

        IList<T> GetObjects<T>(CriteriaOperator criteria);

        /// <summary>All objects of the type.</summary>
        IList GetObjects(Type objectType);

        object FindObject(Type objectType, CriteriaOperator criteria, bool inTransaction);

        object FindObject(Type objectType, CriteriaOperator criteria);

        ExpressionEvaluator GetExpressionEvaluator(Type type, CriteriaOperator criteria);

        T FindObject<T>(CriteriaOperator criteria);

        object GetObject(object objectFromDifferentObjectSpace);

        T GetObject<T>(T objectFromDifferentObjectSpace);

        object GetObjectByKey(Type type, object key);

        T GetObjectByKey<T>(object key);

        object GetObjectKey(Type objectType, string objectKeyString);

        object GetKeyValue(object obj);

        string GetKeyValueAsString(object obj);

        bool IsNewObject(object obj);

        bool IsDeletedObject(object obj);

        bool IsObjectToSave(object obj);

        bool IsObjectToDelete(object obj);

        bool Contains(object obj);

        bool CanInstantiate(Type type);

        void Delete(object obj);

        void SetModified(object obj);

        void CommitChanges();

        void Rollback();

        /// <summary>Drops the uncommitted changes; the stand-in asks no confirmation and answers true.</summary>
        bool Rollback(bool askConfirmation);

        void Refresh();
    }
}
