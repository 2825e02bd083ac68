/*
 * Static registry that maps an API object interface to the service class handling it, and creates
 * that service on demand. Register stores a mapping. GetService takes an object type, finds its
 * first interface that derives from IApiObject (other than IApiObject itself), and creates the
 * mapped service through Activator. A single dictionary is shared by every caller in the process.
 */
using DevExpress.ExpressApp;
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Extensions;
using IApiService = QuabeRa.Data.Interfaces.IApiService;

namespace QuabeRa.Core.NonPersistent
{
    public class ApiServiceRepository
    {
        public static void Register<T>(Type service)
        {
            var type = typeof(T);
            // The first registration wins. A later Register for the same interface is ignored
            // without an error.
            if (!map.TryGetValue(type, out Type existingService))
            {
                map.Add(type, service);
            }
        }

        public static bool IsMapped<T>()
        {
            return map.TryGetValue(typeof(T), out Type type);
        }

        public static IApiService GetService(Type type, object[] instParams = null)
        {
            try
            {
                // GetInterfaces returns interfaces in no guaranteed order, so a type with two
                // IApiObject-derived interfaces resolves through whichever one comes first.
                var interfaceType = type.GetInterfaces().FirstOrDefault(c => c != typeof(IApiObject) && c.InheritsOrImplements(typeof(IApiObject)));
                if (interfaceType != null && map.TryGetValue(interfaceType, out Type serviceType))
                {
                    // instParams are passed to the service constructor, and null selects the
                    // parameterless one. The method returns null when no interface qualifies or
                    // none is registered.
                    return (IApiService)Activator.CreateInstance(serviceType, instParams);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static Dictionary<Type, Type> map = new Dictionary<Type, Type>();
    }
}
