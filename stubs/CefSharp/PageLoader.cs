// Stand-in for CefSharp, which no registry serves (also compiled into stubs/WebView2): how the stand-in browsers read a
// page without a browser engine: over HTTP(S), one redirect at a time, or from a file; then its title and plain text.
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace BrowserStandIn
{
    internal static class PageLoader
    {
        /// <summary>
        /// The page at the address; each redirect is first handed to onRedirect (old address, new address), which
        /// may change where it goes. Null when dropped() says a later navigation replaced this one.
        /// </summary>
        public static string Fetch(string url, Func<bool> dropped, Func<string, string, string> onRedirect)
        {
            for (int redirects = 0; redirects < 20; redirects++)
            {
                var uri = new Uri(url);
                if (uri.IsFile)
                    return File.ReadAllText(uri.LocalPath);
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.AllowAutoRedirect = false;
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    response = (HttpWebResponse)ex.Response;
                }
                using (response)
                {
                    if (dropped())
                        return null;
                    string location = response.Headers[HttpResponseHeader.Location];
                    if ((int)response.StatusCode / 100 == 3 && !string.IsNullOrEmpty(location))
                    {
                        url = onRedirect(url, new Uri(uri, location).ToString());
                        continue;
                    }
                    using (var reader = new StreamReader(response.GetResponseStream()))
                        return reader.ReadToEnd();
                }
            }
            throw new WebException("Too many redirects.");
        }

        public static string ErrorPage(Exception ex) => "<html><body>" + WebUtility.HtmlEncode(ex.Message) + "</body></html>";

        /// <summary>The page's title element, else the address (as browsers show it).</summary>
        public static string Title(string html, string address)
        {
            Match match = Regex.Match(html, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value.Trim()) : address;
        }

        public static string Text(string html)
        {
            string body = Regex.Replace(html, "<(script|style|title)[^>]*>.*?</\\1>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return WebUtility.HtmlDecode(Regex.Replace(body, "<[^>]+>", " ")).Trim();
        }
    }
}
