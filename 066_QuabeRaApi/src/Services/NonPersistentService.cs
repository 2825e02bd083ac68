/*
 * Connects a non-persistent XAF object space to external API services. The constructor subscribes
 * to the space's events: loading fills requests for API types from the service registered for that
 * type, and committing sends changes back. Objects reported through ObjectChanged are collected,
 * merged with the space's modified objects at commit, and each is deleted, created or updated
 * through its API session.
 */
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Data.Extensions;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Api.Services
{
    public abstract class NonPersistentService : INonPersistentService
    {
        NonPersistentObjectSpace os;
        /// <summary>
        /// API objects seen changing since the last commit, held without duplicates and emptied in
        /// Committing's finally block.
        /// </summary>
        List<IApiObject> changedObjects;

        public NonPersistentService(NonPersistentObjectSpace os)
        {
            changedObjects = new List<IApiObject>();

            this.os = os;

            os.ObjectsGetting += ObjectsGetting;
            os.ObjectChanged += Os_ObjectChanged;
            os.Committing += Committing;
            os.Disposed += Os_Disposed;
        }

        private void Os_ObjectChanged(object sender, ObjectChangedEventArgs e)
        {
            if (e.Object.GetType().InheritsOrImplements(typeof(IApiObject)))
            {
                IApiObject apiObject = e.Object as IApiObject;
                if (!changedObjects.Contains(apiObject))
                {
                    changedObjects.Add(apiObject);
                }
            }
        }

        protected virtual void Committing(object sender, CancelEventArgs e)
        {
            // There is nothing to send when the space reports no modified objects and no API
            // object was tracked.
            if (os.ModifiedObjects.Count <= 0 && changedObjects.Count <= 0)
            {
                return;
            }

            try
            {
                foreach (object obj in os.ModifiedObjects)
                {
                    if (obj.GetType().InheritsOrImplements(typeof(IApiObject)))
                    {
                        SaveObject((IApiObject)obj);
                    }

                    // An object saved in this loop is dropped from the tracked list so the second
                    // loop does not save it again.
                    if (changedObjects.Contains<object>(obj))
                    {
                        changedObjects.Remove((IApiObject)obj);
                    }

                }

                foreach (IApiObject obj in changedObjects)
                {
                    SaveObject(obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // This runs on success and on failure, so a failed commit does not carry its
                // tracked objects into the next one.
                changedObjects.Clear();
            }
        }

        /// <summary>
        /// A deleted object with no session is skipped, since no session exists to delete it
        /// through. For new and existing objects, the object returned by the session's create or
        /// update call has its values cloned back into the local instance.
        /// </summary>
        private void SaveObject(IApiObject apiObject)
        {
            if (os.IsDeletedObject(apiObject))
            {
                if (apiObject.ApiSession != null)
                {
                    apiObject.ApiSession.DeleteObject(apiObject);
                }
            }
            else if (apiObject.IsNew())
            {
                if (apiObject.ApiSession == null)
                {
                    // A new object without a session is given one by the service registered for
                    // its type.
                    IApiSession session = ApiServiceRepository.GetService(apiObject.GetType()).GetSession(apiObject.GetType());
                    if (session == null)
                    {
                        throw new Exception("A error occured while trying to retrieve object service.");
                    }

                    apiObject.ApiSession = session;
                }

                (apiObject.ApiSession.CreateObject(apiObject) as IApiObject).Clone(apiObject);
            }
            else
            {
                (apiObject.ApiSession.UpdateObject(apiObject) as IApiObject).Clone(apiObject);
            }
        }

        protected virtual void ObjectsGetting(object sender, ObjectsGettingEventArgs e)
        {
            if (e.ObjectType.InheritsOrImplements(typeof(IApiObject)))
            {
                IApiService service = ApiServiceRepository.GetService(e.ObjectType);
                // When no service is registered, e.Objects is left as the space set it.
                if (service != null)
                {
                    try
                    {
                        e.Objects = service.GetObjects(e.ObjectType);
                    }
                    catch (Exception ex)
                    {
                        e.Objects = null;
                        throw ex;
                    }
                }
            }
        }

        private void Os_Disposed(object sender, EventArgs e)
        {
            os.ObjectsGetting -= ObjectsGetting;
            os.Committing -= Committing;
        }
    }
}
