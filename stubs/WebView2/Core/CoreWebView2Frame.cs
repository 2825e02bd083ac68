// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: a frame of the page; this browser runs no script, so a script's result is null.
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Frame
    {
        public string Name { get; internal set; } = string.Empty;

        public Task<string> ExecuteScriptAsync(string javaScript) => Task.FromResult("null");
    }
}
