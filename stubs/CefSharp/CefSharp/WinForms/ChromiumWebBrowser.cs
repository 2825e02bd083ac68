// Stand-in for CefSharp, which no registry serves: the WinForms browser control. Without Chromium it loads the page
// itself (HTTP and HTTPS without following redirects on its own, files, or given HTML), tells the request handler of
// each redirect before following it, keeps the address, history, title and zoom level, and raises the navigation
// events on a worker thread as Chromium does. It runs no script and draws only the title, address and page text.
using System;
using System.Collections.Generic;
using System.Drawing;
using BrowserStandIn;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser, IBrowser, IFrame, IJavascriptObjectRepository
    {
        private readonly List<string> history = new List<string>();
        private readonly Dictionary<string, string> htmlByAddress = new Dictionary<string, string>();
        private readonly Dictionary<string, object> boundObjects = new Dictionary<string, object>();
        private int historyIndex = -1;
        private int generation;
        private double zoomLevel;
        private string pageText = string.Empty;
        private string title = string.Empty;

        public ChromiumWebBrowser(string address)
        {
            Address = address;
        }

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

        public event EventHandler<TitleChangedEventArgs> TitleChanged;

        public event EventHandler<AddressChangedEventArgs> AddressChanged;

        public string Address { get; private set; }

        public IRequestHandler RequestHandler { get; set; }

        public IContextMenuHandler MenuHandler { get; set; }

        public IJavascriptObjectRepository JavascriptObjectRepository => this;

        public bool CanGoBack => historyIndex > 0;

        public bool CanGoForward => historyIndex < history.Count - 1;

        string IFrame.Name => string.Empty;

        public void Load(string url)
        {
            if (historyIndex < history.Count - 1)
                history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
            history.Add(url);
            historyIndex = history.Count - 1;
            Navigate(url);
        }

        /// <summary>Shows the given HTML under the given address.</summary>
        public void LoadHtml(string html, string url)
        {
            htmlByAddress[url] = html;
            Load(url);
        }

        public void Back()
        {
            if (CanGoBack)
                Navigate(history[--historyIndex]);
        }

        public void Forward()
        {
            if (CanGoForward)
                Navigate(history[++historyIndex]);
        }

        public void Stop()
        {
            generation++;
        }

        public IBrowser GetBrowser() => this;

        public IFrame GetMainFrame() => this;

        void IBrowser.Reload(bool ignoreCache)
        {
            if (historyIndex >= 0)
                Navigate(history[historyIndex]);
        }

        int IBrowser.GetFrameCount() => 1;

        List<string> IBrowser.GetFrameNames() => new List<string> { string.Empty };

        IFrame IBrowser.GetFrame(string name) => name == string.Empty ? this : null;

        void IFrame.ExecuteJavaScriptAsync(string code)
        {
        }

        Task<JavascriptResponse> IFrame.EvaluateScriptAsync(string script)
        {
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "This browser runs no script." });
        }

        void IJavascriptObjectRepository.Register(string name, object objectToBind, bool isAsync)
        {
            boundObjects[name] = objectToBind;
        }

        public void RegisterJsObject(string name, object objectToBind)
        {
            boundObjects[name] = objectToBind;
        }

        public Task<double> GetZoomLevelAsync() => Task.FromResult(zoomLevel);

        public void SetZoomLevel(double level)
        {
            zoomLevel = level;
            Repaint();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (historyIndex < 0 && !string.IsNullOrEmpty(Address))
                Load(Address);
            else if (historyIndex >= 0)
                Navigate(history[historyIndex]);
        }

        /// <summary>Loads an address on a worker thread; a later navigation or Stop drops an earlier one.</summary>
        private void Navigate(string url)
        {
            int current = ++generation;
            if (!IsHandleCreated)
            {
                Address = url;
                return;
            }
            Task.Run(() =>
            {
                LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(CanGoBack, CanGoForward, true));
                SetAddress(url);
                string html;
                try
                {
                    html = htmlByAddress.TryGetValue(url, out string given) ? given
                        : PageLoader.Fetch(url, () => current != generation, Redirect);
                }
                catch (Exception ex)
                {
                    html = PageLoader.ErrorPage(ex);
                }
                if (html == null || current != generation)
                    return;
                title = PageLoader.Title(html, Address);
                pageText = PageLoader.Text(html);
                TitleChanged?.Invoke(this, new TitleChangedEventArgs(title));
                LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(CanGoBack, CanGoForward, false));
                Repaint();
            });
        }

        private string Redirect(string url, string newUrl)
        {
            RequestHandler?.OnResourceRedirect(this, new Request(url), ref newUrl);
            SetAddress(newUrl);
            return newUrl;
        }

        private void SetAddress(string url)
        {
            if (Address == url)
                return;
            Address = url;
            AddressChanged?.Invoke(this, new AddressChangedEventArgs(url));
        }

        private void Repaint()
        {
            if (IsHandleCreated)
                BeginInvoke(new Action(Invalidate));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float size = (float)(Font.Size * Math.Pow(1.2, zoomLevel));
            using (var font = new Font(Font.FontFamily, size))
            {
                e.Graphics.DrawString(title + Environment.NewLine + Address + Environment.NewLine + Environment.NewLine + pageText,
                    font, Brushes.Black, ClientRectangle);
            }
        }

        /// <summary>The page's context menu (back, forward, reload), shown unless the menu handler empties it.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right)
                return;
            var menu = new MenuModel();
            menu.Strip.Items.Add("Back", null, (s, a) => Back()).Enabled = CanGoBack;
            menu.Strip.Items.Add("Forward", null, (s, a) => Forward()).Enabled = CanGoForward;
            menu.Strip.Items.Add("Reload", null, (s, a) => ((IBrowser)this).Reload(false));
            MenuHandler?.OnBeforeContextMenu(this, menu);
            if (menu.Count > 0)
                menu.Strip.Show(this, e.Location);
        }

        private class Request : IRequest
        {
            public Request(string url)
            {
                Url = url;
            }

            public string Url { get; }
        }

        private class MenuModel : IMenuModel
        {
            public ContextMenuStrip Strip { get; } = new ContextMenuStrip();

            public int Count => Strip.Items.Count;

            public bool Clear()
            {
                Strip.Items.Clear();
                return true;
            }
        }
    }
}
