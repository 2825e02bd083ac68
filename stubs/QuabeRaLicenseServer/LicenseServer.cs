// Stand-in for the QuabeRa licensing server, which these machines lack: answers on a local HttpListener and refuses every
// licence: an e-mail registration or update gets version "none" (JSON, or plain text for the Xtreme programs' …/<product>.php/
// register|update), a serial check gets "0"; the connectivity probe is answered.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace QuabeRaLicenseServer
{
    public sealed class LicenseServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Action<string> log;

        public LicenseServer(Action<string> log)
        {
            this.log = log ?? (_ => { });
        }

        /// <summary>The paths asked for, in order.</summary>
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
            string path = context.Request.Url.AbsolutePath;
            lock (Requests)
                Requests.Add(path);
            log(context.Request.HttpMethod + " " + path);
            string[] parts = path.Trim('/').Split('/');
            string body;
            string type = "text/plain";
            if (parts.Length >= 3 && parts[parts.Length - 2].EndsWith(".php") && (parts[parts.Length - 1] == "register" || parts[parts.Length - 1] == "update"))
            {
                // The Xtreme programs' registration and update check (…/<product>.php/register|update?email=): plain text,
                // "none" for every address.
                body = "none";
            }
            else if (parts.Length == 2 && (parts[0] == "register" || parts[0] == "update"))
            {
                // The registration answer: no version for this address, not refunded.
                body = "{\"version\":\"none\",\"refunded\":false}";
                type = "application/json";
            }
            else if (parts.Length == 3 && parts[0] == "license")
            {
                // A serial is confirmed by the body "1" only.
                body = "0";
            }
            else if (path == "/")
            {
                body = "QuabeRa licensing (stand-in)";
            }
            else
            {
                context.Response.StatusCode = 404;
                body = "";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.ContentType = type;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
