using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace QuabeRa.Utils.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// True when type is parent, derives from it or implements it; an open generic parent
        /// (typeof(IList&lt;&gt;)) matches any of its constructed forms.
        /// </summary>
        public static bool InheritsOrImplements(this Type type, Type parent)
        {
            if (type == null || parent == null)
            {
                return false;
            }
            if (parent.IsAssignableFrom(type))
            {
                return true;
            }
            if (!parent.IsGenericTypeDefinition)
            {
                return false;
            }
            for (var current = type; current != null; current = current.BaseType)
            {
                if (current.IsGenericType && current.GetGenericTypeDefinition() == parent)
                {
                    return true;
                }
            }
            return parent.IsInterface && type.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == parent);
        }

        public static bool InheritsOrImplements<T>(this Type type)
        {
            return type.InheritsOrImplements(typeof(T));
        }

        /// <summary>
        /// True when the type implements the interface T.
        /// </summary>
        public static bool ImplementsInterface<T>(this Type type)
        {
            return typeof(T).IsInterface && typeof(T).IsAssignableFrom(type);
        }

        /// <summary>
        /// The names of the type's public instance properties; with declaredOnly, only those the type itself
        /// declares (not its base classes').
        /// </summary>
        public static List<string> GetPropertyNames(this Type type, bool declaredOnly)
        {
            var flags = BindingFlags.Public | BindingFlags.Instance | (declaredOnly ? BindingFlags.DeclaredOnly : 0);
            return type.GetProperties(flags).Select(p => p.Name).ToList();
        }

        public static bool HasTypeAttribute<T>(this Type type) where T : Attribute
        {
            return type.IsDefined(typeof(T), true);
        }

        /// <summary>
        /// The type of that full name in any assembly loaded in the application, or null.
        /// </summary>
        public static Type GetType(string fullName)
        {
            return Type.GetType(fullName) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
        }

        /// <summary>
        /// The classes of the loaded assemblies that derive from the type.
        /// </summary>
        public static IEnumerable<Type> GetAllInheritedClasses(this Type type)
        {
            return LoadedTypes().Where(t => t.IsClass && t != type && t.InheritsOrImplements(type));
        }

        /// <summary>
        /// The classes of the loaded assemblies that implement the interface.
        /// </summary>
        public static IEnumerable<Type> GetAllImplementedInterfaces(this Type type)
        {
            return LoadedTypes().Where(t => t.IsClass && !t.IsAbstract && t.InheritsOrImplements(type));
        }

        private static IEnumerable<Type> LoadedTypes()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in types)
                {
                    yield return type;
                }
            }
        }

        /// <summary>
        /// The classes the type derives from, nearest first, without object.
        /// </summary>
        public static IEnumerable<Type> GetBaseTypes(this Type type)
        {
            for (var current = type.BaseType; current != null && current != typeof(object); current = current.BaseType)
            {
                yield return current;
            }
        }

        /// <summary>
        /// True for Nullable&lt;T&gt;, such as DateTime?.
        /// </summary>
        public static bool IsNullableType(this Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        /// <summary>
        /// True for a class other than string, whose properties are walked one by one.
        /// </summary>
        public static bool IsNonStringClass(this Type type)
        {
            return type.IsClass && type != typeof(string);
        }

        /// <summary>
        /// True for a collection type other than string.
        /// </summary>
        public static bool IsNonStringEnumerable(this Type type)
        {
            return type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type);
        }

        /// <summary>
        /// The value of an unset field of the type: null for references, zero values for structs.
        /// </summary>
        public static object GetDefaultValue(this Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        /// A new instance made with the parameterless constructor, or null when the type has none
        /// (interfaces, abstract classes).
        /// </summary>
        public static object CreateType(this Type type)
        {
            if (type.IsAbstract || (!type.IsValueType && type.GetConstructor(Type.EmptyTypes) == null))
            {
                return null;
            }
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// A new empty List&lt;type&gt;.
        /// </summary>
        public static IList CreateGenericListExt(this Type type)
        {
            return (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
        }

        /// <summary>
        /// The type BindingList&lt;type&gt;.
        /// </summary>
        public static Type CreateGenericBindingListTypeExt(this Type type)
        {
            return typeof(BindingList<>).MakeGenericType(type);
        }

        /// <summary>
        /// A new empty BindingList&lt;type&gt;.
        /// </summary>
        public static IList CreateGenericBindingListExt(this Type type)
        {
            return (IList)Activator.CreateInstance(type.CreateGenericBindingListTypeExt());
        }
    }
}
