// Stand-in for an OAuth 1/2 sign-in server, which is not rebuilt: answers on a local HttpListener and refuses every
// sign-in. An authorization request is sent back to its redirect_uri (oauth_callback for OAuth 1) with
// error=access_denied and its state; a token request gets 400 {"error":"invalid_grant"}.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace OAuthServer
{
    public sealed class SignInServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Action<string> log;

        public SignInServer(Action<string> log)
        {
            this.log = log ?? (_ => { });
        }

        /// <summary>The requests answered, as "METHOD path?query", in order.</summary>
        public List<string> Requests { get; } = new List<string>();

        public void Start(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(AcceptLoopAsync);
        }

        public void Dispose()
        {
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
        }

        private async Task AcceptLoopAsync()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string line = request.HttpMethod + " " + request.Url.PathAndQuery;
            lock (Requests)
                Requests.Add(line);
            log(line);
            string redirect = request.QueryString["redirect_uri"] ?? request.QueryString["oauth_callback"];
            HttpListenerResponse response = context.Response;
            if (request.HttpMethod == "GET" && !string.IsNullOrEmpty(redirect))
            {
                string state = request.QueryString["state"];
                response.StatusCode = 302;
                response.RedirectLocation = redirect + (redirect.Contains("?") ? "&" : "?") + "error=access_denied"
                    + (string.IsNullOrEmpty(state) ? "" : "&state=" + HttpUtility.UrlEncode(state));
                response.Close();
                return;
            }
            byte[] body = Encoding.UTF8.GetBytes("{\"error\":\"invalid_grant\",\"error_description\":\"sign-in refused (stand-in)\"}");
            response.StatusCode = 400;
            response.ContentType = "application/json";
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }
}
