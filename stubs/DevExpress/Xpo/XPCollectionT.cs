// Stand-in for DevExpress, which no registry serves: a typed persistent collection (an association's objects or a query).
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class XPCollection<T> : XPBaseCollection, IList<T>
    {
        public XPCollection()
            : this(XpoDefault.Session ?? new Session())
        {
        }

        public XPCollection(Session session)
            : base(session, typeof(T), null, null)
        {
        }

        public XPCollection(Session session, bool loadingEnabled)
            : base(session, typeof(T), null, null)
        {
            LoadingEnabled = loadingEnabled;
        }

        public XPCollection(Session session, CriteriaOperator theCriteria)
            : base(session, typeof(T), null, null)
        {
            Criteria = theCriteria;
        }

        /// <summary>A collection holding the given objects; it loads nothing from the store.</summary>
        public XPCollection(Session session, System.Collections.IEnumerable originalCollection)
            : base(session, typeof(T), null, null)
        {
            LoadingEnabled = false;
            Items.AddRange(originalCollection.Cast<object>());
        }

        public XPCollection(XPBaseCollection originalCollection)
            : this(originalCollection.Session, originalCollection)
        {
        }

        public XPCollection(Session session, object owner, XPMemberInfo ownerMember)
            : base(session, typeof(T), owner, ownerMember)
        {
        }

        public new T this[int index]
        {
            get { return (T)base[index]; }
            set { base[index] = value; }
        }

        public void Add(T newObject)
        {
            BaseAdd(newObject);
        }

        public bool Remove(T theObject)
        {
            return BaseRemove(theObject);
        }

        public bool Contains(T item)
        {
            return base.Contains(item);
        }

        public int IndexOf(T item)
        {
            return base.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            BaseAdd(item);
        }

        public void RemoveAt(int index)
        {
            BaseRemove(base[index]);
        }

        public void Clear()
        {
            foreach (T item in Items.Cast<T>().ToList())
                BaseRemove(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            Visible.Cast<T>().ToList().CopyTo(array, arrayIndex);
        }

        bool ICollection<T>.IsReadOnly
        {
            get { return false; }
        }

        public new IEnumerator<T> GetEnumerator()
        {
            return Visible.Cast<T>().ToList().GetEnumerator();
        }
    }
}
