// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: the browser's environment (its profile folder and options); no browser process is started.
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Environment
    {
        private CoreWebView2Environment(string userDataFolder, CoreWebView2EnvironmentOptions options)
        {
            UserDataFolder = userDataFolder;
            Options = options;
        }

        public string UserDataFolder { get; }

        internal CoreWebView2EnvironmentOptions Options { get; }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null,
            CoreWebView2EnvironmentOptions options = null)
        {
            return Task.FromResult(new CoreWebView2Environment(userDataFolder, options));
        }
    }
}
