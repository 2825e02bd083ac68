/*
 * Decides whether a type belongs in the local database: only types that inherit or implement
 * IAccount or ILibrary do, and every other type returns false.
 */
using System;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.ModuleBase.Helper
{
    public class LocalDatabaseCheckHelper
    {
        public static bool StoreInLocalDatabase(Type type)
        {
            if (type.InheritsOrImplements(typeof(IAccount)))
            {
                return true;
            }
            if (type.InheritsOrImplements(typeof(ILibrary)))
            {
                return true;
            }
            return false;
        }

    }
}
