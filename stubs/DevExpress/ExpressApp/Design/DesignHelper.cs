// Stand-in for DevExpress, which no registry serves: which types count as XAF business classes: public, non-abstract classes.
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Linq;

namespace DevExpress.ExpressApp.Design
{
    public static class DesignHelper
    {
        public static bool IsValidBusinessClass(Type type, bool checkVisibility)
        {
            return type != null && type.IsClass && !type.IsAbstract && (!checkVisibility || type.IsPublic);
        }

        public static ICollection FindBusinessClassDescendants<T>(ITypeDiscoveryService typeService, bool checkVisibility)
        {
            return typeService.GetTypes(typeof(T), false).Cast<Type>().Where(t => typeof(T).IsAssignableFrom(t) && IsValidBusinessClass(t, checkVisibility)).ToList();
        }
    }
}
