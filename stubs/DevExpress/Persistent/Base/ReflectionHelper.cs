// Stand-in for DevExpress, which no registry serves: finds types by name among the loaded assemblies.
using System;

namespace DevExpress.Persistent.Base
{
    public static class ReflectionHelper
    {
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
    }
}
