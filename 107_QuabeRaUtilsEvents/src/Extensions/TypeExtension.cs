using System;
using System.Collections.Generic;
using System.Linq;

namespace QuabeRa.Utils.Extensions
{
    public static class TypeExtension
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
        /// The classes the type derives from, nearest first, without object.
        /// </summary>
        public static IEnumerable<Type> GetBaseTypes(this Type type)
        {
            for (var current = type.BaseType; current != null && current != typeof(object); current = current.BaseType)
            {
                yield return current;
            }
        }
    }
}
