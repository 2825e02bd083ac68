/*
 * Completes the QuickBooks OAuth 1.0 authorization and emits the resulting access token as one
 * output item. Exec requires the client id and secret, then picks one of two flows: APP mode sets
 * a local callback URL and calls OAuthBase.GetAuth with mode 1, while any other authmode, Web by
 * default, requires the request token and its secret and uses mode 0. After GetAuth returns, the
 * token outputs are read from the same context object that was passed to it.
 */
using System;
using MelmeTro;
using rqo40A;
using System.Security.Cryptography;
using MelmeTro.oputils.oauth;

namespace MelmeTro.QbippOps {
	public class Auth:RSBOperation 	{
		public string Info() {
					TextBuffer sb = new TextBuffer();
					sb.Append("<rsb:info desc='Authenticate to QuickBooks Intuit Partner Platform services. Gets the OAuth Token given a the oauth client id and oauth client secret.'>");
					sb.Append("<input name='auth_url' desc='The authorization url. for the service.' default='https://appcenter.intuit.com/Connect/Begin'/>");					
					sb.Append("<input name='verifier' desc='The verifier code. Only available for OAUTH v1.0.'/>");
					sb.Append("<input name='token' desc='The request token. Only available for OAUTH v1.0.'/>");
					sb.Append("<input name='secret_key' desc='The request token secret. Only available for OAUTH v1.0.'/>");
					sb.Append("<input name='oauth_client_id' desc='The consumer key for your Intuit Partner Platform app.'/>");
					sb.Append("<input name='oauth_client_secret' desc='The consumer secret key for your Intuit Partner Platform app.'/>");
					sb.Append("<input name='authmode' desc='The mode to get auth request. If you choose the App mode, you do not need specify the verifier, token, secret_key both. It will launch your browser and auth your account. Only available for OAUTH v1.0.' values='App,Web' def='Web'/>");
					sb.Append(JN.a);
					sb.Append(JN.o);
					sb.Append(JN.v);
					sb.Append(JN.w);
					sb.Append("</rsb:info>");
					string r = sb.GetText();
					return r;
		}

		public void Exec(RSBContext ctx) {
			if(EngineHelpers.N()) EngineHelpers.NJ(ctx, (string[])null); 

			QuickBooksOAuthContext OAuthContext = new QuickBooksOAuthContext(ctx);

			// A missing client id or secret stops the operation before any OAuth call is made.
			if(EngineHelpers.IsEmpty(ctx.GetInput("oauth_client_id")) || EngineHelpers.IsEmpty(ctx.GetInput("oauth_client_secret"))) throw new EngineException("A OAuth Client ID and OAuth Client Secret must be specified.");

			// authmode is upper-cased, so app, App and APP all select the browser flow; an empty
			// value means Web.
			string authmode = EngineHelpers.OrDefault(ctx.GetInput("authmode"), "Web").ToUpper();

			OAuthContext.SetSuccessMsg("QuickBooks Authorization Successful!");
			OAuthContext.SetFailedMsg("QuickBooks Authorization Failed!");

			if(authmode.Equals("APP")) {
				OAuthContext.SetCallbackURL("http://127.0.0.1/");
				OAuthBase.GetAuth(OAuthContext, ctx, true, 1);
			} else {
				// Web mode needs the request token and its secret, which the context constructor
				// has already loaded from the token and secret_key inputs.
				if(EngineHelpers.IsEmpty(ctx.GetInput("token")) || EngineHelpers.IsEmpty(ctx.GetInput("secret_key"))) throw new EngineException("A token/token_secret must be specified.");
				OAuthBase.GetAuth(OAuthContext, ctx, true, 0);
			}

			// The reported lifetime is a fixed constant, not a value taken from the token
			// response.
			long expiresIn = 15552000;

			ctx.SetOutput("expiresin", expiresIn + "");
			ctx.SetOutput("oauthaccesstoken", OAuthContext.GetToken());
			ctx.SetOutput("oauthaccesstokensecret", OAuthContext.GetTokenSecret());
			// The refresh token output repeats the value returned by GetToken, the same one
			// written to oauthaccesstoken.
			ctx.SetOutput("oauthrefreshtoken", OAuthContext.GetToken());
			ctx.PushItem();
			
		}

	}
}
