using Chilkat;
using QuabeRa.Api.Forms;
using QuabeRa.Api.Helper;
using DevExpress.ExpressApp;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Core.Extensions;
using System.Web;
using Newtonsoft.Json.Linq;
using QuabeRa.Core.Services;
using System.Net.Http;
using System.Net.Http.Headers;
using QuabeRa.Utils;

namespace QuabeRa.Api.Services
{
    public class Auth2Service : IDisposable
    {
        /// <summary>
        /// Created on first use by CreateConnection, shared by the plain authorize and refresh
        /// paths, and released by Dispose.
        /// </summary>
        protected Chilkat.OAuth2 oauth;
        /// <summary>
        /// Template for the query of the authorization request: {0} is the client id, {1} the
        /// redirect address and {2} the state value. It begins with "?", so it is appended directly
        /// to AuthEndpoint.
        /// </summary>
        private string codeResource = "?response_type=code&client_id={0}&redirect_uri={1}&state={2}";
        
        private AuthParams authParams;

        public Auth2Service(AuthParams parameters)
        {
            authParams = parameters;
        }

        protected string ClientId => authParams.ClientId;
        protected string ClientSecret => authParams.ClientSecret;
        protected string AuthEndpoint => authParams.AuthorizationEndpoint;
        protected string TokenEndpoint => authParams.TokenEndpoint;
        protected string Scope => authParams.Scope;
        protected int ListenPort => authParams.ListenPort;
        protected bool AddCodeChallenge => authParams.AddCodeChallenge;
        protected bool UseHttps => authParams.UseHttps;
        /// <summary>
        /// Sent as the state value in HttpsGetCode; a null Nonce formats as an empty string.
        /// </summary>
        protected string Nonce { get; set; }
        
        public string Token { get; protected set; }
        public string RefreshToken { get; set; }

        public virtual bool Authorize()
        {
            // Only these four settings are checked, and the checks run before either path is
            // taken; Scope and ListenPort are passed on as they are.
            if (string.IsNullOrEmpty(ClientId)) throw new Exception("Client id was missing for authorization.");
            if (string.IsNullOrEmpty(ClientSecret)) throw new Exception("Client secret was missing for authorization.");
            if (string.IsNullOrEmpty(AuthEndpoint)) throw new Exception("Authorization endpoint was missing for authorization.");
            if (string.IsNullOrEmpty(TokenEndpoint)) throw new Exception("Token endpoint was missing for authorization.");

            if(UseHttps) return HttpsAuthorization();
            return HttpAuthorize();
        }

        /// <summary>
        /// Unlike Authorize, no settings are checked here before the path is chosen.
        /// </summary>
        public bool RefreshAccessToken(string token)
        {
            if (UseHttps) return HttpsRefreshAccessToken(token);
            return HttpRefreshAccessToken(token);
        }

        private bool HttpAuthorize()
        {
            CreateConnection();

            string authUrl = oauth.StartAuth();

            // Each extra parameter is appended as "&key=value"; for example, Key "prompt" with
            // Value "consent" adds "&prompt=consent".
            foreach (var item in authParams.AuthQueryParams)
            {
                authUrl += string.Format("&{0}={1}", item.Key, item.Value);
            }

            // The following call automatically launches the system default browser
            // to the authorization URL.
            Process.Start(authUrl);

            int waitCount;
            // Polls every 100 ms for at most 30000 ms, which is 300 sleeps of about 30 seconds in
            // all, and stops early once the flow state reaches 3 or more. The checks below treat 3
            // as success, 4 as denied and 5 as failed.
            for (waitCount = 0; waitCount < 30000 && oauth.AuthFlowState < 3; waitCount += 100)
            {
                oauth.SleepMs(100);
            }

            //  If no response was received...
            if (oauth.AuthFlowState < 3)
            {
                //  Be sure to cleanup...
                oauth.Cancel();

                // The oauth object is kept after cancelling, so a later call reuses it.
                throw new Exception("No response from authorization.");
            }

            //  Check for failure.
            if (oauth.AuthFlowState == 5)
            {
                throw new Exception("Authorization failed.");
            }
            if (oauth.AuthFlowState == 4)
            {
                // The user denied authorization.
                throw new Exception("Authorization was denied.");
            }
            // Any other finished state, for example 6, is also reported as failure.
            if (oauth.AuthFlowState != 3)
            {
                throw new Exception("Authorization failed.");
            }

            Token = oauth.AccessToken;
            RefreshToken = oauth.RefreshToken;

            // The fresh access token returned here is used as is; any refresh token is kept for
            // later refreshes.
            return true;
        }

        /// <summary>
        /// On success only Token is updated and RefreshToken keeps its value. On failure it falls
        /// back to the full interactive Authorize; since this method is reached only when UseHttps
        /// is false, that fallback takes the plain path again.
        /// </summary>
        private bool HttpRefreshAccessToken(string refreshToken)
        {
            CreateConnection();
            oauth.RefreshToken = refreshToken;

            if (oauth.RefreshAccessToken())
            {
                Token = oauth.AccessToken;
                return true;
            }

            return Authorize();
        }

        private void CreateConnection()
        {
            // Settings are copied only on the first call, so later changes to authParams do not
            // reach oauth until Dispose clears it.
            if (oauth != null) return;

            oauth = new Chilkat.OAuth2();

            // Pages shown in the browser after the redirect is received.
            oauth.RedirectAllowHtml = "Access was granted.";
            oauth.RedirectDenyHtml = "Access was denied";

            // Ask for a PKCE code challenge to be included in the initial authorization URL and subsequent exchange of the authorization
            // code for an access token.
            if (AddCodeChallenge)
            {
                oauth.CodeChallenge = true;
                oauth.CodeChallengeMethod = "S256";
            }
            else
            {
                oauth.CodeChallenge = false;
            }

            oauth.ListenPort = ListenPort;
            oauth.AuthorizationEndpoint = AuthEndpoint;
            oauth.TokenEndpoint = TokenEndpoint;
            oauth.Scope = Scope;

            oauth.ClientId = ClientId;
            oauth.ClientSecret = ClientSecret;
        }

        /// <summary>
        /// The same redirect address has to be sent in both the code request and the token request.
        /// When a refresh token comes back, it is used at once, so Token ends up holding the
        /// refreshed access token. Both helpers as shown return true or throw, so failures arrive
        /// as exceptions.
        /// </summary>
        private bool HttpsAuthorization()
        {
            string url = "https://localhost/";

            string code = HttpsGetCode(url);
            if (!HttpsGetAccessTokens(code, url)) return false;

            if (!string.IsNullOrEmpty(RefreshToken) && !HttpsRefreshAccessToken(RefreshToken)) return false;

            return true;
        }

        private string HttpsGetCode(string redirect)
        {
            string url = AuthEndpoint + string.Format(codeResource, ClientId, redirect, Nonce);

            // UrlPathEncode turns spaces into %20, so the scope "read write" is sent as
            // "read%20write".
            if(!string.IsNullOrEmpty(Scope))
                url += string.Format("&scope={0}", Encode(Scope));

            using (AuthForm frm = new AuthForm())
            {
                string code = "";
                frm.RedirectUrlEvent += (_, __) => 
                {
                    if (frm.BrowserRedirectAddress.StartsWith("https://localhost"))
                    {
                        code = frm.GetParameter("code");
                        // BeginInvoke defers the close until the browser's event handler has
                        // returned.
                        frm.BeginInvoke(new Action(() => frm.Close()));
                    }
                };

                frm.Initialize(url);
                // Blocks until the handler closes the form or the user does; if the user closes
                // it, code stays empty and the next line throws.
                frm.ShowDialog();

                if (string.IsNullOrEmpty(code)) throw new Exception("Authorization code was not found");

                return code;
            }
        }

        /// <summary>
        /// Exchanges the code for tokens in a form-urlencoded POST; the extra AuthQueryParams are
        /// sent in the body as well.
        /// </summary>
        private bool HttpsGetAccessTokens(string code, string redirect)
        {
            Chilkat.HttpRequest req = new Chilkat.HttpRequest();

            req.AddHeader("accept", "application/json");
            req.AddParam("grant_type", "authorization_code");
            req.AddParam("client_id", ClientId);
            req.AddParam("client_secret", ClientSecret);
            req.AddParam("redirect_uri", redirect);
            req.AddParam("code", code);

            foreach (var item in authParams.AuthQueryParams)
            {
                req.AddParam(item.Key, item.Value);
            }

            Chilkat.Http http = new Chilkat.Http();
            Chilkat.HttpResponse resp = http.PostUrlEncoded(TokenEndpoint, req);

            Chilkat.JsonObject json = new Chilkat.JsonObject();
            json.Load(resp.BodyStr);

            Token = json.StringOf("access_token");
            RefreshToken = json.StringOf("refresh_token");

            // An empty access token is the only failure signal here, and the exception message
            // comes from LastErrorText.
            if (string.IsNullOrEmpty(Token)) throw new Exception(http.LastErrorText);

            // Dispose connections
            req.Dispose();
            http.Dispose();
            json.Dispose();

            // The access token just received is returned as is; any refresh token is stored for
            // the caller to use.
            return true;
        }

        /// <summary>
        /// Requires a non-empty refresh token and throws on any HTTP status other than 200. Only
        /// Token is replaced, so RefreshToken keeps the value it already had.
        /// </summary>
        private bool HttpsRefreshAccessToken(string refreshToken)
        {
            if (string.IsNullOrEmpty(refreshToken)) throw new Exception("Refresh token was empty");

            Chilkat.HttpRequest req = new Chilkat.HttpRequest();

            req.AddHeader("accept", "application/json");
            req.AddParam("grant_type", "refresh_token");
            req.AddParam("client_id", ClientId);
            req.AddParam("client_secret", ClientSecret);
            req.AddParam("refresh_token", refreshToken);

            Chilkat.Http http = new Chilkat.Http();
            Chilkat.HttpResponse resp = http.PostUrlEncoded(TokenEndpoint, req);
            if (http.LastStatus != 200) throw new Exception(http.LastErrorText);

            Chilkat.JsonObject json = new Chilkat.JsonObject();
            json.Load(resp.BodyStr);

            Token = json.StringOf("access_token");

            // Dispose connections
            req.Dispose();
            http.Dispose();
            json.Dispose();

            return true;
        }

        private string Encode(string value)
        {
            // Encodes spaces and other characters for a URL path, not as form values.
            return HttpUtility.UrlPathEncode(value);
        }

        /// <summary>
        /// Releases only the shared oauth object; the Chilkat objects in the HTTPS path are
        /// disposed where they are used. The next plain-path call creates a new one.
        /// </summary>
        public void Dispose()
        {
            if (oauth != null)
            {
                oauth.Dispose();
                oauth = null;
            }
        }
    }
}
