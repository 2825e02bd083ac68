/*
 * Runs an OAuth 1.0 three-legged authorization with Chilkat. It first fetches a request token,
 * then shows the authorize page in an AuthForm while a local socket waits for the browser's
 * redirect to the localhost callback. It reads oauth_token and oauth_verifier from that redirect
 * and exchanges them for an access token. The access-token response is kept in ResponseParameters,
 * which GetResponseParameter can read only after Authorize has succeeded.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Web;
using QuabeRa.Api.Forms;

using Chilkat;

namespace QuabeRa.Api.Services {
	public class Auth1Service : IDisposable {

		private AuthParams authParams;

		public string AccessToken { get; private set; }
		public string AccessTokenSecret { get; set; }
		private string ConsumerKey { get { return authParams.ClientId; } }
		private string ConsumerSecret { get { return authParams.ClientSecret; } }
		private string RequestTokenUrl { get { return authParams.RequestTokenUrl; } }
		private string AuthorizeUrl { get { return authParams.AuthorizeUrl; } }
		private string AccessTokenUrl { get { return authParams.AccessTokenUrl; } }
		private int CallbackLocalPort { get { return authParams.ListenPort; } }
		private string CallbackUrl { get { return string.Format("http://localhost:{0}", CallbackLocalPort); } }
		private bool UseHttp { get { return authParams.UseHttps; } }
        private string RequestToken = "";
        private string RequestTokenSecret = "";

        private Chilkat.Hashtable ResponseParameters { get; set; }


        public Auth1Service(AuthParams parameters) {
			authParams = parameters;
		}

		public virtual bool Authorize() {
			// The five required settings are checked in order, and the first one missing throws
			// before any network traffic starts.
			if(string.IsNullOrEmpty(ConsumerKey)) {
				throw new Exception("Consumer Key was missing for authorization.");
			}
			if(string.IsNullOrEmpty(ConsumerSecret)) {
				throw new Exception("Consumer Secret was missing for authorization.");
			}
			if(string.IsNullOrEmpty(RequestTokenUrl)) {
				throw new Exception("Request Token Url was missing for authorization.");
			}
			if(string.IsNullOrEmpty(AuthorizeUrl)) {
				throw new Exception("Authorize Url was missing for authorization.");
			}
			if(string.IsNullOrEmpty(AccessTokenUrl)) {
				throw new Exception("Access Token Url was missing for authorization.");
			}

            Chilkat.Http http = new Chilkat.Http();
            http.OAuth1 = true;
            http.OAuthConsumerKey = ConsumerKey;
            http.OAuthConsumerSecret = ConsumerSecret;
            http.OAuthCallback = CallbackUrl;

            {
                Chilkat.HttpRequest req = new Chilkat.HttpRequest();
                // First leg: an empty, OAuth-signed POST that returns a request token as a
                // form-encoded body. A transport failure and a status of 400 or above throw
                // separately.
                Chilkat.HttpResponse resp = http.PostUrlEncoded(RequestTokenUrl, req);
                if (!((http.LastMethodSuccess == true))) {
                    throw new Exception(http.LastErrorText);
                }

                if (resp.StatusCode >= 400) {
                    throw new Exception("Error response status code = " + System.Convert.ToString(resp.StatusCode));
                }
                Chilkat.Hashtable tokenInfo = new Chilkat.Hashtable();
                // The body arrives as a query string such as oauth_token=a&oauth_token_secret=b,
                // and AddQueryParams splits it into key/value pairs.
                tokenInfo.AddQueryParams(resp.BodyStr);
                string oauthToken = tokenInfo.LookupStr("oauth_token");
                string oauthTokenSecret = tokenInfo.LookupStr("oauth_token_secret");

                //  The following call for the access token
                //  will require the token secret.
                http.OAuthTokenSecret = oauthTokenSecret;

                Console.WriteLine("oauth_token = " + oauthToken);

                Chilkat.StringBuilder sbAccessUrl = new Chilkat.StringBuilder();
                sbAccessUrl.Append(AuthorizeUrl);
                sbAccessUrl.Append("?oauth_token=");
                sbAccessUrl.Append(oauthToken);
                // The user opens this page to approve access; the token is appended as is after
                // ?oauth_token=.
                string accessUrl = sbAccessUrl.GetAsString();

                Chilkat.Socket listenSock = new Chilkat.Socket();
                int backlog = 5;

                // The listener is bound before the form is shown, so the browser's redirect to the
                // callback has a port to connect to; a port already in use throws here.
                System.Boolean success = listenSock.BindAndListen(CallbackLocalPort, backlog);
                if (!(success == true)) {
                    throw new Exception(listenSock.LastErrorText);
                }

                //  Wait 60 seconds for a connection...
                int maxWaitMs = 60000;

                //  This is the task that waits for a connection...
                Chilkat.Task taskAcceptConn = listenSock.AcceptNextConnectionAsync(maxWaitMs);

                //  Start the task.
                taskAcceptConn.Run();

                AuthForm displayForm = new AuthForm();
                displayForm.Initialize(accessUrl);
                displayForm.ShowDialog();


                //  Wait for a connection.
                success = taskAcceptConn.Wait(maxWaitMs);
                // Any of three failures closes the listener and throws: a Wait timeout, a status
                // other than 7, or a failed task result. Only the timeout reports the task's
                // LastErrorText; the other two report ResultErrorText.
                if ((success == false) || (taskAcceptConn.StatusInt != 7) || (taskAcceptConn.TaskSuccess == false)) {
                    listenSock.Close(10);
                    if (success == false) {
                        throw new Exception(taskAcceptConn.LastErrorText);
                    } else {
                        Console.WriteLine(taskAcceptConn.Status);
                        throw new Exception(taskAcceptConn.ResultErrorText);
                    }
                }

                // Only the one accepted connection is needed, so the listening socket and the form
                // are closed once it has arrived.
                listenSock.Close(10);
                displayForm.Close();

                //  Get the new socket and wrap in a Socket object so 
                //  we can directly receive the HTTP request.
                //  This socket returned from AcceptNextConnection is a
                //  completely new socket that was just accepted.
                Chilkat.Socket epConnSock = new Chilkat.Socket();
                epConnSock.LoadTaskResult(taskAcceptConn);

                //  This reads the start-line of the request:
                string startLine = epConnSock.ReceiveUntilMatch("\r\n");
                //  Check for timeout or closed connection
                if (epConnSock.LastMethodSuccess != true) {
                    throw new Exception(epConnSock.LastErrorText);
                }

                //  read the header
                epConnSock.ReceiveUntilMatch("\r\n\r\n");
                //  Check for timeout or closed connection
                if (epConnSock.LastMethodSuccess != true) {
                    throw new Exception(epConnSock.LastErrorText);
                }

                Chilkat.StringBuilder sbResponseBody = new Chilkat.StringBuilder();
                // The body is ASCII, so its character count used for Content-Length below equals
                // its byte count.
                sbResponseBody.Append("<html><body><p>Authorization recieved!</b></body</html>");

                Chilkat.StringBuilder sbResponse = new Chilkat.StringBuilder();
                sbResponse.Append("HTTP/1.1 200 OK\r\n");
                sbResponse.Append("Content-Length: ");
                sbResponse.AppendInt(sbResponseBody.Length);
                sbResponse.Append("\r\n");
                sbResponse.Append("Content-Type: text/html\r\n");
                sbResponse.Append("\r\n");
                sbResponse.AppendSb(sbResponseBody);

                epConnSock.SendString(sbResponse.GetAsString());

                //  Close the connection to the browser.
                //  Allow up to 50 seconds to send any buffered outgoing data.
                epConnSock.Close(50);

                //  Keep only the query string of the start-line.
                Chilkat.StringBuilder sbStartLine = new Chilkat.StringBuilder();
                // For example, GET /?oauth_token=a&oauth_verifier=v HTTP/1.1 becomes
                // oauth_token=a&oauth_verifier=v. A request to another path or protocol version
                // keeps extra text and is not reduced this way.
                sbStartLine.Append(startLine);
                sbStartLine.Replace("GET /?", "");
                sbStartLine.Replace(" HTTP/1.1", "");
                sbStartLine.Trim();
                Console.WriteLine("startline: " + sbStartLine.GetAsString());

                // The table is reused, so the token from the redirect replaces the request-token
                // values parsed earlier.
                tokenInfo.Clear();
                tokenInfo.AddQueryParams(sbStartLine.GetAsString());
                oauthToken = tokenInfo.LookupStr("oauth_token");
                string oauthVerifier = tokenInfo.LookupStr("oauth_verifier");

                http.OAuthToken = oauthToken;
                http.OAuthVerifier = oauthVerifier;
                // Last leg: the same empty request, now signed with the token, the verifier and
                // the token secret set earlier. Only status 200 counts as success here.
                resp = http.PostUrlEncoded(AccessTokenUrl, req);
                if (!((http.LastMethodSuccess == true))) {
                    throw new Exception(http.LastErrorText);
                }
                if (resp.StatusCode != 200) {
                    throw new Exception(resp.LastErrorText);
                }

                ResponseParameters = new Chilkat.Hashtable();
                // Under the OAuth 1.0 standard, this body carries the access token and its secret
                // as oauth_token and oauth_token_secret.
                ResponseParameters.AddQueryParams(resp.BodyStr);

                Console.WriteLine("Success.");
                return true;
            }
		}

        public string GetResponseParameter(string parameterName) {
            // ResponseParameters is null until Authorize has succeeded, so calling this earlier
            // throws.
            return ResponseParameters.LookupStr(parameterName);
        }

        /// <summary>
        /// Nothing is held between calls; the Http, socket and form objects are all locals of
        /// Authorize.
        /// </summary>
        public void Dispose() {
		}

	}
}
