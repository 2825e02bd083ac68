/*
 * Declares a disposable session that lists, fetches by key, creates, updates and deletes API
 * objects for a named account; an object can be deleted by instance or by string id.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace QuabeRa.Data.Interfaces {
    public interface IApiSession : IDisposable {
        string AccountName { get; }

        IList GetObjects(Type type);
        IList GetObjects(Type type, object parameters);
        object GetObjectByKey(Type classType, object key);
        object CreateObject(IApiObject obj);
        object UpdateObject(IApiObject obj);
        void DeleteObject(IApiObject obj);
        void DeleteObject(string id);
    }
}
