// Stand-in for DevExpress, which no registry serves: base of persistent objects: property changes with notification,
// associations kept in step on both ends, collections per property, save and delete through the session.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    [NonPersistent]
    public class XPBaseObject : PersistentBase, IXPObject, INotifyPropertyChanged, IXPInvalidateableObject
    {
        private readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public XPBaseObject(Session session)
        {
            Session = session ?? XpoDefault.Session ?? new Session();
            // An object the session builds from stored values is not new: it is neither listed to save nor constructed anew.
            if (Session.IsObjectsLoading)
                return;
            Session.ObjectCreated(this);
            AfterConstruction();
        }

        public XPBaseObject()
            : this(null)
        {
        }

        [Browsable(false)]
        public Session Session { get; }

        [Browsable(false)]
        public XPClassInfo ClassInfo
        {
            get { return Session.GetClassInfo(this); }
        }

        [Browsable(false)]
        public bool IsDeleted { get; internal set; }

        /// <summary>The mark a deferred deletion leaves in the object's GCRecord column; null while it is not deleted.</summary>
        internal int? GCRecord { get; set; }

        /// <summary>The collection of a member, when it has been read from the store or changed.</summary>
        internal XPBaseCollection LoadedCollection(string propertyName)
        {
            XPBaseCollection collection;
            return collections.TryGetValue(propertyName, out collection) && collection.IsLoaded ? collection : null;
        }

        [Browsable(false)]
        protected bool IsLoading { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public event ObjectChangeEventHandler Changed;

        /// <summary>Runs once when a new object is created in a session.</summary>
        public virtual void AfterConstruction()
        {
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
                return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            UpdateAssociation(propertyName, oldValue, newValue);
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected bool SetPropertyValue<T>(string propertyName, T newValue)
        {
            object stored;
            T holder = values.TryGetValue(propertyName, out stored) ? (T)stored : default(T);
            bool changed = SetPropertyValue(propertyName, ref holder, newValue);
            values[propertyName] = holder;
            return changed;
        }

        protected object GetPropertyValue(string propertyName)
        {
            object value;
            return values.TryGetValue(propertyName, out value) ? value : null;
        }

        protected T GetPropertyValue<T>(string propertyName)
        {
            object value = GetPropertyValue(propertyName);
            return value == null ? default(T) : (T)value;
        }

        /// <summary>Delayed members load on first read in XPO; in memory they are plain values.</summary>
        protected T GetDelayedPropertyValue<T>([CallerMemberName] string propertyName = null)
        {
            return GetPropertyValue<T>(propertyName);
        }

        protected bool SetDelayedPropertyValue<T>(string propertyName, T newValue)
        {
            return SetPropertyValue(propertyName, newValue);
        }

        /// <summary>The value of a criteria expression for this object.</summary>
        public object Evaluate(CriteriaOperator expression)
        {
            return expression?.Evaluate(this);
        }

        /// <summary>The value of an expression in the criteria language for this object.</summary>
        public object Evaluate(string expression)
        {
            return Evaluate(CriteriaOperator.Parse(expression));
        }

        protected XPCollection<T> GetCollection<T>([CallerMemberName] string propertyName = null) where T : class
        {
            XPBaseCollection collection;
            if (!collections.TryGetValue(propertyName, out collection))
            {
                collection = new XPCollection<T>(Session, this, ClassInfo.FindMember(propertyName));
                collections[propertyName] = collection;
            }
            return (XPCollection<T>)collection;
        }

        /// <summary>The value of the named member (persistent or not) of this object.</summary>
        public object GetMemberValue(string propertyName)
        {
            return ClassInfo.GetMember(propertyName).GetValue(this);
        }

        /// <summary>Keeps the collection at the other end of an association in step with a reference property.</summary>
        private void UpdateAssociation(string propertyName, object oldValue, object newValue)
        {
            if (IsLoading || !(oldValue is XPBaseObject || newValue is XPBaseObject))
                return;
            XPMemberInfo member = Session.Dictionary.QueryClassInfo(GetType()).FindMember(propertyName);
            if (member == null || !member.IsAssociation || member.IsCollection)
                return;
            XPMemberInfo other = member.GetAssociatedMember();
            if (other == null || !other.IsCollection)
                return;
            if (oldValue != null && other.GetValue(oldValue) is XPBaseCollection oldCollection)
                oldCollection.RemoveSilently(this);
            if (newValue != null && other.GetValue(newValue) is XPBaseCollection newCollection)
                newCollection.AddSilently(this);
        }

        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (IsLoading)
                return;
            Session.ObjectChanged(this);
            Changed?.Invoke(this, new ObjectChangeEventArgs(Session, this, ObjectChangeReason.PropertyChanged, propertyName, oldValue, newValue));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnChanged(string propertyName)
        {
            OnChanged(propertyName, null, null);
        }

        /// <summary>Tells the object's listeners that a property changed, without marking the object changed.</summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChangedEvent(string propertyName) => OnPropertyChanged(propertyName);

        public virtual void Save()
        {
            Session.Save(this);
        }

        public virtual void Delete()
        {
            Session.Delete(this);
        }

        public virtual void Reload()
        {
            Session.Reload(this);
        }

        protected virtual void OnSaving()
        {
        }

        protected virtual void OnSaved()
        {
        }

        protected virtual void OnDeleting()
        {
        }

        protected virtual void OnDeleted()
        {
        }

        protected virtual void OnLoading()
        {
        }

        protected virtual void OnLoaded()
        {
        }

        bool IXPInvalidateableObject.IsInvalidated
        {
            get { return IsDeleted || Session.IsDisposed; }
        }

        void IXPObject.OnSaving() { OnSaving(); }
        void IXPObject.OnSaved() { OnSaved(); }
        void IXPObject.OnDeleting() { OnDeleting(); }
        void IXPObject.OnDeleted() { OnDeleted(); }
        void IXPObject.OnLoading() { IsLoading = true; OnLoading(); }
        void IXPObject.OnLoaded() { IsLoading = false; OnLoaded(); }
    }
}
