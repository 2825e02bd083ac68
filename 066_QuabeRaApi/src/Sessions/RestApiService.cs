/*
 * Resolves the session for a type marked with RestApiAttribute. The attribute's FormId is parsed
 * as a Guid, the RestFormObject with that key is loaded through the connection manager's session,
 * and the repository builds an IRestApiSession for it. GetObjects delegates to that session, or
 * returns an empty generic list for the type when no session is found.
 */
using System;
using System.Collections;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Api.Sessions
{
    public class RestApiService : IRestApiService
    {
        public RestApiService()
        {
        }

        public IList GetObjects(Type type)
        {
            var result = type.CreateGenericListExt();
            var session = this.GetSession(type);

            return session != null ? session.GetObjects(type) : result;
        }

        public IList GetObjects(Type type, object parameters)
        {
            return this.GetObjects(type);
        }

        public IApiSession GetSession(Type type)
        {
            var attribute = type.GetAttribute<RestApiAttribute>();

            if (attribute == null)
            {
                return null;
            }

            // Guid.Parse throws FormatException when FormId is not a valid Guid.
            var id = Guid.Parse(attribute.FormId);
            var form = TypeRepository.GetItem<IConnectionManager>().GetSession().GetObjectByKey<RestFormObject>(id);

            if (form != null)
            {
                return TypeRepository.GetItem<IRestApiSession>(form);
            }

            return null;
        }

        public void Dispose()
        {
        }
    }
}
