// Stand-in for DevExpress, which no registry serves: finds types and assemblies by name and creates objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Persistent.Base
{
    public static class ReflectionHelper
    {
        /// <summary>The text an object is shown by: its default property (XafDefaultProperty) when it has one, else ToString.</summary>
        public static string GetObjectDisplayText(object obj)
        {
            if (obj == null)
                return string.Empty;
            var defaultProperty = (DevExpress.ExpressApp.DC.XafDefaultPropertyAttribute)Attribute.GetCustomAttribute(obj.GetType(), typeof(DevExpress.ExpressApp.DC.XafDefaultPropertyAttribute), true);
            var property = defaultProperty == null ? null : obj.GetType().GetProperty(defaultProperty.Name);
            return Convert.ToString(property == null ? obj : property.GetValue(obj, null));
        }

        public static Type FindType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;
            Type type = Type.GetType(typeName, false);
            if (type != null)
                return type;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = assembly.GetType(typeName, false);
                if (type != null)
                    return type;
            }
            return null;
        }

        public static Type GetType(string typeName)
        {
            Type type = FindType(typeName);
            if (type == null)
                throw new TypeWasNotFoundException(typeName);
            return type;
        }

        /// <summary>The loaded assembly of the name, else the one at the path.</summary>
        public static Assembly GetAssembly(string assemblyName, string assemblyPath)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.GetName().Name == assemblyName)
                    return assembly;
            }
            return Assembly.LoadFrom(assemblyPath);
        }

        public static IList<Type> FindTypeDescendants(Assembly assembly, Type baseType, bool includeBaseType)
        {
            return assembly.GetTypes().Where(t => baseType.IsAssignableFrom(t) && (includeBaseType || t != baseType)).ToList();
        }

        public static object CreateObject(Type type, params object[] args)
        {
            return Activator.CreateInstance(type, args);
        }
    }
}
