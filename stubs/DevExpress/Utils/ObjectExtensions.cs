// Stand-in for DevExpress, which no registry serves: runs an action on an object in an expression and hands the object on.
using System;

namespace DevExpress.Utils
{
    public static class ObjectExtensions
    {
        public static T Do<T>(this T obj, Action<T> action)
        {
            action(obj);
            return obj;
        }
    }
}
