using QuabeRa.Core.BusinessObjects;
using QuabeRa.Api.Services;
using DevExpress.Xpo;

namespace QuabeRa.Api.BusinessObjects
{
    /// <summary>
    /// Base for stored OAuth 1 accounts (designed OAuth 1 forms derive from it): the consumer's key and secret, the
    /// provider's request-token, authorize and access-token addresses, and the access token and secret that Authorize
    /// obtains through Auth1Service.
    /// </summary>
    public abstract class OauthOneAccount : CalneMex, QuabeRa.Core.Interfaces.IOauthOneAccount
    {
        public OauthOneAccount() { }

        public OauthOneAccount(DevExpress.Xpo.Session session) : base(session) { }

        public string Name
        {
            get { return GetPropertyValue<string>("Name"); }
            set { SetPropertyValue<string>("Name", value); }
        }

        [Size(500)]
        public string ConsumerId
        {
            get { return GetPropertyValue<string>("ConsumerId"); }
            set { SetPropertyValue<string>("ConsumerId", value); }
        }

        [Size(500)]
        public string ConsumerSecret
        {
            get { return GetPropertyValue<string>("ConsumerSecret"); }
            set { SetPropertyValue<string>("ConsumerSecret", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string RequestTokenUrl
        {
            get { return GetPropertyValue<string>("RequestTokenUrl"); }
            set { SetPropertyValue<string>("RequestTokenUrl", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string AuthorizeUrl
        {
            get { return GetPropertyValue<string>("AuthorizeUrl"); }
            set { SetPropertyValue<string>("AuthorizeUrl", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string AccessTokenUrl
        {
            get { return GetPropertyValue<string>("AccessTokenUrl"); }
            set { SetPropertyValue<string>("AccessTokenUrl", value); }
        }

        public int ListeningPort
        {
            get { return GetPropertyValue<int>("ListeningPort"); }
            set { SetPropertyValue<int>("ListeningPort", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string AccessToken
        {
            get { return GetPropertyValue<string>("AccessToken"); }
            set { SetPropertyValue<string>("AccessToken", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string AccessTokenSecret
        {
            get { return GetPropertyValue<string>("AccessTokenSecret"); }
            set { SetPropertyValue<string>("AccessTokenSecret", value); }
        }

        /// <summary>
        /// Signs in through the provider (Auth1Service, which throws when the sign-in fails, leaving the account as it
        /// was) and keeps the access token and secret of its answer.
        /// </summary>
        public virtual void Authorize()
        {
            using (var service = new Auth1Service(new AuthParams() { ClientId = ConsumerId, ClientSecret = ConsumerSecret, RequestTokenUrl = RequestTokenUrl, AuthorizeUrl = AuthorizeUrl, AccessTokenUrl = AccessTokenUrl, ListenPort = ListeningPort }))
            {
                service.Authorize();
                AccessToken = service.GetResponseParameter("oauth_token");
                AccessTokenSecret = service.GetResponseParameter("oauth_token_secret");
            }
        }
    }
}
