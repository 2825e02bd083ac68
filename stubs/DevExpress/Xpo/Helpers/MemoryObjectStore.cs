// Stand-in for DevExpress, which no registry serves: the store of a data layer without a database: the saved objects of
// all its sessions, kept in memory.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.Helpers
{
    internal class MemoryObjectStore : ObjectStore
    {
        private readonly List<object> objects = new List<object>();

        internal override bool IsStored(Session session, object theObject)
        {
            return objects.Contains(theObject);
        }

        internal override void Save(Session session, object theObject)
        {
            XPMemberInfo key = session.Dictionary.QueryClassInfo(theObject)?.KeyProperty;
            if (key != null && key.MemberType == typeof(int) && Equals(key.GetValue(theObject), 0) && ((KeyAttribute)key.FindAttributeInfo(typeof(KeyAttribute))).AutoGenerate)
                key.SetValue(theObject, objects.Where(o => o.GetType() == theObject.GetType()).Select(o => (int)key.GetValue(o)).DefaultIfEmpty(0).Max() + 1);
            if (!objects.Contains(theObject))
                objects.Add(theObject);
        }

        internal override void Delete(Session session, object theObject)
        {
            objects.Remove(theObject);
        }

        internal override IEnumerable<object> Select(Session session, XPClassInfo classInfo, bool selectDeleted)
        {
            return objects.Where(o => classInfo.ClassType.IsInstanceOfType(o)).ToList();
        }

        internal override object GetByKey(Session session, XPClassInfo classInfo, object key)
        {
            return objects.FirstOrDefault(o => classInfo.ClassType.IsInstanceOfType(o) && CriteriaOperator.Compare(session.GetKeyValue(o), key) == 0);
        }

        internal override IEnumerable<object> CollectReferencing(Session session, object theObject)
        {
            return objects.Where(o => session.Dictionary.GetClassInfo(o).PersistentProperties.Any(m => m.ReferenceType != null && ReferenceEquals(m.GetValue(o), theObject))).ToList();
        }
    }
}
