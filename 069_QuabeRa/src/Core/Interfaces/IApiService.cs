/*
 * Lists objects of a Type, optionally with an untyped parameters object, and returns a session per
 * Type.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace QuabeRa.Core.Interfaces
{
    public interface IApiService {
        IList GetObjects(Type type);
        IList GetObjects(Type type, object parameters);
        IApiSession GetSession(Type type);
    }
}
