/*
 * Keeps a BindingList of persistent objects in step with an XPO collection. The list is filled
 * from the collection, and while doSync is set, items added to or removed from the list are also
 * added to or removed from the collection. It describes its columns through ITypedList. After
 * Initialize registers it with EventPublisher, it reloads items saved elsewhere and drops deleted
 * ones until Dispose unregisters it.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;

namespace QuabeRa.Core.Collections
{
    public class XpoList<T> : BindingList<T>, ISyncList<T>, ITypedList, IDisposable, IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent> where T : IDatabaseObject
    {
        private XPBaseCollection collection;
        private Type collectionType;
        private PropertyDescriptorCollection properties;
        /// <summary>
        /// OnListChanged and RemoveItem read this flag to decide whether a change reaches the XPO
        /// collection. Methods taking a sync argument set it for one base call and then restore
        /// true.
        /// </summary>
        private bool doSync = true;

        /// <summary>
        /// Infers the item type. For an XPCollection&lt;Foo&gt; it uses Foo; for a non-generic
        /// subclass of XPCollection&lt;Foo&gt; it uses its base class's argument; otherwise it uses
        /// the collection's own type.
        /// </summary>
        public XpoList(XPBaseCollection xpCollection)
        {
            Type t;
            if (xpCollection.GetType().GenericTypeArguments.Count() > 0)
            {
                t = xpCollection.GetType().GenericTypeArguments[0];
            }
            else if (xpCollection.GetType().BaseType.GenericTypeArguments.Count() > 0)
            {
                t = xpCollection.GetType().BaseType.GenericTypeArguments[0];
            }
            else
            {
                t = xpCollection.GetType();
            }
            Initialize(xpCollection, t);
        }
        public XpoList(XPBaseCollection xpCollection, Type objectType)
        {
            Initialize(xpCollection, objectType);
        }

        public IDbSession Session
        {
            // Requires the collection's session to be an XpoUnitOfWork; any other session type
            // throws InvalidCastException.
            get { return ((QuabeRa.Data.Sessions.XpoUnitOfWork)collection.Session).DbSession; }
        }

        public Type ClassType
        {
            get { return typeof(T); }
        }

        /// <summary>
        /// The collection must be stored before AddCollection reads it. Descriptors are built from
        /// T, not from objectType.
        /// </summary>
        public void Initialize(XPBaseCollection xpCollection, Type objectType)
        {
            collection = xpCollection;
            collectionType = objectType;
            AddCollection();
            InitProperties();
            EventPublisher.RegisterListener(this);
        }

        public T GetNewObject()
        {
            return Session.GetNewObject<T>();
        }

        protected override object AddNewCore()
        {
            // Added with sync on, so OnListChanged also adds the new object to the XPO collection.
            var obj = GetNewObject();

            Add(obj, true);
            return obj;
        }

        public void Add(object item, bool sync = true)
        {
            AddItem((T)item, sync);
        }

        public void Add(T item, bool sync = true)
        {
            AddItem(item, sync);
        }

        /// <summary>
        /// Accepts the collection type or a subtype. An object from another session is first
        /// replaced by the copy with the same key loaded in this list's session. Exceptions from
        /// that lookup or from the add are caught and dropped, and doSync is restored in either
        /// case.
        /// </summary>
        private void AddItem(T item, bool sync)
        {
            if (item.GetType() != collectionType && !item.GetType().InheritsOrImplements(collectionType))
            {
                throw new Exception("Item type is not compatible with collection");
            }

            doSync = sync;
            try
            {
                if (item.DbSession != Session)
                {
                    item = (T)Session.GetObjectByKey(item.GetType(), item.GetKey());
                }
                base.Add(item);
            }
            catch (Exception)
            {
            }
            doSync = true;
        }

        public void Insert(int index, object item, bool sync = true)
        {
            InsertItem(index, (T)item, sync);
        }

        public void Insert(int index, T item, bool sync = true)
        {
            InsertItem(index, item, sync);
        }

        /// <summary>
        /// Unlike AddItem, this accepts only the exact collection type, not subtypes, and adds the
        /// item without moving it into this list's session.
        /// </summary>
        private void InsertItem(int index, T item, bool sync)
        {
            if (item.GetType() != collectionType)
            {
                throw new Exception("Item type is not compatible with collection");
            }

            doSync = sync;
            base.Insert(index, item);
            doSync = true;
        }

        public bool Remove(object item, bool sync = true)
        {
            return RemoveItem((T)item, sync);
        }

        public bool Remove(T item, bool sync = true)
        {
            return RemoveItem(item, sync);
        }

        /// <summary>
        /// Applies the same exact-type rule as InsertItem and returns false when the item is not in
        /// the list.
        /// </summary>
        private bool RemoveItem(T item, bool sync = true)
        {
            if (item.GetType() != collectionType)
            {
                throw new Exception("Item type is not compatible with collection");
            }

            doSync = sync;
            var result = base.Remove(item);
            doSync = true;
            return result;
        }

        public void RemoveAt(int index, bool sync = true)
        {
            doSync = sync;
            base.RemoveAt(index);
            doSync = true;
        }

        /// <summary>
        /// Remove and RemoveAt of the base list reach this method, but Clear does not. With doSync
        /// set, the item is removed from the XPO collection before it leaves the list.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            if (doSync)
            {
                var item = this[index];
                if (item != null)
                {
                    collection.BaseRemove(item);
                }
            }
            base.RemoveItem(index);
        }

        public bool Contains(object item)
        {
            // Matches only items whose runtime type is exactly T, so subtypes report false.
            return item.GetType() == typeof(T) && base.Contains((T)item);
        }

        public void Delete()
        {
            collection.Session.Delete(collection);
        }

        /// <summary>
        /// Clear raises a single Reset rather than item removals, so the XPO collection is left
        /// untouched. The list is then refilled from the reloaded collection without syncing.
        /// </summary>
        public void Reload()
        {
            Clear();
            collection.Reload();
            AddCollection();
        }

        /// <summary>
        /// Counts the XPO collection, which can differ from the number of items held in this list.
        /// </summary>
        public int Count()
        {
            return collection.Count;
        }

        public void SortAscending(string propertyName)
        {
            // Each call appends one more sort key after any keys already present, then refills the
            // list in the new order.
            collection.Sorting.Add(new SortProperty(propertyName, DevExpress.Xpo.DB.SortingDirection.Ascending));
            Clear();
            AddCollection();
        }

        public void SortDescending(string propertyName)
        {
            collection.Sorting.Add(new SortProperty(propertyName, DevExpress.Xpo.DB.SortingDirection.Descending));
            Clear();
            AddCollection();
        }

        protected void AddCollection()
        {
            // Items are added with sync off so that objects loaded from the collection are not
            // added to it a second time.
            foreach (var obj in collection)
            {
                Add((T)obj, false);
            }
        }
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // Only additions are passed on here; removals are handled in RemoveItem before the
            // item leaves the list.
            if(doSync && e.ListChangedType == ListChangedType.ItemAdded)
            {
                var item = this[e.NewIndex];
                if(item != null)
                {
                    if (e.ListChangedType == ListChangedType.ItemAdded) 
                    {
                        collection.BaseAdd(item);
                    }
                }
            }
            base.OnListChanged(e);
        }
        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
        }

        public void Handle(SaveObjectEvent message)
        {
            // The event type must equal collectionType exactly. The first item with that id is
            // reloaded unless it is disposed or is the very instance that was saved, which already
            // holds the saved state.
            if(message.ObjectType == collectionType)
            {
                var item = this.FirstOrDefault<T>(c => c.ObjectId == message.Id) as IDatabaseObject;
                if (item != null && !item.IsDisposed() && item != message.Object)
                {
                    item.Reload();
                }
            }
        }
        public void Handle(DeleteObjectEvent message)
        {
            if (message.ObjectType == collectionType)
            {
                var item = this.FirstOrDefault(c => c.ObjectId == message.Id);
                if(item != null)
                {
                    Remove(item, true);
                }
            }
        }

        private void InitProperties()
        {
            PropertyDescriptorCollection property = new PropertyDescriptorCollection(GetPropertiesDescriptor(typeof(T)));
            properties = property.Sort();
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return typeof(T).Name;
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return properties;
        }

        /// <summary>
        /// Gathers descriptors for a class and then for each base class, or for an interface and
        /// then each interface it extends.
        /// </summary>
        public static PropertyDescriptor[] GetPropertiesDescriptor(Type lType)
        {
            List<PropertyDescriptor> pds = new List<PropertyDescriptor>();
            if (lType.IsInterface)
            {
                pds.AddRange(TypeDescriptor.GetProperties(lType).Cast<PropertyDescriptor>());
                foreach (Type implInterfaces in lType.GetInterfaces())
                {
                    pds.AddRange(TypeDescriptor.GetProperties(implInterfaces).Cast<PropertyDescriptor>());

                    Type baseType = implInterfaces.BaseType;
                    while (baseType != null)
                    {
                        pds.AddRange(TypeDescriptor.GetProperties(baseType).Cast<PropertyDescriptor>());
                        baseType = baseType.BaseType;
                    }
                }
            }
            else
            {
                pds.AddRange(TypeDescriptor.GetProperties(lType).Cast<PropertyDescriptor>());

                Type baseType = lType.BaseType;
                while (baseType != null)
                {
                    pds.AddRange(TypeDescriptor.GetProperties(baseType).Cast<PropertyDescriptor>());
                    baseType = baseType.BaseType;
                }
            }
            return pds.ToArray();
        }
    }
}
