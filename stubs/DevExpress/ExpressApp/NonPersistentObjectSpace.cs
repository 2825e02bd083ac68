// Stand-in for DevExpress, which no registry serves: an object space over objects kept in memory; ObjectsGetting
// handlers may supply the objects of a type, else the space lists the ones it holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp
{
    public class NonPersistentObjectSpace : BaseObjectSpace
    {
        private readonly List<object> objects = new List<object>();
        private readonly List<object> newObjects = new List<object>();
        private readonly List<object> deletedObjects = new List<object>();

        public NonPersistentObjectSpace(ITypesInfo typesInfo)
            : this(typesInfo, null)
        {
        }

        public NonPersistentObjectSpace(ITypesInfo typesInfo, IEntityStore entityStore)
            : base(typesInfo)
        {
        }

        protected override object CreateObjectCore(Type objectType)
        {
            object obj = Activator.CreateInstance(objectType);
            objects.Add(obj);
            newObjects.Add(obj);
            return obj;
        }

        public override IList CreateCollection(Type objectType, CriteriaOperator criteria, IList<SortProperty> sorting)
        {
            IList supplied = OnObjectsGetting(objectType, criteria, sorting);
            if (supplied != null)
            {
                foreach (object obj in supplied)
                {
                    if (!objects.Contains(obj))
                        objects.Add(obj);
                }
                return supplied;
            }
            return objects.Where(o => objectType.IsInstanceOfType(o) && !deletedObjects.Contains(o) && CriteriaOperator.Fit(criteria, o)).ToList();
        }

        public override object FindObject(Type objectType, CriteriaOperator criteria, bool inTransaction)
        {
            return CreateCollection(objectType, criteria, null).Cast<object>().FirstOrDefault();
        }

        /// <summary>A non-persistent object cannot be reloaded: the space takes the object itself.</summary>
        public override object GetObject(object objectFromDifferentObjectSpace)
        {
            if (objectFromDifferentObjectSpace != null && !objects.Contains(objectFromDifferentObjectSpace))
                objects.Add(objectFromDifferentObjectSpace);
            return objectFromDifferentObjectSpace;
        }

        public override object GetObjectByKey(Type type, object key)
        {
            return CreateCollection(type, null, null).Cast<object>().FirstOrDefault(o => Equals(GetKeyValue(o), key));
        }

        public override object GetObjectKey(Type objectType, string objectKeyString)
        {
            IMemberInfo keyMember = TypesInfo.FindTypeInfo(objectType)?.KeyMember;
            if (keyMember == null || objectKeyString == null)
                return objectKeyString;
            if (keyMember.MemberType == typeof(Guid))
                return Guid.Parse(objectKeyString);
            return Convert.ChangeType(objectKeyString, keyMember.MemberType);
        }

        public override object GetKeyValue(object obj)
        {
            IMemberInfo keyMember = obj == null ? null : TypesInfo.FindTypeInfo(obj.GetType())?.KeyMember;
            return keyMember?.GetValue(obj);
        }

        public override bool IsNewObject(object obj)
        {
            return newObjects.Contains(obj);
        }

        public override bool IsDeletedObject(object obj)
        {
            return deletedObjects.Contains(obj);
        }

        protected override void DeleteCore(object obj)
        {
            if (obj != null && !deletedObjects.Contains(obj))
                deletedObjects.Add(obj);
        }

        protected override void DoCommit()
        {
            foreach (object obj in deletedObjects)
                objects.Remove(obj);
            deletedObjects.Clear();
            newObjects.Clear();
        }

        public override void Rollback()
        {
            foreach (object obj in newObjects)
                objects.Remove(obj);
            newObjects.Clear();
            deletedObjects.Clear();
            base.Rollback();
        }
    }
}
