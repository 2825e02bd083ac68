// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: the browser behind a web view. It reads the page
// itself (HTTP(S) one redirect at a time, files, or given HTML) on a worker thread and raises NavigationStarting (again,
// IsRedirected, for each redirect), DOMContentLoaded, DocumentTitleChanged and NavigationCompleted on the web view's own
// thread (else on the thread that navigated), as WebView2 raises them on the UI thread. It keeps history, host objects and document scripts; it runs no
// script.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrowserStandIn;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2
    {
        private readonly System.Windows.Forms.Control view;
        private readonly List<string> history = new List<string>();
        private readonly Dictionary<string, string> htmlByAddress = new Dictionary<string, string>();
        private readonly Dictionary<string, object> hostObjects = new Dictionary<string, object>();
        private readonly List<string> documentScripts = new List<string>();
        private int historyIndex = -1;
        private int generation;

        internal CoreWebView2(System.Windows.Forms.Control view)
        {
            this.view = view;
        }

        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public event EventHandler<CoreWebView2DOMContentLoadedEventArgs> DOMContentLoaded;

        public event EventHandler<object> DocumentTitleChanged;

        public event EventHandler<CoreWebView2DownloadStartingEventArgs> DownloadStarting;

        public string Source { get; private set; } = "about:blank";

        public string DocumentTitle { get; private set; } = string.Empty;

        /// <summary>The loaded page as plain text.</summary>
        internal string PageText { get; private set; } = string.Empty;

        public bool CanGoBack => historyIndex > 0;

        public bool CanGoForward => historyIndex < history.Count - 1;

        public void Navigate(string uri)
        {
            if (historyIndex < history.Count - 1)
                history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
            history.Add(uri);
            historyIndex = history.Count - 1;
            Load(uri);
        }

        public void NavigateToString(string htmlContent)
        {
            string address = "data:text/html," + Uri.EscapeDataString(htmlContent);
            htmlByAddress[address] = htmlContent;
            Navigate(address);
        }

        public void GoBack()
        {
            if (CanGoBack)
                Load(history[--historyIndex]);
        }

        public void GoForward()
        {
            if (CanGoForward)
                Load(history[++historyIndex]);
        }

        public void Reload()
        {
            if (historyIndex >= 0)
                Load(history[historyIndex]);
        }

        public void Stop()
        {
            generation++;
        }

        /// <summary>There are no developer tools without the browser: the call does nothing.</summary>
        public void OpenDevToolsWindow()
        {
        }

        public Task<string> AddScriptToExecuteOnDocumentCreatedAsync(string javaScript)
        {
            documentScripts.Add(javaScript);
            return Task.FromResult(documentScripts.Count.ToString());
        }

        public void AddHostObjectToScript(string name, object rawObject)
        {
            hostObjects[name] = rawObject;
        }

        /// <summary>Runs no script; as WebView2 does, the result comes back through the web view's own thread.</summary>
        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            if (!view.IsHandleCreated)
                return Task.FromResult("null");
            var result = new TaskCompletionSource<string>();
            view.BeginInvoke(new Action(() => result.SetResult("null")));
            return result.Task;
        }

        private void Load(string uri)
        {
            int current = ++generation;
            SynchronizationContext context = SynchronizationContext.Current;
            Action<Action> raise = action =>
            {
                // Mono's WinForms posts every synchronization context's work to the first UI thread it served, so the
                // web view's own handle takes it where it has one.
                if (view.IsHandleCreated) view.BeginInvoke(action);
                else if (context == null) action();
                else context.Post(_ => action(), null);
            };
            var starting = new CoreWebView2NavigationStartingEventArgs(uri, false);
            NavigationStarting?.Invoke(this, starting);
            if (starting.Cancel)
                return;
            Source = uri;
            Task.Run(() =>
            {
                string html;
                bool success = true;
                try
                {
                    html = htmlByAddress.TryGetValue(uri, out string given) ? given : PageLoader.Fetch(uri, () => current != generation,
                        (from, to) =>
                        {
                            raise(() => NavigationStarting?.Invoke(this, new CoreWebView2NavigationStartingEventArgs(to, true)));
                            return to;
                        });
                }
                catch (Exception ex)
                {
                    html = PageLoader.ErrorPage(ex);
                    success = false;
                }
                if (html == null || current != generation)
                    return;
                raise(() =>
                {
                    if (current != generation)
                        return;
                    PageText = PageLoader.Text(html);
                    DOMContentLoaded?.Invoke(this, new CoreWebView2DOMContentLoadedEventArgs());
                    DocumentTitle = PageLoader.Title(html, uri);
                    DocumentTitleChanged?.Invoke(this, null);
                    NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(success));
                    view.Invalidate();
                });
            });
        }
    }
}
