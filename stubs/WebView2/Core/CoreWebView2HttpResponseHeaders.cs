// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: the headers of a response.
using System;
using System.Collections.Generic;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2HttpResponseHeaders
    {
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public bool Contains(string name) => headers.ContainsKey(name);
    }
}
