/*
 * Non-persistent XAF object space that wraps a persistent data object space and sends each call to
 * one of them based on the object type. IsPersistent makes that choice. Types marked with
 * ApiClassAttribute or implementing IApiObject stay here. XPCustomObject descendants go to the
 * wrapped space. Any other type goes there only if the wrapped space can instantiate it. Creating
 * API objects also attaches an API session from ApiServiceRepository. Committing saves the wrapped
 * space first, and RollbackTransactions only affects the wrapped space.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Services;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Data.Providers
{
    public class MainObjectSpace : NonPersistentObjectSpace, IMainObjectSpace
    {
        private IDataObjectSpace persistentObjectSpace;
        private INonPersistentService nonPersistentService;

        public MainObjectSpace(ITypesInfo typesInfo, IDataObjectSpace persistentObjectSpace) : base(typesInfo)
        {
            this.persistentObjectSpace = persistentObjectSpace;
            // Both constructors resolve the non-persistent service from TypeRepository with this
            // object space as the argument.
            nonPersistentService = TypeRepository.GetItem<INonPersistentService>(this);
        }
        public MainObjectSpace(ITypesInfo typesInfo, IEntityStore entityStore, IDataObjectSpace persistentObjectSpace) : base(typesInfo, entityStore)
        {
            this.persistentObjectSpace = persistentObjectSpace;
            nonPersistentService = TypeRepository.GetItem<INonPersistentService>(this);
        }

        /// <summary>
        /// Always the wrapped space's session, whatever object type is involved.
        /// </summary>
        public Session Session => persistentObjectSpace.Session;

        public Session GetSession(Type objectType)
        {
            // Non-persistent types get null, not a session.
            if (IsPersistent(objectType))
            {
                return persistentObjectSpace.GetSession(objectType);
            }
            return null;
        }

        /// <summary>
        /// The wrapped space must be an XPObjectSpace, or reading this property throws
        /// InvalidCastException. OnCommitting relies on it.
        /// </summary>
        public IObjectSpace PersistentObjectSpace => (XPObjectSpace)persistentObjectSpace;

        public override object GetKeyValue(object obj)
        {
            Guard.ArgumentNotNull(obj, "obj");
            if (IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.GetKeyValue(obj);
            }
            return base.GetKeyValue(obj);
        }

        public override string GetKeyValueAsString(object obj)
        {
            Guard.ArgumentNotNull(obj, "obj");
            if (IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.GetKeyValueAsString(obj);
            }
            return base.GetKeyValueAsString(obj);
        }

        public override object FindObject(Type objectType, DevExpress.Data.Filtering.CriteriaOperator criteria, bool inTransaction)
        {
            if (IsPersistent(objectType))
            {
                return persistentObjectSpace.FindObject(objectType, criteria, inTransaction);
            }
            return base.FindObject(objectType, criteria, inTransaction);
        }
        public override object CreateObject(Type type)
        {
            // Persistent types are created by the wrapped space and API types by the base. Any
            // other type falls through to the plain base call below.
            if (IsPersistent(type) || type.InheritsOrImplements(typeof(IApiObject)))
            {
                var returnValue = IsPersistent(type) ? persistentObjectSpace.CreateObject(type) : base.CreateObject(type);
                if (returnValue.GetType().InheritsOrImplements(typeof(IApiObject)))
                {
                    var apiObject = (IApiObject)returnValue;

                    // An ApiSession that is already set is kept. Otherwise the service registered
                    // for the requested type supplies one. If no service or no session is found,
                    // ApiSession stays null.
                    if (apiObject.ApiSession == null)
                    {
                        var apiSession = ApiServiceRepository.GetService(type)?.GetSession(type);
                        if (apiSession != null)
                        {
                            apiObject.ApiSession = apiSession;
                        }
                    }
                }
                return returnValue;
            }
            return base.CreateObject(type);
        }

        public override System.Collections.IList CreateCollection(Type objectType, DevExpress.Data.Filtering.CriteriaOperator criteria, IList<SortProperty> sorting)
        {
            if (IsPersistent(objectType))
            {
                return persistentObjectSpace.CreateCollection(objectType, criteria, sorting);
            }
            return base.CreateCollection(objectType, criteria, sorting);
        }

        public override object GetObject(object objectFromDifferentObjectSpace)
        {
            // Null returns null here, before IsPersistent would call GetType on it.
            if (objectFromDifferentObjectSpace == null)
            {
                return null;
            }
            if (IsPersistent(objectFromDifferentObjectSpace.GetType()))
            {
                return persistentObjectSpace.GetObject(objectFromDifferentObjectSpace);
            }
            return base.GetObject(objectFromDifferentObjectSpace);
        }

        public override object GetObjectKey(Type objectType, string objectKeyString)
        {
            if (IsPersistent(objectType))
            {
                return persistentObjectSpace.GetObjectKey(objectType, objectKeyString);
            }
            return base.GetObjectKey(objectType, objectKeyString);
        }

        public override object GetObjectByKey(Type type, object key)
        {
            if (IsPersistent(type))
            {
                return persistentObjectSpace.GetObjectByKey(type, key);
            }
            return base.GetObjectByKey(type, key);
        }

        /// <summary>
        /// Pending database changes are committed after the base raises its own committing logic,
        /// unless a handler cancelled the commit.
        /// </summary>
        protected override void OnCommitting(System.ComponentModel.CancelEventArgs args)
        {
            // Base handlers run first, so a handler that sets Cancel also stops the commit of the
            // wrapped space. A modified wrapped space is committed here and again in DoCommit.
            base.OnCommitting(args);
            if (!args.Cancel && PersistentObjectSpace.IsModified)
            {
                PersistentObjectSpace.CommitChanges();
            }
        }

        protected override object CreateObjectCore(Type objectType)
        {
            if (IsPersistent(objectType))
            {
                return persistentObjectSpace.CreateObject(objectType);
            }
            return base.CreateObjectCore(objectType);
        }

        /// <summary>
        /// Null counts as not new. API objects answer through their own IsNew method instead of the
        /// base tracking.
        /// </summary>
        public override bool IsNewObject(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.IsNewObject(obj);
            }
            else if (obj.GetType().InheritsOrImplements(typeof(IApiObject)))
            {
                return ((IApiObject)obj).IsNew();
            }
            return base.IsNewObject(obj);
        }

        public override bool IsDeletedObject(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.IsDeletedObject(obj);
            }
            return base.IsDeletedObject(obj);
        }

        /// <summary>
        /// obj must not be null, because GetType is called on it without a check. The same holds
        /// for IsObjectToDelete.
        /// </summary>
        public override bool IsObjectToSave(object obj)
        {
            if (IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.IsObjectToSave(obj);
            }
            return base.IsObjectToSave(obj);
        }

        public override bool IsObjectToDelete(object obj)
        {
            if (IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.IsObjectToDelete(obj);
            }
            return base.IsObjectToDelete(obj);
        }


        /// <summary>
        /// The API checks come first. A type with ApiClassAttribute counts as non-persistent even
        /// if it derives from XPCustomObject.
        /// </summary>
        private bool IsPersistent(Type type)
        {
            if (type.HasAttribute<ApiClassAttribute>(true))
            {
                return false;
            }
            if (type.InheritsOrImplements(typeof(IApiObject)))
            {
                return false;
            }
            if (type.InheritsOrImplements(typeof(XPCustomObject)))
            {
                return true;
            }
            // For types that are neither API nor XPCustomObject, the wrapped space decides through
            // CanInstantiate.
            return persistentObjectSpace.CanInstantiate(type);
        }

        protected override void DoCommit()
        {
            // Database changes are committed before the base commits the non-persistent objects.
            persistentObjectSpace.CommitChanges();

            base.DoCommit();
        }

        public void RollbackTransactions()
        {
            // Only the wrapped persistent space is rolled back. Objects held by the base space are
            // left as they are.
            persistentObjectSpace.Rollback(true);
        }
    }
}
