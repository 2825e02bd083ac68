// Stand-in for Chilkat, which no registry serves: an HTTP request being built (verb, path, HTTP version, content type,
// headers and parameters) that Http sends. Reached behind the licence check (see Global), where it does its real work.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Chilkat
{
    public class HttpRequest : IDisposable
    {
        internal readonly List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();

        internal readonly List<KeyValuePair<string, string>> Params = new List<KeyValuePair<string, string>>();

        public void Dispose()
        {
        }

        /// <summary>A header already set under the same name is replaced.</summary>
        public void AddHeader(string name, string value)
        {
            Headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase));
            Headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public void AddParam(string name, string value)
        {
            Params.Add(new KeyValuePair<string, string>(name, value));
        }

        public string ContentType { get; set; } = "application/x-www-form-urlencoded";

        public string GetHeaderField(string name)
        {
            return Headers.Where(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)).Select(h => h.Value).FirstOrDefault();
        }

        public string GetHeaderName(int index)
        {
            return index >= 0 && index < Headers.Count ? Headers[index].Key : null;
        }

        public string GetHeaderValue(int index)
        {
            return index >= 0 && index < Headers.Count ? Headers[index].Value : null;
        }

        public string GetParam(string name)
        {
            return Params.Where(p => p.Key == name).Select(p => p.Value).FirstOrDefault();
        }

        public string GetParamName(int index)
        {
            return index >= 0 && index < Params.Count ? Params[index].Key : null;
        }

        public string GetParamValue(int index)
        {
            return index >= 0 && index < Params.Count ? Params[index].Value : null;
        }

        public string HttpVerb { get; set; } = "GET";

        /// <summary>"1.1" or "1.0" (also as "HTTP/1.0").</summary>
        public string HttpVersion { get; set; } = "1.1";

        public string LastErrorText { get; private set; } = string.Empty;

        public int NumHeaderFields
        {
            get { return Headers.Count; }
        }

        public int NumParams
        {
            get { return Params.Count; }
        }

        public string Path { get; set; } = "/";

        /// <summary>Whether the Content-Type sent names the body's charset (utf-8).</summary>
        public bool SendCharset { get; set; }

        /// <summary>The URL's path becomes Path and its query string the parameters.</summary>
        public void SetFromUrl(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) && !Uri.TryCreate(new Uri("http://localhost"), url, out uri))
            {
                LastErrorText = "SetFromUrl: not a URL: " + url;
                return;
            }
            Path = uri.AbsolutePath;
            Params.Clear();
            foreach (string pair in uri.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string name = eq < 0 ? pair : pair.Substring(0, eq);
                string value = eq < 0 ? string.Empty : pair.Substring(eq + 1);
                AddParam(Uri.UnescapeDataString(name.Replace('+', ' ')), Uri.UnescapeDataString(value.Replace('+', ' ')));
            }
        }

        /// <summary>The parameters as "name=value&amp;..." with both parts escaped.</summary>
        internal string EncodedParams()
        {
            return string.Join("&", Params.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
        }
    }
}
