// Stand-in for DevExpress, which no registry serves: a list of persistent objects, either the objects of an association
// (read from the store on first use, then kept in step with the reference at the other end) or the saved objects of a
// class that meet a criteria.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public abstract class XPBaseCollection : IList, IBindingList
    {
        private readonly List<object> items = new List<object>();
        private readonly Type objectType;
        private bool loaded;

        protected XPBaseCollection(Session session, Type objectType, object owner, XPMemberInfo ownerMember)
        {
            Session = session;
            this.objectType = objectType;
            Owner = owner;
            OwnerMember = ownerMember;
        }

        public Session Session { get; }

        public object Owner { get; }

        public XPMemberInfo OwnerMember { get; }

        public CriteriaOperator Criteria { get; set; }

        public CriteriaOperator Filter { get; set; }

        public SortingCollection Sorting { get; set; } = new SortingCollection();

        public int TopReturnedObjects { get; set; }

        public bool LoadingEnabled { get; set; } = true;

        /// <summary>Whether a query collection also takes the objects that deferred deletion only marked.</summary>
        internal bool SelectDeleted { get; set; }

        internal bool IsLoaded
        {
            get { return loaded; }
        }

        public XPClassInfo GetObjectClassInfo()
        {
            return Session.Dictionary.GetClassInfo(objectType);
        }

        public event ListChangedEventHandler ListChanged;

        protected List<object> Items
        {
            get
            {
                if (!loaded && Owner != null)
                {
                    // The objects of an association that the store holds; a new owner has none there yet.
                    loaded = true;
                    items.AddRange(Session.LoadAssociation(Owner, OwnerMember));
                }
                else if (!loaded && LoadingEnabled)
                {
                    loaded = true;
                    IEnumerable<object> found = Session.Select(objectType, Criteria, SelectDeleted);
                    if (Sorting != null) found = Sorting.Apply(found);
                    if (TopReturnedObjects > 0) found = found.Take(TopReturnedObjects);
                    items.AddRange(found);
                }
                return items;
            }
        }

        /// <summary>The items that pass Filter, in order.</summary>
        protected List<object> Visible
        {
            get { return ReferenceEquals(Filter, null) ? Items : Items.Where(i => CriteriaOperator.Fit(Filter, i)).ToList(); }
        }

        public void Reload()
        {
            if (Owner != null)
                return;
            items.Clear();
            loaded = false;
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public int Count
        {
            get { return Visible.Count; }
        }

        public object this[int index]
        {
            get { return Visible[index]; }
            set { throw new NotSupportedException("Items of a persistent collection are added or removed, not replaced."); }
        }

        internal void AddSilently(object item)
        {
            if (!Items.Contains(item))
            {
                Items.Add(item);
                ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, Items.Count - 1));
            }
        }

        internal void RemoveSilently(object item)
        {
            int index = Items.IndexOf(item);
            if (index >= 0)
            {
                Items.RemoveAt(index);
                ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }
        }

        public int BaseAdd(object newObject)
        {
            if (newObject != null && !objectType.IsInstanceOfType(newObject))
                throw new ArgumentException("The collection holds " + objectType.Name + " objects, not " + newObject.GetType().Name + ".");
            AddSilently(newObject);
            if (Owner != null && OwnerMember != null)
            {
                XPMemberInfo other = OwnerMember.GetAssociatedMember();
                LinkChanged(other);
                if (other != null && other.IsCollection)
                    (other.GetValue(newObject) as XPBaseCollection)?.AddSilently(Owner);
                else if (other != null && other.GetValue(newObject) != Owner)
                    other.SetValue(newObject, Owner);
            }
            return Items.IndexOf(newObject);
        }

        public bool BaseRemove(object theObject)
        {
            if (!Items.Contains(theObject))
                return false;
            RemoveSilently(theObject);
            if (Owner != null && OwnerMember != null)
            {
                XPMemberInfo other = OwnerMember.GetAssociatedMember();
                LinkChanged(other);
                if (other != null && other.IsCollection)
                    (other.GetValue(theObject) as XPBaseCollection)?.RemoveSilently(Owner);
                else if (other != null && other.GetValue(theObject) == Owner)
                    other.SetValue(theObject, null);
            }
            return true;
        }

        /// <summary>The links of a collection with no reference at its other end are saved with its owner, which is then changed.</summary>
        private void LinkChanged(XPMemberInfo other)
        {
            if (other == null || other.IsCollection)
                Session.ObjectChanged(Owner);
        }

        int IList.Add(object value) { return BaseAdd(value); }
        void IList.Remove(object value) { BaseRemove(value); }
        public bool Contains(object value) { return Visible.Contains(value); }

        /// <summary>The object of the collection whose key is the given one; null when none has it.</summary>
        public object Lookup(object key)
        {
            foreach (object item in Visible)
                if (CriteriaOperator.Compare(Session.GetKeyValue(item), key) == 0)
                    return item;
            return null;
        }
        public int IndexOf(object value) { return Visible.IndexOf(value); }
        public int BaseIndexOf(object value) { return IndexOf(value); }
        void IList.Insert(int index, object value) { BaseAdd(value); }
        void IList.RemoveAt(int index) { BaseRemove(Visible[index]); }
        void IList.Clear() { foreach (object item in Items.ToList()) BaseRemove(item); }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Visible).CopyTo(array, index); }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        IEnumerator IEnumerable.GetEnumerator() { return Visible.ToList().GetEnumerator(); }

        object IBindingList.AddNew() { object item = GetObjectClassInfo().CreateObject(Session); BaseAdd(item); return item; }
        bool IBindingList.AllowNew { get { return true; } }
        bool IBindingList.AllowEdit { get { return true; } }
        bool IBindingList.AllowRemove { get { return true; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }
    }
}
