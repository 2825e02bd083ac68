/*
 * An XPO object space that sends work on types implementing IAccount to a second, testing object
 * space and handles all other types itself. IsTestingType makes that choice on each call. When no
 * testing space was given it always returns false, and the space then acts like a plain
 * XPObjectSpace. Lookups, key handling, state checks and object creation all follow this split.
 * Committing this space first commits the testing space if it has changes, so one CommitChanges
 * call also saves pending testing work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;

using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Services;
using QuabeRa.Utils.Extensions;
using IApiObject = QuabeRa.Data.Interfaces.IApiObject;

namespace QuabeRa.DataBuilder.Providers
{
    public class DataPersistentObjectSpace : XPObjectSpace, IMainObjectSpace
    {
        /// <summary>
        /// Null when the three-argument constructor is used, and the routed members then never
        /// reach it.
        /// </summary>
        IDataObjectSpace testingObjectSpace;

        public DataPersistentObjectSpace(ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, CreateUnitOfWorkHandler createUnitOfWorkDelegate) : base(typesInfo, xpoTypeInfoSource, createUnitOfWorkDelegate) { }
        public DataPersistentObjectSpace(ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, CreateUnitOfWorkHandler createUnitOfWorkDelegate, IDataObjectSpace testingObjectSpace):this(typesInfo,xpoTypeInfoSource, createUnitOfWorkDelegate)
        {
            this.testingObjectSpace = testingObjectSpace;
        }

        /// <summary>
        /// This space holds the persistent objects itself.
        /// </summary>
        public IObjectSpace PersistentObjectSpace => this;

        /// <summary>
        /// Declared with new rather than override, so the routing applies only when called through
        /// a DataPersistentObjectSpace reference. For an IAccount type it returns the testing
        /// space's session.
        /// </summary>
        public new Session GetSession(Type objectType)
        {
            if(IsTestingType(objectType))
            {
                return testingObjectSpace.Session;
            }

            return base.Session;
        }

        public override object GetKeyValue(object obj)
        {
            // Routing uses the object's runtime type, not a declared type. A null object fails the
            // guard before any routing happens.
            Guard.ArgumentNotNull(obj, "obj");

            Type objUnxType = obj.GetType();
            if(IsTestingType(objUnxType))
            {
                return ((IObjectSpace)testingObjectSpace).GetKeyValue(obj);
            }

            return base.GetKeyValue(obj);
        }

        public override string GetKeyValueAsString(object obj)
        {
            Guard.ArgumentNotNull(obj, "obj");

            Type objUnxType = obj.GetType();
            if(IsTestingType(objUnxType))
            {
                return ((IObjectSpace)testingObjectSpace).GetKeyValueAsString(obj);
            }

            return base.GetKeyValueAsString(obj);
        }

        public override object FindObject(Type objectType, CriteriaOperator criteria, bool inTransaction)
        {
            if(IsTestingType(objectType))
            {
                return ((IObjectSpace)testingObjectSpace).FindObject(objectType, criteria, inTransaction);
            }

            // Reads Connection and discards the value, so only the getter's side effect matters
            // before the base lookup.
            var _ = this.Connection;
            return base.FindObject(objectType, criteria, inTransaction);
        }

        public override object CreateObject(Type type)
        {
            // Testing types are created in the testing space. If the new object implements
            // IApiObject and has no ApiSession yet, it gets the session that
            // ApiServiceRepository's service returns for this type. It keeps a null ApiSession
            // when the service returns none.
            if (IsTestingType(type))
            {
                var returnValue = ((IObjectSpace)testingObjectSpace).CreateObject(type);

                if (returnValue.GetType().InheritsOrImplements(typeof(IApiObject)))
                {
                    IApiObject apiObject = (IApiObject)returnValue;
                    if (apiObject.ApiSession == null)
                    {
                        var apiSession = ApiServiceRepository.GetService(type, null).GetSession(type);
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

        public override IList CreateCollection(Type objectType, CriteriaOperator criteria, IList<SortProperty> sorting)
        {
            if(IsTestingType(objectType))
            {
                return ((IObjectSpace)testingObjectSpace).CreateCollection(objectType, criteria, sorting);
            }

            var newCollection = base.CreateCollection(objectType, criteria, sorting);
            return newCollection;
        }

        public override object GetObject(object objectFromDifferentObjectSpace)
        {
            // A null argument returns null before any type check.
            if(objectFromDifferentObjectSpace == null)
            {
                return null;
            }

            Type objUnxType = objectFromDifferentObjectSpace.GetType();
            if(IsTestingType(objUnxType))
            {
                return ((IObjectSpace)testingObjectSpace).GetObject(objectFromDifferentObjectSpace);
            }

                return base.GetObject(objectFromDifferentObjectSpace);
        }

        public override object GetObjectKey(Type objectType, string objectKeyString)
        {
            if (IsTestingType(objectType))
            {
                return ((IObjectSpace)testingObjectSpace).GetObjectKey(objectType, objectKeyString);
            }

            return base.GetObjectKey(objectType, objectKeyString);
        }

        public override object GetObjectByKey(Type type, object key)
        {
            if(IsTestingType(type))
            {
                return ((IObjectSpace)testingObjectSpace).GetObjectByKey(type, key);
            }

            return base.GetObjectByKey(type, key);
        }

        protected override void OnCommitting(CancelEventArgs args)
        {
            // commit if testing unit of work is modified
            if (testingObjectSpace != null && ((IObjectSpace)testingObjectSpace).IsModified)
            {
                ((IObjectSpace)testingObjectSpace).CommitChanges();
            }

            base.OnCommitting(args);
        }

        protected override object CreateObjectCore(Type objectType)
        {
            // Routes creation like CreateObject but skips the ApiSession assignment. Objects made
            // through this path keep whatever ApiSession the testing space gives them.
            if(IsTestingType(objectType))
            {
                return ((IObjectSpace)testingObjectSpace).CreateObject(objectType);
            }

                return base.CreateObjectCore(objectType);
        }

        public override bool IsNewObject(object obj)
        {
            // Null objects count as neither new nor deleted. IsObjectToSave, IsObjectToDelete and
            // Contains call GetType on their argument directly, so null there throws
            // NullReferenceException.
            if(obj == null)
            {
                return false;
            }

            Type objUnxType = obj.GetType();
            if(IsTestingType(objUnxType))
            {
                return ((IObjectSpace)testingObjectSpace).IsNewObject(obj);
            }

            return base.IsNewObject(obj);
        }

        public override bool IsDeletedObject(object obj)
        {
            if(obj == null)
            {
                return false;
            }

            Type objUnxType = obj.GetType();
            if(IsTestingType(objUnxType))
            {
                return ((IObjectSpace)testingObjectSpace).IsDeletedObject(obj);
            }

            return base.IsDeletedObject(obj);
        }

        public override bool IsObjectToSave(object obj)
        {
            Type objUnxType = obj.GetType();
            if(IsTestingType(objUnxType))
            {
                return ((IObjectSpace)testingObjectSpace).IsObjectToSave(obj);
            }

            return base.IsObjectToSave(obj);
        }

        public override bool IsObjectToDelete(object obj)
        {
            Type objUnxType = obj.GetType();
            if(IsTestingType(objUnxType))
            {
                return ((IObjectSpace)testingObjectSpace).IsObjectToDelete(obj);
            }

            return base.IsObjectToDelete(obj);
        }

        public override bool Contains(object obj)
        {
            if(IsTestingType(obj.GetType()))
            {
                return ((IObjectSpace)testingObjectSpace).Contains(obj);
            }

            return base.Contains(obj);
        }

        /// <summary>
        /// Example: with a testing space set, a type implementing IAccount gives true and any other
        /// type gives false. Without one, every type gives false.
        /// </summary>
        bool IsTestingType(Type type)
        {
            if(testingObjectSpace == null)
            {
                return false;
            }

            return type.ImplementsInterface<IAccount>();
        }

        public void RollbackTransactions()
        {
            // Rolls back only this space and leaves the testing space as it is.
            Rollback(true);
        }
    }
}
