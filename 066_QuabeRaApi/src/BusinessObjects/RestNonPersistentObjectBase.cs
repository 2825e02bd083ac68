/*
 * Abstract non-persistent business object base for REST data. It can be built with or without an
 * IApiSession.
 */
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Api.BusinessObjects
{
    public abstract class RestNonPersistentObjectBase : NonPersistentObjectBase
    {
        public RestNonPersistentObjectBase() : base()
        {

        }

        public RestNonPersistentObjectBase(IApiSession session) : base(session)
        {

        }
    }
}
