/*
 * Stores an OAuth client's settings and tokens as persisted properties and returns an access token
 * on demand. GetToken builds AuthParams from the stored settings and creates one Auth2Service,
 * kept in the oauth field. It then returns the stored token, refreshes it, or runs a full
 * authorization. After a refresh or authorization, UpdateAccess copies the service's tokens back
 * into the properties, then saves and commits the session. Dispose releases the service so the
 * next GetToken builds a new one.
 */
using System;
using QuabeRa.Api.Enums;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils;
using QuabeRa.Api.Services; 
using QuabeRa.Api.Interfaces; 
using System.Windows.Forms; 
using DevExpress.Xpo;
using System.Diagnostics;

namespace QuabeRa.Api.BusinessObjects
{
    public abstract class OauthAccount : CalneMex, IAccessToken, QuabeRa.Core.Interfaces.IOauthAccount, IDisposable
    { 
        /// <summary>
        /// Created on the first GetToken and reused afterwards, so later AuthParams are ignored
        /// until Dispose clears it.
        /// </summary>
        protected Auth2Service oauth;

        public OauthAccount() { }

        public OauthAccount(DevExpress.Xpo.Session session) : base(session) { }

        /// <summary>
        /// Not persisted; AfterConstruction sets it to true, and it is passed on as
        /// AddCodeChallenge.
        /// </summary>
        protected bool AddCodeChallenged { get; set; }

        public bool IsActive
        {
            get { return GetPropertyValue<bool>("IsActive"); }
            set { SetPropertyValue<bool>("IsActive", value); }
        }

        public string Name
        {
            get { return GetPropertyValue<string>("Name"); }
            set { SetPropertyValue<string>("Name", value); }
        }

        [Size(500)]
        public string ClientId
        {
            get { return GetPropertyValue<string>("ClientId"); }
            set { SetPropertyValue<string>("ClientId", value); }
        }

        [Size(500)]
        public string ClientSecret
        {
            get { return GetPropertyValue<string>("ClientSecret"); }
            set { SetPropertyValue<string>("ClientSecret", value); }
        }

        public string Port
        {
            get { return GetPropertyValue<string>("Port"); }
            set { SetPropertyValue<string>("Port", value); }
        }

        /// <summary>
        /// Unlimited size lets long token strings fit the column.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Token
        {
            get { return GetPropertyValue<string>("Token"); }
            set { SetPropertyValue<string>("Token", value); }
        }

        public DateTime TokenDate
        {
            get { return GetPropertyValue<DateTime>("TokenDate"); }
            set { SetPropertyValue<DateTime>("TokenDate", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string RefreshToken
        {
            get { return GetPropertyValue<string>("RefreshToken"); }
            set { SetPropertyValue<string>("RefreshToken", value); }
        }

        public DateTime RefreshTokenDate
        {
            get { return GetPropertyValue<DateTime>("RefreshTokenDate"); }
            set { SetPropertyValue<DateTime>("RefreshTokenDate", value); }
        }

        public int RefreshDays
        {
            get { return GetPropertyValue<int>("RefreshDays"); }
            set { SetPropertyValue<int>("RefreshDays", value); }
        }

        public bool IsRefreshAvailable
        {
            get { return GetPropertyValue<bool>("IsRefreshAvailable"); }
            set { SetPropertyValue<bool>("IsRefreshAvailable", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string SecurityToken
        {
            get { return GetPropertyValue<string>("SecurityToken"); }
            set { SetPropertyValue<string>("SecurityToken", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string AuthorizationEndpoint
        {
            get { return GetPropertyValue<string>("AuthorizationEndpoint"); }
            set { SetPropertyValue<string>("AuthorizationEndpoint", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string TokenEndpoint
        {
            get { return GetPropertyValue<string>("TokenEndpoint"); }
            set { SetPropertyValue<string>("TokenEndpoint", value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string AuthorizationScope
        {
            get { return GetPropertyValue<string>("AuthorizationScope"); }
            set { SetPropertyValue<string>("AuthorizationScope", value); }
        }

        public int ListeningPort
        {
            get { return GetPropertyValue<int>("ListeningPort"); }
            set { SetPropertyValue<int>("ListeningPort", value); }
        }

        protected virtual Auth2Service GetAuthService(AuthParams authParams)
        {
            return new Auth2Service(authParams);
        }

        /// <summary>
        /// A non-empty Port overrides ListeningPort: Port "8080" gives ListenPort 8080 whatever
        /// ListeningPort holds, while a non-numeric Port makes int.Parse throw.
        /// </summary>
        public virtual string GetToken(bool forceAuth = false)
        {
            var authParams = new AuthParams() { ClientId = ClientId, ClientSecret = ClientSecret, AuthorizationEndpoint = AuthorizationEndpoint, TokenEndpoint = TokenEndpoint, Scope = AuthorizationScope, AddCodeChallenge = AddCodeChallenged, ListenPort = ListeningPort };

            if (!string.IsNullOrEmpty(Port))
            {
                authParams.ListenPort = int.Parse(Port);
            }

            return GetToken(authParams, forceAuth);
        }

        /// <summary>
        /// Without forceAuth the order is: stored token, then refresh, then full authorization;
        /// forceAuth skips straight to Authorize.
        /// </summary>
        protected virtual string GetToken(AuthParams authParams, bool forceAuth = false)
        {
            if(oauth == null) oauth = GetAuthService(authParams);

            if (!forceAuth)
            {
                if (IsTokenValid())
                {
                    return Token;
                }

                if (IsRefreshTokenValid())
                {
                    return Reauthorize();
                }
            }

            return Authorize();
        }

        /// <summary>
        /// Throws on failure, so callers never receive a token from a failed authorization.
        /// </summary>
        protected string Authorize()
        {
            if (!oauth.Authorize()) throw new Exception("Account authorization failed.");

            UpdateAccess();

            return oauth.Token;
        }

        /// <summary>
        /// If the refresh fails, nothing is stored and whatever token the service currently holds
        /// is returned.
        /// </summary>
        protected virtual string Reauthorize()
        {
            if (oauth.RefreshAccessToken(RefreshToken))
            {
                UpdateAccess();
            }

            return oauth.Token;
        }

        /// <summary>
        /// Both dates are stamped with the current local time.
        /// </summary>
        public virtual void UpdateAccess()
        {
            Token = oauth.Token;
            TokenDate = DateTime.Now;

            // A stored refresh token is kept; the service's one is taken only when none is stored.
            if (string.IsNullOrEmpty(RefreshToken))
            {
                RefreshToken = oauth.RefreshToken;
            }

            RefreshTokenDate = DateTime.Now;

            IsRefreshAvailable = !string.IsNullOrEmpty(RefreshToken);

            // With a debugger attached the values stay in memory only and are not saved or
            // committed.
            if (!Debugger.IsAttached)
            {
                Save();
                Session.CommitTransaction();
            }
        }

        /// <summary>
        /// Only checks that Token is non-empty; TokenDate is not consulted.
        /// </summary>
        public virtual bool IsTokenValid()
        {
            if (string.IsNullOrEmpty(Token)) return false;

            return true;
        }

        public virtual bool IsRefreshTokenValid()
        {
            if (string.IsNullOrEmpty(RefreshToken)) return false;
            // RefreshDays of 0 disables refresh entirely.
            if (RefreshDays == 0) return false;

            // With RefreshDays 30, a token updated 10 days ago is valid, while one updated 31 days
            // ago is not.
            return RefreshTokenDate.AddDays(RefreshDays) > DateTime.Now;
        }

        public virtual void Dispose()
        {
            if (oauth != null) oauth.Dispose();
            oauth = null;
        }

        /// <summary>
        /// Sets defaults for new objects before any settings are assigned.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            AddCodeChallenged = true;
            IsRefreshAvailable = true;            
        }
    }
}
