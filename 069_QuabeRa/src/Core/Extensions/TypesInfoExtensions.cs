/*
 * Looks up a type's XAF type info by the type's full name and finds an attribute of type T on it.
 * HasTypeInfoAttribute does the same lookup and only tests the result for null.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

namespace QuabeRa.Core.Extensions
{
    public static class TypesInfoExtensions
    {
        public static T GetTypesInfoAttribute<T>(this Type type) where T : Attribute => XafTypesInfo.Instance.FindTypeInfo(type.FullName).FindAttribute<T>();

        public static bool HasTypeInfoAttribute<T>(this Type type) where T : Attribute
        {
            return XafTypesInfo.Instance.FindTypeInfo(type.FullName).FindAttribute<T>() != null;
        }
    }
}
