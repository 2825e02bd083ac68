/*
 * Returns true when the given type passes the InheritsOrImplements check for IAccount, ILibrary or
 * ISystemObject, and false otherwise.
 */
using System;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.Helper
{
    public class LocalDatabaseCheckHelper
    {
        public static bool StoreInLocalDatabase(Type type)
        {
            if (type.InheritsOrImplements(typeof(IAccount)))
                return true;
            if (type.InheritsOrImplements(typeof(ILibrary)))
                return true;
            if (type.InheritsOrImplements(typeof(ISystemObject)))
                return true;
            return false;
        }
    }
}
