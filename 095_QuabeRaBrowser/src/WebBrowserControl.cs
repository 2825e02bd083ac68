using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Threading.Tasks;
using CefSharp;
using CefSharp.WinForms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using QuabeRa.Browser.Handlers;
using System.Linq;
using QuabeRa.Browser.Interfaces;

namespace QuabeRa.Browser
{
    public class WebBrowserControl : XtraUserControl, IBrowserControl
    {
        #region private members

        private ChromiumWebBrowser chrome = null;
        private double zoomIncrement = 0.1;

        private RequestHandler requestHandler = null;

        private string title;

        private IContainer components = null;

        #endregion private members

        #region properties

        public event EventHandler PageIsReadyEvent;

        public event EventHandler TitleChangedEvent;

        public event EventHandler AddressChangedEvent;

        public event EventHandler MouseDownEvent;

        public event EventHandler MouseClickedEvent;

        public event EventHandler LostFocusEvent;

        public event EventHandler RedirectHappenedEvent;

        public WebBrowserControl()
            :this("http://google.com")
        {

        }

        public WebBrowserControl(string url)
        {
            InitializeComponent();

            if (!Cef.IsInitialized)
            {
                var settings = new CefSettings();
#if DEBUG
                settings.RemoteDebuggingPort = 8088;
#endif
                settings.LogSeverity = LogSeverity.Disable;
                Cef.Initialize(settings);
            }

            chrome = new ChromiumWebBrowser(url);
            chrome.LoadingStateChanged += Chrome_LoadingStateChanged;
            chrome.TitleChanged += Chrome_TitleChanged;
            chrome.AddressChanged += Chrome_AddressChanged;
            chrome.MouseDown += Chrome_MouseDown;
            chrome.MouseClick += Chrome_MouseClick;
            chrome.LostFocus += Chrome_LostFocus;

            requestHandler = new RequestHandler();
            requestHandler.UrlRedirectedEvent += RequestHandler_UrlRedirectedEvent;
            chrome.RequestHandler = requestHandler;
            chrome.MenuHandler = new BrowserContextMenuHandler();

            this.Dock = DockStyle.Fill;
            this.Controls.Add(chrome);
            chrome.Dock = DockStyle.Fill;
        }

        private void RequestHandler_UrlRedirectedEvent(object sender, EventArgs e)
        {
            if (RedirectHappenedEvent != null)
                RedirectHappenedEvent(sender, e);
        }

        public string RedirectUrl
        {
            get
            {
                return this.requestHandler.RedirectUrl;
            }
        }

        public IContextMenuHandler MenuHandler
        {
            get
            {
                return this.chrome.MenuHandler;
            }
            set
            {
                this.chrome.MenuHandler = value;
            }
        }

        private void Chrome_MouseClick(object sender, MouseEventArgs e)
        {
            if (MouseClickedEvent != null)
                MouseClickedEvent(this, e);
        }

        private void Chrome_LostFocus(object sender, EventArgs e)
        {
            if (LostFocusEvent != null)
                LostFocusEvent(this, e);
        }

        private void Chrome_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDownEvent != null)
                MouseDownEvent(this, e);
        }

        private void Chrome_AddressChanged(object sender, AddressChangedEventArgs e)
        {
            if (AddressChangedEvent != null)
                AddressChangedEvent(this, e);
        }

        private void Chrome_TitleChanged(object sender, TitleChangedEventArgs e)
        {
            title = e.Title;

            if (TitleChangedEvent != null)
                TitleChangedEvent(this, e);
        }

        private void Chrome_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            if (!e.IsLoading)
            {
                if (PageIsReadyEvent != null)
                    PageIsReadyEvent(this, e);
            }
        }

        public string Address
        {
            get { return chrome.Address; }
        }

        public string Title
        {
            get {  return title; }
        }

        #endregion properties

        #region actions
        public void BrowserBack()
        {
            chrome.Back();
        }

        public bool IsBackEnabled
        {
            get { return chrome.CanGoBack; }
        }

        public void BrowserForward()
        {
            chrome.Forward();
        }

        public bool IsForwardEnabled
        {
            get { return chrome.CanGoForward; }
        }

        public void BrowserLoad(string url)
        {
            chrome.Load(url);
        }

        public void BrowserRefresh()
        {
            chrome.GetBrowser().Reload();
        }

        public void BrowserStop()
        {
            chrome.Stop();
        }

        public void RunDevTools()
        {
            chrome.ShowDevTools();
        }

        public void RunJavascript(string script)
        {
            chrome.ExecuteScriptAsync(script);
        }

        public void RunFrameJavascript(string script, string frameName = "")
        {
            if (chrome.GetBrowser().GetFrameCount() == 0)
                return;

            var names = chrome.GetBrowser().GetFrameNames();
            if (!string.IsNullOrEmpty(frameName))
            {
                var nameFrame = names.FirstOrDefault(c => c == frameName);
                var frame = chrome.GetBrowser().GetFrame(nameFrame);
                if (frame != null)
                    frame.ExecuteJavaScriptAsync(script);
            }
            else
            {
                foreach (var name in names)
                {
                    var frame = chrome.GetBrowser().GetFrame(name);
                    if (frame != null)
                        frame.ExecuteJavaScriptAsync(script);
                }
            }
        }

        public string GetJavascriptResponse(string script)
        {
            var task = ExecuteJavascriptAsync(script);
            try
            {
                task.Wait();
            }
            catch (AggregateException)
            {
                return string.Empty;
            }
            if (task.Status == TaskStatus.Canceled)
                return string.Empty;

            return task.Result;
        }

        private async Task<string> ExecuteJavascriptAsync(string script)
        {
            var task = await chrome.GetMainFrame().EvaluateScriptAsync(script).ConfigureAwait(false);
            if (task.Success && task.Result != null)
                return task.Result.ToString();

            return string.Empty;
        }

        public void RegisterScriptObject(string name, object obj)
        {
            chrome.JavascriptObjectRepository.Register(name, obj, false);
        }

        #endregion actions

        #region zoom

        public void ZoomIn()
        {
            IncreaseZoom();
        }

        public void ZoomOut()
        {
            DecreaseZoom();
        }

        private void IncreaseZoom()
        {
            var task = chrome.GetZoomLevelAsync();
            task.ContinueWith(previous =>
            {
                if (previous.IsCompleted)
                {
                    var currentZoomLevel = previous.Result;

                    chrome.SetZoomLevel(currentZoomLevel + zoomIncrement);
                }
                else
                {
                    throw new InvalidOperationException("Error occurred trying to zoom in.",
                        previous.Exception);
                }
            }, TaskContinuationOptions.ExecuteSynchronously);
        }

        private void DecreaseZoom()
        {
            var task = chrome.GetZoomLevelAsync();
            task.ContinueWith(previous =>
            {
                if (previous.IsCompleted)
                {
                    var currentZoomLevel = previous.Result;

                    chrome.SetZoomLevel(currentZoomLevel - zoomIncrement);
                }
                else
                {
                    throw new InvalidOperationException("Error occurred trying to zoom out.",
                        previous.Exception);
                }
            }, TaskContinuationOptions.ExecuteSynchronously);
        }

        #endregion zoom

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BrowserControl";
            this.Size = new System.Drawing.Size(598, 547);
            this.ResumeLayout(false);
        }
    }
}
