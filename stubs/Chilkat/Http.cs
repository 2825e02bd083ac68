// Stand-in for Chilkat, which no registry serves: an HTTP client, handing each request to the framework's
// HttpWebRequest: login (basic sent at once, otherwise the scheme the server asks for), an HTTP proxy, redirects,
// cookies kept in memory, the client's own IP address, a browser's User-Agent. SOCKS proxies and OAuth1 signing (a
// sign-in service's part) are not done: such a request fails with LastErrorText. Reached behind the licence check
// (see Global), where it does its real work.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Chilkat
{
    public class Http : IDisposable
    {
        private CookieContainer cookies = new CookieContainer();

        public void Dispose()
        {
        }

        /// <summary>Sends Login and Password as basic authentication with the first request.</summary>
        public bool BasicAuth { get; set; }

        public void ClearInMemoryCookies()
        {
            cookies = new CookieContainer();
        }

        public string ClientIpAddress { get; set; }

        /// <summary>"memory", or a folder; the stand-in keeps cookies in memory either way.</summary>
        public string CookieDir { get; set; }

        public bool Download(string url, string localPath)
        {
            HttpResponse response = Send("GET", url, null, null, null);
            if (response == null || !Succeeded(response))
            {
                return Failed(response);
            }
            if (!response.SaveBodyBinary(localPath))
            {
                LastErrorText = response.LastErrorText;
                LastMethodSuccess = false;
            }
            return LastMethodSuccess;
        }

        public bool FollowRedirects { get; set; } = true;

        public HttpResponse GetHead(string url)
        {
            return Send("HEAD", url, null, null, null);
        }

        public bool KeepResponseBody { get; set; }

        public string LastErrorText { get; private set; } = string.Empty;

        public bool LastMethodSuccess { get; private set; }

        public int LastStatus { get; private set; }

        public string Login { get; set; }

        public string LoginDomain { get; set; }

        public bool MimicFireFox { get; set; }

        public bool MimicIE { get; set; }

        public bool NegotiateAuth { get; set; }

        public bool NtlmAuth { get; set; }

        public string Password { get; set; }

        public bool OAuth1 { get; set; }

        public string OAuthCallback { get; set; }

        public string OAuthConsumerKey { get; set; }

        public string OAuthConsumerSecret { get; set; }

        public string OAuthToken { get; set; }

        public string OAuthTokenSecret { get; set; }

        public string OAuthVerifier { get; set; }

        public HttpResponse PostJson2(string url, string contentType, string jsonText)
        {
            return Send("POST", url, null, contentType, Encoding.UTF8.GetBytes(jsonText ?? string.Empty));
        }

        public Task PostJson2Async(string url, string contentType, string jsonText)
        {
            return new Task(() => PostJson2(url, contentType, jsonText) != null, () => LastErrorText);
        }

        /// <summary>Posts the request's parameters as a form body, with its header fields.</summary>
        public HttpResponse PostUrlEncoded(string url, HttpRequest req)
        {
            return Send("POST", url, req, FormType(req), Encoding.UTF8.GetBytes(req.EncodedParams()));
        }

        public Task PostUrlEncodedAsync(string url, HttpRequest req)
        {
            return new Task(() => PostUrlEncoded(url, req) != null, () => LastErrorText);
        }

        public string ProxyDomain { get; set; }

        public string ProxyLogin { get; set; }

        public string ProxyPassword { get; set; }

        public int ProxyPort { get; set; }

        /// <summary>GETs the URL into bd's bytes; false when it cannot be had or the status is 400 or above.</summary>
        public bool QuickGetBd(string url, BinData bd)
        {
            HttpResponse response = Send("GET", url, null, null, null);
            if (response == null || !Succeeded(response))
            {
                return Failed(response);
            }
            bd.Data = response.Body;
            return true;
        }

        /// <summary>The body of a GET; null when it cannot be had or the status is 400 or above.</summary>
        public string QuickGetStr(string url)
        {
            HttpResponse response = Send("GET", url, null, null, null);
            if (response == null || !Succeeded(response))
            {
                Failed(response);
                return null;
            }
            return response.BodyStr;
        }

        public HttpResponse QuickRequest(string verb, string url)
        {
            return Send(verb, url, null, null, null);
        }

        public bool SaveCookies { get; set; }

        public bool SendCookies { get; set; }

        public string SocksHostname { get; set; }

        public string SocksPassword { get; set; }

        public int SocksPort { get; set; }

        public string SocksUsername { get; set; }

        /// <summary>0 (none), 4 or 5.</summary>
        public int SocksVersion { get; set; }

        /// <summary>
        /// Sends the request to domain:port (TLS when ssl): its verb and path, header fields, and its parameters in the
        /// query string of a GET, HEAD or DELETE, else as a form body.
        /// </summary>
        public HttpResponse SynchronousRequest(string domain, int port, bool ssl, HttpRequest req)
        {
            string url = (ssl ? "https://" : "http://") + domain + ":" + port + (req.Path.StartsWith("/") ? "" : "/") + req.Path;
            string verb = (req.HttpVerb ?? "GET").ToUpperInvariant();
            if (verb == "GET" || verb == "HEAD" || verb == "DELETE")
            {
                string query = req.EncodedParams();
                return Send(verb, query.Length == 0 ? url : url + (url.Contains("?") ? "&" : "?") + query, req, null, null);
            }
            return Send(verb, url, req, FormType(req), Encoding.UTF8.GetBytes(req.EncodedParams()));
        }

        public Task SynchronousRequestAsync(string domain, int port, bool ssl, HttpRequest req)
        {
            return new Task(() => SynchronousRequest(domain, port, ssl, req) != null, () => LastErrorText);
        }

        private static string FormType(HttpRequest req)
        {
            return (req.ContentType ?? "application/x-www-form-urlencoded") + (req.SendCharset ? "; charset=utf-8" : "");
        }

        private bool Succeeded(HttpResponse response)
        {
            return response.StatusCode < 400;
        }

        private bool Failed(HttpResponse response)
        {
            if (response != null)
            {
                LastErrorText = "The server answered " + response.StatusCode + ".";
            }
            LastMethodSuccess = false;
            return false;
        }

        /// <summary>
        /// Sends one request with this object's settings; the response, also when its status is an error, or null with
        /// LastErrorText when none came.
        /// </summary>
        private HttpResponse Send(string verb, string url, HttpRequest req, string contentType, byte[] body)
        {
            LastMethodSuccess = false;
            LastErrorText = string.Empty;
            if (OAuth1)
            {
                LastErrorText = "OAuth1 signing is a sign-in service's part, which the stand-in does not do.";
                return null;
            }
            if (SocksVersion != 0 && !string.IsNullOrEmpty(SocksHostname))
            {
                LastErrorText = "The stand-in connects through no SOCKS proxy.";
                return null;
            }
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = verb;
                request.AllowAutoRedirect = FollowRedirects;
                request.Proxy = string.IsNullOrEmpty(ProxyDomain) ? null : new WebProxy(ProxyDomain, ProxyPort)
                {
                    Credentials = string.IsNullOrEmpty(ProxyLogin) ? null : new NetworkCredential(ProxyLogin, ProxyPassword)
                };
                request.CookieContainer = new CookieContainer();
                if (SendCookies)
                {
                    request.CookieContainer.Add(cookies.GetCookies(request.RequestUri));
                }
                if (!string.IsNullOrEmpty(Login))
                {
                    if (BasicAuth)
                    {
                        request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Login + ":" + Password));
                    }
                    else
                    {
                        request.Credentials = new NetworkCredential(Login, Password, LoginDomain);
                    }
                }
                if (!string.IsNullOrEmpty(ClientIpAddress))
                {
                    IPAddress local = IPAddress.Parse(ClientIpAddress);
                    request.ServicePoint.BindIPEndPointDelegate = (point, remote, retries) => new IPEndPoint(local, 0);
                }
                if (MimicFireFox)
                {
                    request.UserAgent = "Mozilla/5.0 (Windows NT 10.0; Win64; x64; rv:115.0) Gecko/20100101 Firefox/115.0";
                }
                else if (MimicIE)
                {
                    request.UserAgent = "Mozilla/5.0 (Windows NT 10.0; WOW64; Trident/7.0; rv:11.0) like Gecko";
                }
                if (req != null)
                {
                    request.ProtocolVersion = req.HttpVersion != null && req.HttpVersion.EndsWith("1.0") ? HttpVersion.Version10 : HttpVersion.Version11;
                    foreach (var header in req.Headers)
                    {
                        SetHeader(request, header.Key, header.Value);
                    }
                }
                if (body != null)
                {
                    request.ContentType = contentType;
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                HttpWebResponse answer;
                try
                {
                    answer = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException e) when (e.Response is HttpWebResponse)
                {
                    answer = (HttpWebResponse)e.Response;
                }
                using (answer)
                using (var content = new MemoryStream())
                {
                    answer.GetResponseStream().CopyTo(content);
                    var response = new HttpResponse(answer, content.ToArray());
                    if (SaveCookies)
                    {
                        cookies.Add(answer.Cookies);
                    }
                    LastStatus = response.StatusCode;
                    LastMethodSuccess = true;
                    return response;
                }
            }
            catch (Exception e)
            {
                LastErrorText = e.Message;
                return null;
            }
        }

        /// <summary>Header fields that HttpWebRequest keeps in properties go there.</summary>
        private static void SetHeader(HttpWebRequest request, string name, string value)
        {
            switch (name.ToLowerInvariant())
            {
                case "accept": request.Accept = value; break;
                case "content-type": request.ContentType = value; break;
                case "user-agent": request.UserAgent = value; break;
                case "referer": request.Referer = value; break;
                case "host": request.Host = value; break;
                default: request.Headers[name] = value; break;
            }
        }
    }
}
