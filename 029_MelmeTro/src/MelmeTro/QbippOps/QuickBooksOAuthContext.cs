/*
 * Supplies the QuickBooks OAuth 1.0 settings and the signed HTTP request path used by the QbippOps
 * operations. The constructor loads the client credentials and the Intuit request-token, authorize
 * and access-token endpoints, and outside APP mode also the token, secret and verifier. Request
 * attaches this object as the connection's event sink, builds the parameter string, adds an
 * Authorization header from OAuthBase and returns the reply as UTF-8 text. Among the event
 * handlers only FireSSLServerAuthentication acts; the rest have empty bodies.
 */
using System.Collections;
using MelmeTro;
using MelmeTro.oputils.oauth;
using System;
using rqo40A;
using nsoftware.IPWorksSSL;

namespace MelmeTro.QbippOps
{
	public class QuickBooksOAuthContext : OAuthContext, IEHTTPSEvents {
		/// <summary>
		/// Kept so that the SSL handler and LogData can read inputs after construction.
		/// </summary>
		internal RSBContext x;

		internal QuickBooksOAuthContext(RSBContext x) {
			this.x = x;

			SetClientId(x.GetInput("oauth_client_id"));
			SetClientSecret(x.GetInput("oauth_client_secret"));					

			SetAccessTokenURL("https://oauth.intuit.com/oauth/v1/get_access_token");
			
			// An explicit auth_url takes precedence; otherwise the Intuit Connect/Begin address is
			// used.
			if(!EngineHelpers.IsEmpty(x.GetInput("auth_url"))) {
				SetAuthorizeURL(x.GetInput("auth_url"));
			} else {
				SetAuthorizeURL("https://appcenter.intuit.com/Connect/Begin");
			}

			SetRequestTokenURL("https://oauth.intuit.com/oauth/v1/get_request_token");
			SetCallbackURL(x.GetInput("callbackurl"));

			string authmode = EngineHelpers.OrDefault(x.GetInput("authmode"), "Web").ToUpper();
			// In APP mode the token, secret_key and verifier inputs are ignored.
			if(!authmode.Equals("APP")) {
				SetToken(x.GetInput("token"));
				SetTokenSecret(x.GetInput("secret_key"));
				SetVerifier(x.GetInput("verifier"));
			}
		}

		public string Request(EHTTPS https, string method, string url, ValueTable parameters, string QBMethod, string postData) {
			https.x(this);
			string requestData = "";

            if (parameters != null && parameters.x() > 0)
            {

				TextBuffer parameterBuf = new TextBuffer();
				// Each entry is appended as key=value followed by an ampersand, and values are not
				// encoded here.
				foreach (DictionaryEntry parameter in parameters) {
					parameterBuf.Append(parameter.Key.ToString() + "=");
					parameterBuf.Append(parameter.Value.ToString());
					parameterBuf.Append("&");
				}
				requestData = StringPieces.N(parameterBuf, 0, parameterBuf.x()-1);
            }
			
			method = method.ToUpper();
			string data = "";
			if(method.Equals("GET")) {
				// The query string is appended before GetAuthorizationString receives the URL, so
				// the URL passed for signing already includes it.
				url += (requestData.Length > 0 ? "?" + requestData : ""); 
			} else if(method.Equals("POST")) {
				// For POST, postData goes to https.Nx and the parameter string is not used.
				https.Nx(postData);
			}

			https.U(2);
			https.NB("Authorization=\"" + OAuthBase.GetAuthorizationString(this, method, url) + "\"");

			if(method.Equals("GET")) https.NJ(url);
			else if(method.Equals("POST")) https.Nq(url);

			// Only a status text containing 200 yields a body; any other status returns an empty
			// string, and a decoding failure writes the stack trace to the console and also
			// returns an empty string.
			if(https.i().IndexOf("200") >= 0) {
				try {
					Byte[] data2 = https.J();
					data = System.Text.Encoding.UTF8.GetString(data2);
				} catch(System.Exception e) {
					System.Console.Write(e.StackTrace);
				}
			} 

			return data;
		}

		public void FireConnected (int arg0, string arg1){}
		public void FireConnectionStatus(string arg0, int arg1, string arg2){}
		public void FireDisconnected(int arg0, string arg1){}
		public void FireEndTransfer(int arg0){}
		public void FireError(int arg0, string arg1){}
		public void FireHeader(string arg0, string arg1){}
		public void FireRedirect(string arg0, bool[] arg1){}
		public void FireSSLServerAuthentication(byte[] arg0, string arg1, string arg2, string arg3, bool[] accept){
			try {
				// The server certificate is accepted here only when sslcert is exactly *;
				// otherwise accept is left unchanged.
				if(!EngineHelpers.IsEmpty(x.GetInput("sslcert")) && x.GetInput("sslcert").Equals("*")) accept[0] = true;
			} catch(System.Exception e) {
				// A failure while logging is swallowed too, so errors inside this callback do not
				// propagate.
				try {
					LogData("Error", EngineHelpers.MessageOf(e)); 
				} catch(System.Exception) {}
			}
		}		
		public void FireSSLStatus(string arg0){}
		public void FireSetCookie(string arg0, string arg1, string arg2, string arg3, string arg4, bool arg5){}
		public void FireStartTransfer(int arg0){}
		public void FireStatus(string arg0, int arg1, string arg2){}
		public void FireTransfer(int arg0, long arg1, int arg2, byte[] arg3){}

		public void LogData(string extradata, string data) {
			// Nothing is written unless the logfile input is set.
			if(!EngineHelpers.IsEmpty(x.GetInput("logfile"))) {
				LogData(x, data, x.GetInput("logfile"));
				EngineHelpers.x(x, extradata, x.GetInput("logfile"));
			}
		}
		/// <summary>
		/// Each entry is a line holding a timestamp, the verbosity (2 when unset) and the bracketed
		/// message.
		/// </summary>
		public void LogData(RSBContext ctx, string logstring, string logfile) {
			if(!EngineHelpers.IsEmpty(logfile)) {
				String verbosity = ctx.GetInput("verbosity");
				if(EngineHelpers.IsEmpty(verbosity)) {
					verbosity = "2";
				}
				string time = EngineHelpers.Nr(EngineHelpers.x(), EngineHelpers.dcl);
				EngineHelpers.x(ctx, "\r\n" + time + "\t" + verbosity + "\t[" + logstring + "]\r\n", logfile);
			}
		}
	} 
}
