/*
 * Concrete OauthAccount built from an XPO Session.
 */
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Api.BusinessObjects
{
    public class RestAuth2Session : OauthAccount
    {
        public RestAuth2Session(Session session) : base(session) { }
    }
}
