// Stand-in for DevExpress, which no registry serves: an assembly's simple name and the types of it that meet a condition.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.Utils.Reflection
{
    public static class AssemblyHelper
    {
        public static string GetName(Assembly assembly)
        {
            return assembly.GetName().Name;
        }

        public static IEnumerable<Type> GetTypes(Assembly assembly, Predicate<Type> match)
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
            return types.Where(t => match(t)).ToList();
        }
    }
}
