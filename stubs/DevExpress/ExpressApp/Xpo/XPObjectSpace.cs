// Stand-in for DevExpress, which no registry serves: an object space over an XPO unit of work, which it gets from
// the handler it was given on first use; a commit of that unit of work empties its modified list; Refresh reads its
// objects' stored values again.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Xpo
{
    public class XPObjectSpace : BaseObjectSpace
    {
        private readonly CreateUnitOfWorkHandler createUnitOfWork;
        private UnitOfWork session;

        public XPObjectSpace(ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, CreateUnitOfWorkHandler createUnitOfWorkDelegate)
            : base(typesInfo)
        {
            createUnitOfWork = createUnitOfWorkDelegate;
        }

        public override Session Session
        {
            get
            {
                if (session == null)
                {
                    session = createUnitOfWork();
                    // A commit of the session, also one its objects make themselves, leaves no modified objects.
                    session.AfterCommitTransaction += (sender, e) => modifiedObjects.Clear();
                }
                return session;
            }
        }

        /// <summary>The database connection of the space's session.</summary>
        public System.Data.IDbConnection Connection => Session.Connection;

        /// <summary>Kept as set: the stand-in's sessions make no optimistic locking check.</summary>
        public bool LockingCheckEnabled { get; set; } = true;

        public override bool IsModified
        {
            get { return base.IsModified || Session.GetObjectsToSave().Count > 0 || Session.GetObjectsToDelete().Count > 0; }
        }

        public override bool CanInstantiate(Type type)
        {
            return base.CanInstantiate(type) && typeof(IXPSimpleObject).IsAssignableFrom(type);
        }

        protected override object CreateObjectCore(Type objectType)
        {
            return Session.GetClassInfo(objectType).CreateNewObject(Session);
        }

        public override IList CreateCollection(Type objectType, CriteriaOperator criteria, IList<SortProperty> sorting)
        {
            return new XPCollection(Session, objectType, criteria, (sorting ?? new SortProperty[0]).ToArray());
        }

        public override object FindObject(Type objectType, CriteriaOperator criteria, bool inTransaction)
        {
            return Session.FindObject(objectType, criteria);
        }

        /// <summary>The object of this space's session that has the other object's key.</summary>
        public override object GetObject(object objectFromDifferentObjectSpace)
        {
            if (objectFromDifferentObjectSpace == null)
                return null;
            if (objectFromDifferentObjectSpace is IXPSimpleObject xpObject && xpObject.Session == Session)
                return objectFromDifferentObjectSpace;
            return Session.GetObjectByKey(objectFromDifferentObjectSpace.GetType(), GetKeyValue(objectFromDifferentObjectSpace));
        }

        public override object GetObjectByKey(Type type, object key)
        {
            return Session.GetObjectByKey(type, key);
        }

        public override object GetObjectKey(Type objectType, string objectKeyString)
        {
            XPMemberInfo keyMember = Session.GetClassInfo(objectType).KeyProperty;
            if (keyMember == null || objectKeyString == null)
                return objectKeyString;
            if (keyMember.MemberType == typeof(Guid))
                return Guid.Parse(objectKeyString);
            return Convert.ChangeType(objectKeyString, keyMember.MemberType);
        }

        public override object GetKeyValue(object obj)
        {
            return obj == null ? null : Session.Dictionary.GetClassInfo(obj).GetId(obj);
        }

        public override bool IsNewObject(object obj)
        {
            return Session.IsNewObject(obj);
        }

        public override bool IsDeletedObject(object obj)
        {
            return Session.IsObjectToDelete(obj) || (obj is XPBaseObject baseObject && baseObject.IsDeleted);
        }

        protected override void DeleteCore(object obj)
        {
            Session.Delete(obj);
        }

        protected override void DoCommit()
        {
            ((UnitOfWork)Session).CommitChanges();
        }

        public override void Rollback()
        {
            Session.RollbackTransaction();
            base.Rollback();
        }

        /// <summary>Drops the changes and reads the stored values of the objects the session holds again.</summary>
        public override void Refresh()
        {
            Rollback();
            foreach (object stored in Session.StoredObjects.Values.ToList())
                Session.Reload(stored);
            base.Refresh();
        }

        public override void Dispose()
        {
            session?.Dispose();
            base.Dispose();
        }
    }
}
