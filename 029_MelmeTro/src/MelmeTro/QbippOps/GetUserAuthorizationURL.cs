/*
 * Starts the QuickBooks OAuth 1.0 flow by asking OAuthBase for a user authorization URL and
 * emitting it, together with the request token and its secret, as one output item. The
 * QuickBooksOAuthContext built from the inputs carries the client id, client secret, Intuit
 * endpoints and callbackurl into that call, and the token values are read from the same context
 * object once it returns. The token and secret_key outputs are the values that Web mode of Auth
 * requires.
 */
using MelmeTro;
using rqo40A;
using System.Security.Cryptography;
using MelmeTro.oputils.oauth;

namespace MelmeTro.QbippOps {
	public class GetUserAuthorizationURL:RSBOperation 	{
		public string Info() {
					TextBuffer sb = new TextBuffer();
					sb.Append("<rsb:info desc='Generate user authorization url. Only available for OAUTH v1.0.'>");
					sb.Append(JN.a);
					sb.Append(JN.o);
					sb.Append(JN.v);
					sb.Append(JN.w);
					sb.Append("<input name='callbackurl' desc='For OAuth 1.0a compliance, The value you specify here will be used as the URL a user is redirected to should they approve your application's access to their account.' />");
					sb.Append("<input name='oauth_client_id' desc='The consumer key for your twitter app.'/>");
					sb.Append("<input name='oauth_client_secret' desc='The consumer secret key for your twitter app.'/>");
					sb.Append("<output name='url' desc='The URL used to be user authorization.'/>");
					sb.Append("<output name='token' desc='The request token.'/>");
					sb.Append("<output name='secret_key' desc='The request token secret.'/>");
					sb.Append("</rsb:info>");
					string r = sb.GetText();
					return r;
		}

		public void Exec(RSBContext ctx) {
			QuickBooksOAuthContext OAuthContext = new QuickBooksOAuthContext(ctx);

			string authorizationURL = OAuthBase.GetUserAuthorizationURL(OAuthContext, ctx, true);

			if(EngineHelpers.IsEmpty(ctx.GetInput("oauth_client_id")) || EngineHelpers.IsEmpty(ctx.GetInput("oauth_client_secret"))) throw new EngineException("An OAuth Client ID and OAuth Client Secret must be specified.");

			ctx.SetOutput("url", authorizationURL);
			// The request token and its secret go to "token" and "secret_key", where Auth reads
			// them back.
			ctx.SetOutput("token", OAuthContext.GetToken());
			ctx.SetOutput("secret_key", OAuthContext.GetTokenSecret());

			// A single item is pushed holding url, token and secret_key.
			ctx.PushItem();
		}

	}
}
