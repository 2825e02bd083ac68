/*
 * Composite object space that handles non-persistent objects itself and routes persistent ones to
 * a wrapped object space. Each override asks IsPersistent about the object's type. If the answer
 * is yes, it forwards to persistentObjectSpace; otherwise it uses the NonPersistentObjectSpace
 * base. CreateObject can also attach an API session to a new object, and committing first commits
 * the wrapped space. TigerObjectSpaceProvider builds a new wrapped space from another provider for
 * each TigerObjectSpace it creates, and passes its own entity store to that space.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.NonPersistent;
using QuabeRa.Core.Services;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using IApiObject = QuabeRa.Core.Interfaces.IApiObject;

namespace QuabeRa.Core.Providers
{
    public class TigerObjectSpace : NonPersistentObjectSpace, IObjectSession
    {
        /// <summary>
        /// Wrapped space for persistent types. Session returns null unless this is an
        /// XPObjectSpace, and PersistentObjectSpace requires it to be one.
        /// </summary>
        private IObjectSpace persistentObjectSpace;
        private NonPersistentService nonPersistentService;
        public TigerObjectSpace(ITypesInfo typesInfo, IObjectSpace persistentObjectSpace) : base(typesInfo)
        {
            this.persistentObjectSpace = persistentObjectSpace;
            this.nonPersistentService = new NonPersistentService(this);
        }

        public TigerObjectSpace(ITypesInfo typesInfo, IEntityStore entityStore, IObjectSpace persistentObjectSpace) : base(typesInfo, entityStore)
        {
            this.persistentObjectSpace = persistentObjectSpace;
            this.nonPersistentService = new NonPersistentService(this);
        }

        /// <summary>
        /// Returns the XPO session of the wrapped space. It returns null when there is no wrapped
        /// space or it is not an XPObjectSpace.
        /// </summary>
        public Session Session
        {
            get
            {
                if (persistentObjectSpace != null && persistentObjectSpace is XPObjectSpace)
                {
                    return ((XPObjectSpace)persistentObjectSpace).Session;
                }
                return null;
            }
        }

        /// <summary>
        /// Direct cast: it throws InvalidCastException when the wrapped space is not an
        /// XPObjectSpace, and returns null when there is no wrapped space.
        /// </summary>
        public XPObjectSpace PersistentObjectSpace
        {
            get
            {
                return (XPObjectSpace)persistentObjectSpace;
            }
        }

        /// <summary>
        /// Both key getters reject null. They then take the key from whichever space owns the
        /// object's type.
        /// </summary>
        public override object GetKeyValue(object obj)
        {
            Guard.ArgumentNotNull(obj, "obj");
            if (this.IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.GetKeyValue(obj);
            }
            return base.GetKeyValue(obj);
        }

        public override string GetKeyValueAsString(object obj)
        {
            Guard.ArgumentNotNull(obj, "obj");
            if (this.IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.GetKeyValueAsString(obj);
            }
            return base.GetKeyValueAsString(obj);
        }

        public override object FindObject(Type objectType, CriteriaOperator criteria, bool inTransaction)
        {
            if (this.IsPersistent(objectType))
            {
                return persistentObjectSpace.FindObject(objectType, criteria, inTransaction);
            }
            return base.FindObject(objectType, criteria, inTransaction);
        }

        /// <summary>
        /// For persistent types, the object is created in the wrapped space. If it implements
        /// IApiObject and has no Session yet, the service registered in ApiServiceRepository for
        /// the requested type supplies one. That session is assigned only when it is not null.
        /// </summary>
        public override object CreateObject(Type type)
        {
            if (this.IsPersistent(type))
            {
                var obj = persistentObjectSpace.CreateObject(type);
                if (obj.GetType().InheritsOrImplements(typeof(IApiObject)))
                {
                    var apiObj = (IApiObject)obj;
                    if (apiObj.Session == null)
                    {
                        var apiDbService = ApiServiceRepository.GetService(type);
                        var apiSession = apiDbService.GetSession(type);
                        if (apiSession != null)
                        {
                            apiObj.Session = apiSession;
                        }
                    }
                }
                return obj;
            }
            return base.CreateObject(type);
        }

        public override IList CreateCollection(Type objectType, CriteriaOperator criteria, IList<SortProperty> sorting)
        {
            if (IsPersistent(objectType))
            {
                return persistentObjectSpace.CreateCollection(objectType, criteria, sorting);
            }
            return base.CreateCollection(objectType, criteria, sorting);
        }

        public override object GetObject(object objectFromDifferentObjectSpace)
        {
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
        /// Pending changes in the wrapped space are committed before the base commit. One commit on
        /// this space therefore saves both persistent and non-persistent edits. If the wrapped
        /// commit throws, the base commit does not run.
        /// </summary>
        protected override void OnCommitting(CancelEventArgs args)
        {
            if (PersistentObjectSpace.IsModified)
            {
                PersistentObjectSpace.CommitChanges();
            }
            base.OnCommitting(args);
        }

        /// <summary>
        /// Uses the same routing as CreateObject, but without the API session step.
        /// </summary>
        protected override object CreateObjectCore(Type objectType)
        {
            if (IsPersistent(objectType))
            {
                return persistentObjectSpace.CreateObject(objectType);
            }
            return base.CreateObjectCore(objectType);
        }

        public override bool IsNewObject(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (this.IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.IsNewObject(obj);
            }
            // This is an exact type match. Only an object whose runtime type is
            // NonPersistentObjectBase itself uses IsNew(); subclasses fall through to the base
            // check.
            if (obj.GetType() == typeof(NonPersistentObjectBase))
            {
                return ((NonPersistentObjectBase)obj).IsNew();
            }
            return base.IsNewObject(obj);
        }

        public override bool IsDeletedObject(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (this.IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.IsDeletedObject(obj);
            }
            return base.IsDeletedObject(obj);
        }

        /// <summary>
        /// obj must be non-null in this method and in IsObjectToDelete, because GetType is called
        /// on it without a check.
        /// </summary>
        public override bool IsObjectToSave(object obj)
        {
            if (this.IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.IsObjectToSave(obj);
            }
            return base.IsObjectToSave(obj);
        }

        public override bool IsObjectToDelete(object obj)
        {
            if (this.IsPersistent(obj.GetType()))
            {
                return persistentObjectSpace.IsObjectToDelete(obj);
            }
            return base.IsObjectToDelete(obj);
        }

        /// <summary>
        /// The checks run in order, so types marked with ApiClassAttribute, deriving from
        /// NonPersistentObjectBase or implementing IApiObject stay non-persistent even when they
        /// also derive from PersistentBase. Any other PersistentBase type is persistent. Remaining
        /// types count as persistent only when the wrapped space can instantiate them. Example: a
        /// PersistentBase subclass that implements IApiObject is handled by this space, not by XPO.
        /// </summary>
        private bool IsPersistent(Type type)
        {
            if (type.HasAttribute<ApiClassAttribute>())
            {
                return false;
            }
            if (type.InheritsOrImplements(typeof(NonPersistentObjectBase)))
            {
                return false;
            }
            if (type.InheritsOrImplements(typeof(IApiObject)))
            {
                return false;
            }
            if (type.InheritsOrImplements(typeof(PersistentBase)))
            {
                return true;
            }
            return this.persistentObjectSpace.CanInstantiate(type);
        }
    }
    public class TigerObjectSpaceProvider : NonPersistentObjectSpaceProvider, IObjectSpaceProvider
    {
        private IObjectSpaceProvider persistentObjectSpaceProvider;
        public TigerObjectSpaceProvider(ITypesInfo typesInfo, NonPersistentTypeInfoSource typeInfoSource, IObjectSpaceProvider persistentObjectSpaceProvider) : base(typesInfo, typeInfoSource)
        {
            this.persistentObjectSpaceProvider = persistentObjectSpaceProvider;
        }

        /// <summary>
        /// Explicit interface implementation, so only calls made through IObjectSpaceProvider
        /// return a TigerObjectSpace. Each call creates a new wrapped space from the persistent
        /// provider, and the new space is given the base EntityStore.
        /// </summary>
        IObjectSpace IObjectSpaceProvider.CreateObjectSpace()
        {
            return new TigerObjectSpace(base.TypesInfo, base.EntityStore, persistentObjectSpaceProvider.CreateObjectSpace());
        }
    }
}
