/*
 * Disposable service contract that lists objects of a given type, optionally with a parameters
 * object, and opens a session for each type.
 */
namespace QuabeRa.Data.Interfaces {
    using System;
    using System.Collections;

    public interface IApiService : IDisposable {
        IList GetObjects(Type type);
        IList GetObjects(Type type, object parameters);
        IApiSession GetSession(Type type);
    }
}
