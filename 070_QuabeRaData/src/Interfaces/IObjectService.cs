/*
 * Disposable service contract for finding objects by criteria or key, reporting pending changes
 * and updating the schema.
 */
using System;

namespace QuabeRa.Data.Interfaces
{
    public interface IObjectService : IDisposable
    {
        bool HasChanges();
        object GetObject(Type type, string criteria = "");
        object GetObject<T>(string criteria = "");
        object GetObjectByKey(Type type, object key);
        object GetObjectByKey<T>(object key);
        void UpdateSchema();
    }
}
