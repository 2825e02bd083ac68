using System;
using System.Collections.Generic;
using System.Reflection;
using QuabeRa.Utils.Attributes;

namespace QuabeRa.Utils.Repository
{
    /// <summary>
    /// Process-wide map from an interface to the class that serves it. Registration is
    /// first-wins, so a product registers its own classes before it calls the common builders.
    /// </summary>
    public class TypeRepository
    {
        private static readonly Dictionary<Type, Type> map = new Dictionary<Type, Type>();
        private static readonly HashSet<Type> singletons = new HashSet<Type>();
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        private static readonly object sync = new object();

        /// <summary>
        /// Maps T to classType. With singleton set, the first instance created is handed out on
        /// every later request; a class marked [Singleton] is always read from its Instance.
        /// </summary>
        public static void Register<T>(Type classType, bool singleton = false)
        {
            lock (sync)
            {
                if (!map.ContainsKey(typeof(T)))
                {
                    map.Add(typeof(T), classType);
                    if (singleton)
                    {
                        singletons.Add(typeof(T));
                    }
                }
            }
        }

        public static bool IsMapped<T>()
        {
            lock (sync)
            {
                return map.ContainsKey(typeof(T));
            }
        }

        public static Type GetType<T>()
        {
            return GetType(typeof(T));
        }

        /// <summary>
        /// The class mapped to type, or null when nothing is mapped.
        /// </summary>
        public static Type GetType(Type type)
        {
            lock (sync)
            {
                Type classType;
                return map.TryGetValue(type, out classType) ? classType : null;
            }
        }

        public static T GetItem<T>()
        {
            return GetItem<T>(null);
        }

        /// <summary>
        /// Builds the class mapped to T with the constructor that takes instParams. An unmapped T
        /// yields default(T).
        /// </summary>
        public static T GetItem<T>(params object[] instParams)
        {
            Type classType;
            bool singleton;
            lock (sync)
            {
                if (!map.TryGetValue(typeof(T), out classType))
                {
                    return default(T);
                }
                singleton = singletons.Contains(typeof(T));
                object instance;
                if (singleton && instances.TryGetValue(typeof(T), out instance))
                {
                    return (T)instance;
                }
            }

            object item;
            if (classType.GetCustomAttributes(typeof(SingletonAttribute), true).Length > 0)
            {
                item = classType.InvokeMember("Instance", BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, null, null);
            }
            else
            {
                item = Activator.CreateInstance(classType, instParams);
            }

            if (singleton)
            {
                lock (sync)
                {
                    object instance;
                    if (instances.TryGetValue(typeof(T), out instance))
                    {
                        return (T)instance;
                    }
                    instances.Add(typeof(T), item);
                }
            }
            return (T)item;
        }

        public static object Create(Type type)
        {
            return Create(type, null);
        }

        /// <summary>
        /// GetItem for a type known only at run time.
        /// </summary>
        public static object Create(Type type, params object[] instParams)
        {
            MethodInfo getItem = typeof(TypeRepository).GetMethod("GetItem", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(object[]) }, null);
            return getItem.MakeGenericMethod(type).Invoke(null, new object[] { instParams });
        }
    }
}
