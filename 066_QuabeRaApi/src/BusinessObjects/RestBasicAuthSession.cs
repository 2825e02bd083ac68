/*
 * Persisted class adding only a Session-taking constructor to CalneMex.
 */
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Api.BusinessObjects
{
    public class RestBasicAuthSession : CalneMex
    {       
        public RestBasicAuthSession(Session session) : base(session) { }
    }
}
