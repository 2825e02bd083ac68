/*
 * Session tied to one account name. It lists or fetches objects by Type and key, and creates,
 * updates or deletes single objects; create and update return a plain object that callers must
 * cast.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace QuabeRa.Core.Interfaces
{
    public interface IApiSession
    {
        string AccountName { get; }

        IList GetObjects(Type type);
        IList GetObjects(Type type, object parameters);
        object GetObjectByKey(Type classType, object key);
        object CreateObject(IApiObject obj);
        object UpdateObject(IApiObject obj);
        void DeleteObject(IApiObject obj);
    }
}
