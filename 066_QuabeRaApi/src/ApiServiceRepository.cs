/*
 * Keeps a process-wide map from a requested interface or base type to the concrete class
 * registered for it, and builds instances from that map. Register adds a pair only when the key is
 * new, so the first registration for a type stays until Unregister removes it. GetItem builds an
 * object from the mapped class, through either its static Instance property or a constructor call.
 * GetService matches keys by inheritance rather than by exact type. Create goes through
 * TypeRepository's generic GetItem by reflection, not through this map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using QuabeRa.Utils.Attributes;
using QuabeRa.Utils;
using QuabeRa.Utils.Repository;
using QuabeRa.Core;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Api {

    [Singleton]
    public class ApiServiceRepository {

        /// <summary>
        /// Static, so every caller shares it: keys are the requested types and values are the
        /// classes to build for them.
        /// </summary>
        private static Dictionary<Type, Type> map = new Dictionary<Type, Type>();

        public static void Register<T>(Type classType) {
            Type outValue;
            if (!map.TryGetValue(typeof(T), out outValue)) {
                map.Add(typeof(T), classType);
            }
        }

        public static void Unregister<T>() {
            Type outValue;
            if (map.TryGetValue(typeof(T), out outValue)) {
                map.Remove(typeof(T));
            }
        }

        public static bool IsMapped<T>() {
            Type outValue;
            return map.TryGetValue(typeof(T), out outValue);
        }

        public static T GetItem<T>(object[] instParams) {
            Type outValue;
            if (map.TryGetValue(typeof(T), out outValue)) {
                // Inherited attributes count here, so a class derived from a singleton-marked
                // class is also read through Instance; that property must be public and static or
                // InvokeMember throws.
                bool isSingleton = outValue.GetCustomAttributes(typeof(SingletonAttribute), true).Length > 0;
                if (isSingleton) {
                    return (T)outValue.InvokeMember("Instance", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Static, null, null, null);
                } else {
                    // Activator picks the constructor by the count and runtime types of
                    // instParams; the null passed by the parameterless overload selects the
                    // parameterless constructor.
                    return (T)Activator.CreateInstance(outValue, instParams);
                }
            } else {
                // An unmapped type gives default(T), which is null for interfaces and classes.
                return default(T);
            }
        }

        public static T GetItem<T>() {
            return GetItem<T>(null);
        }

        public static Type GetType<T>() {
            Type outValue;
            if (map.TryGetValue(typeof(T), out outValue)) {
                return outValue;
            } else {
                return null;
            }
        }

        /// <summary>
        /// The API service of an object type: a new instance of the service registered for the
        /// first mapped object interface or class that the type implements or derives from, or null
        /// when there is none.
        /// </summary>
        public static IApiService GetService(Type objectType) {
            foreach (KeyValuePair<Type, Type> item in map) {
                // When several keys match, the dictionary's enumeration order decides which
                // service is built; the service class needs a public parameterless constructor.
                if (objectType.InheritsOrImplements(item.Key)) {
                    return (IApiService)Activator.CreateInstance(item.Value);
                }
            }
            return null;
        }

        public static object Create(Type type) {
            return Create(type, null);
        }

        public static object Create(Type type, object[] instParams) {
            MethodInfo methodToInvoke = GetMethodForInvoke(type);
            return methodToInvoke.Invoke(null, instParams);
        }


        private static MethodInfo GetMethodForInvoke(Type type) {
            // Looks up TypeRepository's public static GetItem and closes it over type; Create then
            // invokes it statically with instParams as that call's whole argument array.
            MethodInfo mi = typeof(TypeRepository).GetMethod("GetItem", BindingFlags.Public | BindingFlags.Static);
            return mi.MakeGenericMethod(new Type[] { type });
        }

        public T Create<T>(Expression<Func<T>> constructor) {
            // The lambda body must be a constructor call such as () => new Foo(1, x), or the cast
            // throws. Each argument is compiled and evaluated on its own, giving [1, current x].
            // Activator then chooses a constructor of T that fits those values, so the constructor
            // written in the lambda is not itself the one bound.
            NewExpression newExpression = (NewExpression)constructor.Body;
            var args = newExpression.Arguments.Select(argument =>
                Expression.Lambda(argument).Compile().DynamicInvoke()
            ).ToArray();
            return (T)Activator.CreateInstance(typeof(T), args);
        }        
    }
}
