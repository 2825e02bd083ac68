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

        /// <summary>The objects of a class in the default session.</summary>
        public XPCollection(Type objectType)
            : this(XpoDefault.Session, objectType)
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

        /// <summary>The objects of a class that meet the criteria in the store (the stand-in evaluates criteria on the store's objects either way).</summary>
        public XPCollection(PersistentCriteriaEvaluationBehavior criteriaEvaluationBehavior, Session session, XPClassInfo classInfo, CriteriaOperator criteria, bool selectDeleted)
            : base(session, classInfo.ClassType, null, null)
        {
            Criteria = criteria;
            SelectDeleted = selectDeleted;
        }

        /// <summary>Adds an object to the collection.</summary>
        public int Add(object newObject)
        {
            return BaseAdd(newObject);
        }

        public XPCollection(Session session, XPClassInfo classInfo, bool loadingEnabled)
            : base(session, classInfo.ClassType, null, null)
        {
            LoadingEnabled = loadingEnabled;
        }
    }
}
