// Stand-in for DevExpress, which no registry serves: an untyped persistent collection of one class.
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class XPCollection : XPBaseCollection
    {
        public XPCollection(Session session, Type objectType)
            : base(session, objectType, null, null)
        {
        }

        public XPCollection(Session session, Type objectType, bool loadingEnabled)
            : this(session, objectType)
        {
            LoadingEnabled = loadingEnabled;
        }

        public XPCollection(Session session, Type objectType, CriteriaOperator criteria, params SortProperty[] sortProperties)
            : base(session, objectType, null, null)
        {
            Criteria = criteria;
            Sorting = new SortingCollection(sortProperties);
        }

        public XPCollection(Session session, XPClassInfo classInfo, bool loadingEnabled)
            : base(session, classInfo.ClassType, null, null)
        {
            LoadingEnabled = loadingEnabled;
        }
    }
}
