// Stand-in for the ObdaVex Cloud licence server, which these machines lack: answers the licensing API on a local HttpListener, checks the sign-in's PKCE pair, and refuses every licence; it issues no token, lease or signing key.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ObdaVexLicenseServer
{
    public sealed class LicenseServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Action<string> _log;

        /// <summary>
        /// Authorization codes handed out by /auth/authorize, each with the PKCE challenge and the
        /// redirect URI it was issued for; a code is used at most once.
        /// </summary>
        private readonly ConcurrentDictionary<string, Tuple<string, string>> _codes =
            new ConcurrentDictionary<string, Tuple<string, string>>();

        public LicenseServer(Action<string> log)
        {
            _log = log ?? (_ => { });
        }

        public void Start(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            Task.Run(AcceptLoopAsync);
        }

        public void Dispose()
        {
            if (_listener.IsListening)
                _listener.Stop();
            _listener.Close();
        }

        private async Task AcceptLoopAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }

                try
                {
                    Handle(ctx);
                }
                catch (Exception ex)
                {
                    _log("Request failed: " + ex.Message);
                    TryAnswer(ctx, 500, false, "server_error", "The licence server stand-in failed: " + ex.Message);
                }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            var method = ctx.Request.HttpMethod;
            var path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            _log(method + " " + path);

            switch (method + " " + path)
            {
                case "GET /health":
                    Answer(ctx, 200, true, "ok", "Licence server stand-in is up.");
                    return;

                case "GET /auth/authorize":
                    Authorize(ctx);
                    return;

                case "POST /auth/token":
                    ExchangeCode(ctx);
                    return;

                case "POST /auth/refresh":
                    Answer(ctx, 401, false, "invalid_grant", "The refresh token is not recognised. Please sign in again.");
                    return;

                case "POST /licensing/lease":
                    Answer(ctx, 403, false, "no_license", "No ObdaVex Cloud licence is available for this device.");
                    return;

                case "GET /licensing/jwks":
                    // The stand-in signs nothing, so its key set is empty.
                    Write(ctx, 200, "{\"keys\":[]}", "application/json");
                    return;

                case "POST /licensing/heartbeat":
                    Answer(ctx, 404, false, "no_session", "No active session.");
                    return;

                case "POST /licensing/session/end":
                    Answer(ctx, 200, true, "ok", "No session to end.");
                    return;

                default:
                    Answer(ctx, 404, false, "not_found", "Unknown address: " + method + " " + path);
                    return;
            }
        }

        /// <summary>
        /// Plays the browser sign-in page: a request that names a loopback redirect, a state and
        /// an S256 challenge is sent back to the redirect with a fresh one-time code.
        /// </summary>
        private void Authorize(HttpListenerContext ctx)
        {
            var q = ctx.Request.QueryString;
            var redirectUri = q["redirect_uri"];
            var state = q["state"];
            var challenge = q["code_challenge"];

            Uri redirect;
            if (q["response_type"] != "code"
                || q["code_challenge_method"] != "S256"
                || string.IsNullOrWhiteSpace(q["client_id"])
                || string.IsNullOrWhiteSpace(state)
                || string.IsNullOrWhiteSpace(challenge)
                || !Uri.TryCreate(redirectUri, UriKind.Absolute, out redirect)
                || !redirect.IsLoopback)
            {
                Write(ctx, 400, "Bad sign-in request.", "text/plain");
                return;
            }

            var bytes = new byte[32];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            var code = Base64Url(bytes);
            _codes[code] = Tuple.Create(challenge, redirectUri);

            ctx.Response.StatusCode = 302;
            ctx.Response.AddHeader("Location", redirectUri + "?code=" + Uri.EscapeDataString(code) + "&state=" + Uri.EscapeDataString(state));
            ctx.Response.Close();
        }

        /// <summary>
        /// A code that was issued here, for the same redirect and with a verifier that hashes to
        /// its challenge, reaches the licence decision, which is always a refusal.
        /// </summary>
        private void ExchangeCode(HttpListenerContext ctx)
        {
            var body = ReadJson(ctx);
            var code = (string)body["code"] ?? "";
            var redirectUri = (string)body["redirectUri"] ?? "";
            var verifier = (string)body["codeVerifier"] ?? "";

            Tuple<string, string> issued;
            if (!_codes.TryRemove(code, out issued)
                || issued.Item2 != redirectUri
                || issued.Item1 != S256(verifier))
            {
                Answer(ctx, 400, false, "invalid_grant", "The authorization code or its PKCE verifier is not valid.");
                return;
            }

            Answer(ctx, 403, false, "no_license", "Sign-in refused: no ObdaVex Cloud licence is available for this account.");
        }

        private static JObject ReadJson(HttpListenerContext ctx)
        {
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                var text = reader.ReadToEnd();
                return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
            }
        }

        private static string S256(string verifier)
        {
            using (var sha = SHA256.Create())
                return Base64Url(sha.ComputeHash(Encoding.ASCII.GetBytes(verifier)));
        }

        private static string Base64Url(byte[] data)
        {
            return Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        /// <summary>
        /// Every API answer is the client's envelope: success, code, message and a correlation id,
        /// which is also sent as the X-Correlation-Id header.
        /// </summary>
        private void Answer(HttpListenerContext ctx, int status, bool success, string code, string message)
        {
            var cid = Guid.NewGuid().ToString("N");
            ctx.Response.AddHeader("X-Correlation-Id", cid);
            var json = JsonConvert.SerializeObject(new { success, code, message, cid, data = (object)null });
            _log("  -> " + status + " " + code + ": " + message);
            Write(ctx, status, json, "application/json");
        }

        private void TryAnswer(HttpListenerContext ctx, int status, bool success, string code, string message)
        {
            try
            {
                Answer(ctx, status, success, code, message);
            }
            catch (Exception)
            {
            }
        }

        private static void Write(HttpListenerContext ctx, int status, string text, string contentType)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType + "; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
