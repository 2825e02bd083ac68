// Stand-in for Chilkat, which no registry serves: an HTTP response as Http received it (status, header fields,
// cookies, body). Reached behind the licence check (see Global), where it does its real work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Chilkat
{
    public class HttpResponse
    {
        private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();

        private readonly List<Cookie> cookies = new List<Cookie>();

        private byte[] body = new byte[0];

        private Encoding charset = Encoding.UTF8;

        public HttpResponse()
        {
        }

        internal HttpResponse(HttpWebResponse response, byte[] body)
        {
            this.body = body;
            StatusCode = (int)response.StatusCode;
            Domain = response.ResponseUri.Host;
            var header = new System.Text.StringBuilder();
            foreach (string name in response.Headers.AllKeys)
            {
                foreach (string value in response.Headers.GetValues(name))
                {
                    headers.Add(new KeyValuePair<string, string>(name, value));
                    header.Append(name).Append(": ").Append(value).Append("\r\n");
                }
            }
            Header = header.ToString();
            cookies.AddRange(response.Cookies.Cast<Cookie>());
            try
            {
                if (!string.IsNullOrEmpty(response.CharacterSet))
                {
                    charset = Encoding.GetEncoding(response.CharacterSet);
                }
            }
            catch (ArgumentException)
            {
            }
        }

        /// <summary>The body decoded with the charset that the response names, else UTF-8.</summary>
        public string BodyStr
        {
            get { return charset.GetString(body); }
        }

        internal byte[] Body
        {
            get { return body; }
        }

        public string Domain { get; private set; } = string.Empty;

        public string GetCookieDomain(int index)
        {
            return Cookie(index)?.Domain;
        }

        /// <summary>RFC 1123 text in GMT; empty for a session cookie.</summary>
        public string GetCookieExpiresStr(int index)
        {
            Cookie cookie = Cookie(index);
            return cookie == null ? null : cookie.Expires == DateTime.MinValue ? string.Empty : cookie.Expires.ToUniversalTime().ToString("r");
        }

        public string GetCookieName(int index)
        {
            return Cookie(index)?.Name;
        }

        public string GetCookieValue(int index)
        {
            return Cookie(index)?.Value;
        }

        private Cookie Cookie(int index)
        {
            return index >= 0 && index < cookies.Count ? cookies[index] : null;
        }

        public string GetHeaderField(string fieldName)
        {
            return headers.Where(h => string.Equals(h.Key, fieldName, StringComparison.OrdinalIgnoreCase)).Select(h => h.Value).FirstOrDefault();
        }

        public string GetHeaderName(int index)
        {
            return index >= 0 && index < headers.Count ? headers[index].Key : null;
        }

        public string GetHeaderValue(int index)
        {
            return index >= 0 && index < headers.Count ? headers[index].Value : null;
        }

        /// <summary>The header fields as received, one "Name: value" line each.</summary>
        public string Header { get; private set; } = string.Empty;

        public string LastErrorText { get; private set; } = string.Empty;

        public int NumCookies
        {
            get { return cookies.Count; }
        }

        public int NumHeaderFields
        {
            get { return headers.Count; }
        }

        public bool SaveBodyBinary(string path)
        {
            try
            {
                File.WriteAllBytes(path, body);
                return true;
            }
            catch (Exception e)
            {
                LastErrorText = e.Message;
                return false;
            }
        }

        public int StatusCode { get; private set; }
    }
}
