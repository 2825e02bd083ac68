/*
 * Runs the desktop side of a browser login through a loopback redirect. It starts an HttpListener
 * on the redirect prefix, opens the authorize URL in the default browser, and waits up to three
 * minutes for the first callback request. From that request it reads the code and state query
 * parameters, answers the browser with a static completion page, stops the listener, and checks
 * that a code arrived and that the state matches. Failures of the listener, the browser launch and
 * the callback come back as an ApiCallResult instead of an exception; on success only the code is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ObdaVex.Cloud.Auth
{
    public static class LoopbackCodeReceiver
    {
        /// <summary>
        /// expectedState must be the state value placed in authorizeUrl. redirectPrefix must be a
        /// valid HttpListener prefix ending in '/', otherwise Add throws and the first failure
        /// result is returned.
        /// </summary>
        public static async Task<ApiCallResult<string>> ReceiveCodeAsync(
            string authorizeUrl,
            string redirectPrefix,
            string expectedState,
            CancellationToken ct)
        {

            // The using disposes the listener on every return; the explicit Stop calls release the
            // prefix right away, so nothing is accepted after the first callback.
            using (var listener = new HttpListener())
            {

                try
                {
                    listener.Prefixes.Add(redirectPrefix);
                    listener.Start();
                }
                catch (Exception ex)
                {
                    return new ApiCallResult<string>
                    {
                        Success = false,
                        Message = "Unable to start local login callback listener.",
                        ErrorMessage = "Unable to start local login callback listener: " + ex.Message,
                        Exception = ex
                    };
                }

                try
                {
                    // UseShellExecute lets the operating system open the URL in the default
                    // browser; without it Process.Start would try to run the URL as an executable.
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = authorizeUrl,
                        UseShellExecute = true
                    });
                }
                catch (Exception ex)
                {                    
                    listener.Stop();
                    return new ApiCallResult<string>
                    {
                        Success = false,
                        Message = "Failed to open browser.",
                        ErrorMessage = "Failed to open browser: " + ex.Message,
                        Exception = ex
                    };
                }

                // GetContextAsync is started once, so only the first request that reaches the
                // prefix is handled.
                var ctxTask = listener.GetContextAsync();
                // The delay doubles as the cancel signal: canceling ct completes it early, and the
                // IsCancellationRequested check below tells a cancel apart from the three-minute
                // timeout.
                var timeout = Task.Delay(TimeSpan.FromMinutes(3), ct);
                var finished = await Task.WhenAny(ctxTask, timeout).ConfigureAwait(false);

                if (finished != ctxTask)
                {
                    listener.Stop();

                    if (ct.IsCancellationRequested)
                    {
                        return new ApiCallResult<string>
                        {
                            Success = false,
                            Message = "Login canceled.",
                            ErrorMessage = "Login canceled."
                        };
                    }

                    return new ApiCallResult<string>
                    {
                        Success = false,
                        Message = "Timed out waiting for browser login.",
                        ErrorMessage = "Timed out waiting for browser login."
                    };
                }

                HttpListenerContext ctx;
                try
                {
                    // ctxTask has already finished, so this await only surfaces a fault it ended
                    // with.
                    ctx = await ctxTask.ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    listener.Stop();
                    return new ApiCallResult<string>
                    {
                        Success = false,
                        Message = "Login callback failed.",
                        ErrorMessage = "Login callback failed: " + ex.Message,
                        Exception = ex
                    };
                }

                try
                {
                    // Url can be null; an empty query then yields no code and the "No code
                    // returned." result.
                    var query = ParseQuery(ctx.Request.Url != null ? ctx.Request.Url.Query : "");
                    var code = query.TryGetValue("code", out var c) ? c : "";
                    var state = query.TryGetValue("state", out var s) ? s : "";

                    // The page is written and the listener stopped before code and state are
                    // judged, so the browser gets a reply even when the result below is a failure.
                    var html = GetHTML(authorizeUrl);
                    var buf = Encoding.UTF8.GetBytes(html);

                    ctx.Response.ContentType = "text/html";
                    ctx.Response.ContentEncoding = Encoding.UTF8;

                    // The length is the UTF-8 byte count rather than the string length, since
                    // characters such as the curly apostrophe in the hint take three bytes, and it
                    // is set before the first write.
                    ctx.Response.ContentLength64 = buf.Length;
                    await ctx.Response.OutputStream.WriteAsync(buf, 0, buf.Length).ConfigureAwait(false);

                    ctx.Response.OutputStream.Close();
                    listener.Stop();

                    // The code check runs before the state check, so a callback missing both
                    // reports "No code returned."
                    if (string.IsNullOrWhiteSpace(code))
                    {
                        return new ApiCallResult<string>
                        {
                            Success = false,
                            Message = "No code returned.",
                            ErrorMessage = "No code returned."
                        };
                    }
                    // The state must equal the caller's value exactly, case included.
                    if (!string.Equals(state, expectedState, StringComparison.Ordinal))
                    {
                        return new ApiCallResult<string>
                        {
                            Success = false,
                            Message = "State mismatch.",
                            ErrorMessage = "State mismatch."
                        };
                    }

                    return new ApiCallResult<string>
                    {
                        Success = true,
                        Message = "OK",
                        Data = code
                    };
                }
                catch (Exception ex)
                {
                    listener.Stop();
                    return new ApiCallResult<string>
                    {
                        Success = false,
                        Message = "Login callback processing failed.",
                        ErrorMessage = "Login callback processing failed: " + ex.Message,
                        Exception = ex
                    };
                }
            }
        }

        /// <summary>
        /// Keeps only the scheme, host and port of the authorize URL and appends the logo path, so
        /// the logo comes from the login server. A URL that is not absolute falls back to the bare
        /// path.
        /// </summary>
        private static string BuildLogoUrl(string authorizeUrl)
        {
            if (!Uri.TryCreate(authorizeUrl, UriKind.Absolute, out var u))
                return "/images/logo/logo_black.png";

            var baseUrl = u.GetLeftPart(UriPartial.Authority).TrimEnd('/');
            return baseUrl + "/images/logo/logo_black.png";
        }

        /// <summary>
        /// Minimal escaping for the logo URL attribute; '&amp;' is replaced first so the entities
        /// added for the other characters are not escaped a second time.
        /// </summary>
        private static string Html(string s)
        {
            return (s ?? "")
                .Replace("&", "&amp;")
                .Replace("<", "&lt;")
                .Replace(">", "&gt;")
                .Replace("\"", "&quot;");
        }

        /// <summary>
        /// Splits on '&amp;', then on the first '=' only, so a value may itself contain '='; keys
        /// and values are percent-decoded. Keys compare case-insensitively, so "Code" and "code"
        /// share one entry and the later pair wins. A pair without '=' gets an empty value, and
        /// blank keys are dropped.
        /// </summary>
        private static Dictionary<string, string> ParseQuery(string query)
        {
            var dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            if (string.IsNullOrWhiteSpace(query))
                return dict;

            var q = query;
            if (q.StartsWith("?")) q = q.Substring(1);

            foreach (var part in q.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = part.Split(new[] { '=' }, 2);
                var k = Uri.UnescapeDataString(kv[0] ?? "");
                var v = kv.Length > 1 ? Uri.UnescapeDataString(kv[1] ?? "") : "";
                if (!string.IsNullOrWhiteSpace(k))
                    dict[k] = v;
            }

            return dict;
        }

        private static string GetHTML(string authorizeUrl)
        {
            var logoUrl = BuildLogoUrl(authorizeUrl);

            // In this interpolated verbatim string every literal CSS brace is doubled, and the
            // escaped logo URL is the only value inserted.
            return $@"
<!doctype html>
<html lang='en'>
<head>
<meta charset='utf-8' />
<meta name='viewport' content='width=device-width, initial-scale=1' />
<title>Login complete</title>
<style>
  :root{{
    --card:#ffffff;
    --text:#111827;
    --muted:#6b7280;
    --border:#e5e7eb;
    --shadow:0 24px 70px rgba(0,0,0,0.22);
    --btn:#111827;
    --btnHover:#000000;
    --success:#16a34a;
  }}
  *{{ box-sizing:border-box; }}
  html,body{{ height:100%; }}
  body{{
    margin:0;
    font-family: ui-sans-serif, system-ui, -apple-system, Segoe UI, Roboto, Helvetica, Arial;
    color:var(--text);
    background:
      radial-gradient(900px 420px at 45% 5%, rgba(255,255,255,0.22), transparent 60%),
      radial-gradient(600px 340px at 70% 40%, rgba(255,255,255,0.12), transparent 60%),
      linear-gradient(135deg, #0b0b0b 0%, #141414 55%, #0b0b0b 100%);
    display:grid;
    place-items:center;
    padding:28px 16px;
  }}
  .frame{{
    width:100%;
    max-width:520px;
  }}
  .card{{
    width:100%;
    background:var(--card);
    border-radius:6px;
    box-shadow:var(--shadow);
    overflow:hidden;
  }}
  .top{{
    padding:18px 24px;
    border-bottom:1px solid var(--border);
    display:flex;
    align-items:center;
    gap:10px;
  }}
  .logo img{{
    height:22px;
    width:auto;
    display:block;
  }}
  .content{{
    padding:22px 24px 24px 24px;
  }}
  h1{{
    margin:0 0 10px 0;
    font-size:24px;
    font-weight:750;
    letter-spacing:-0.02em;
  }}
  p{{
    margin:0 0 16px 0;
    font-size:14px;
    color:var(--muted);
    line-height:1.45;
  }}
  .status{{
    display:flex;
    align-items:center;
    gap:10px;
    padding:12px 12px;
    border:1px solid var(--border);
    border-radius:6px;
    background:#ffffff;
    margin-bottom:16px;
  }}
  .dot{{
    width:10px;
    height:10px;
    border-radius:50%;
    background:var(--success);
    box-shadow:0 0 0 4px rgba(22,163,74,0.14);
  }}
  .statusText{{
    font-size:13px;
    color:var(--text);
    font-weight:650;
  }}
  .btn{{
    width:100%;
    height:46px;
    border:0;
    border-radius:4px;
    background:var(--btn);
    color:#fff;
    font-size:14px;
    font-weight:700;
    cursor:pointer;
    transition:background 120ms ease;
  }}
  .btn:hover{{
    background:var(--btnHover);
  }}
  .hint{{
    margin-top:10px;
    font-size:12px;
    color:var(--muted);
  }}
</style>
</head>
<body>
  <div class='frame'>
    <div class='card'>
      <div class='top'>
        <div class='logo'>
          <img src='{Html(logoUrl)}' alt='Logo' />
        </div>
      </div>

      <div class='content'>
        <h1>Login complete</h1>
        <p>You can now return to the Desktop app. This tab can be closed safely.</p>

        <div class='status'>
          <span class='dot'></span>
          <div class='statusText'>Authentication successful</div>
        </div>

      
<div class='hint' id='closeHint'>If the tab doesn’t close automatically, you can close it manually.</div>

      </div>
    </div>
  </div>

  

</body>
</html>";
        }
    }
}
