/*
 * Bridges an XAF non-persistent object space to external API services. A NonPersistentService
 * hooks the space's events: loading an IApiObject type asks the service registered for it, edits
 * to IApiObject instances are tracked, and committing pushes each new, changed or deleted object
 * to its API session. ApiServiceRepository is the static map from an IApiObject-derived interface
 * to the service class that handles it. A new service instance is created on each lookup.
 */
using DevExpress.ExpressApp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Data.Services
{
    public abstract class NonPersistentService : INonPersistentService
    {
        private NonPersistentObjectSpace os;
        /// <summary>
        /// Holds IApiObject instances reported through ObjectChanged, without duplicates, so they
        /// are saved at commit even when they are not in ModifiedObjects.
        /// </summary>
        private List<IApiObject> changedObjects;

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
                var apiObject = e.Object as IApiObject;
                if (!changedObjects.Contains(apiObject))
                {
                    changedObjects.Add(apiObject);
                }
            }
        }

        /// <summary>
        /// Saves modified objects first and drops each one from the tracked list, so an object that
        /// is both modified and tracked is saved once; the rest of the tracked list is saved
        /// afterwards. For example, with A modified and tracked and B only tracked, the first loop
        /// saves A and removes it, and the second loop saves B. The tracked list is cleared in
        /// finally even when a save fails.
        /// </summary>
        protected virtual void Committing(object sender, CancelEventArgs e)
        {
            if (os.ModifiedObjects.Count > 0 || changedObjects.Count > 0)
            {
                try
                {
                    foreach (var modObject in os.ModifiedObjects)
                    {
                        if (modObject.GetType().InheritsOrImplements(typeof(IApiObject)))
                        {
                            SaveObject((IApiObject)modObject);
                        }

                        // Contains<object> compares against the object-typed item. Only IApiObject
                        // instances are ever in the list, so the cast below runs only for them.
                        if (changedObjects.Contains<object>(modObject))
                        {
                            changedObjects.Remove((IApiObject)modObject);
                        }
                    }

                    foreach (var changedObj in changedObjects)
                    {
                        SaveObject(changedObj);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    changedObjects.Clear();
                }
            }
        }

        private void SaveObject(IApiObject apiObject)
        {
            // Deleted objects go to their own API session; one without a session was never
            // stored, so there is nothing to delete.
            if (os.IsDeletedObject(apiObject))
            {
                if (apiObject.ApiSession != null)
                {
                    apiObject.ApiSession.DeleteObject(apiObject);
                }
            }
            else
            {
                // A new object without a session gets one from the service mapped to its type.
                // Clone is then called on CreateObject's result, with the local object as
                // argument.
                if (apiObject.IsNew())
                {
                    if (apiObject.ApiSession == null)
                    {
                        var service = ApiServiceRepository.GetService(apiObject.GetType());
                        var session = service.GetSession(apiObject.GetType());
                        if (session == null)
                        {
                            throw new Exception($"A error occured while trying to retrieve object service.");
                        }
                        else
                        {
                            apiObject.ApiSession = session;
                        }
                    }

                    var savedObj = apiObject.ApiSession.CreateObject(apiObject) as IApiObject;
                    savedObj.Clone(apiObject);
                }
                else
                {
                    // An update may return null, in which case nothing is copied.
                    var savedObj = apiObject.ApiSession.UpdateObject(apiObject) as IApiObject;
                    savedObj?.Clone(apiObject);
                }
            }
        }

        /// <summary>
        /// Only IApiObject types are served here. When no service is mapped, e.Objects is left as
        /// the space set it. If the fetch fails, the list is reset to null before the exception is
        /// passed on.
        /// </summary>
        protected virtual void ObjectsGetting(object sender, ObjectsGettingEventArgs e)
        {
            if (e.ObjectType.InheritsOrImplements(typeof(IApiObject)))
            {
                var service = ApiServiceRepository.GetService(e.ObjectType);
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

        /// <summary>
        /// Detaches the loading and committing handlers once the object space is disposed.
        /// </summary>
        private void Os_Disposed(object sender, EventArgs e)
        {
            os.ObjectsGetting -= ObjectsGetting;
            os.Committing -= Committing;
        }
    }

    public class ApiServiceRepository
    {
        static Dictionary<Type, Type> map = new Dictionary<Type, Type>();

        /// <summary>
        /// The first registration for an interface wins; later calls with the same T are ignored.
        /// </summary>
        public static void Register<T>(Type service)
        {
            if (!map.TryGetValue(typeof(T), out Type type))
            {
                map.Add(typeof(T), service);
            }
        }

        public static bool IsMapped<T>() => map.TryGetValue(typeof(T), out Type type);

        public static IApiService GetService(Type type, object[] instParams = null)
        {
            try
            {
                // Picks an interface of the object's type that derives from IApiObject but is not
                // IApiObject itself. If several qualify, whichever GetInterfaces lists first is
                // used.
                var firstType = type.GetInterfaces().FirstOrDefault(c => c != typeof(IApiObject) && c.InheritsOrImplements(typeof(IApiObject)));

                if (firstType != null && map.TryGetValue(firstType, out Type service))
                {
                    // instParams go to the service constructor; null selects the parameterless
                    // constructor. Unmapped types yield null.
                    return (IApiService)Activator.CreateInstance(service, instParams);
                }
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
