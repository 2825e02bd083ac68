using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QuabeRa.Browser.Handlers;
using QuabeRa.Browser.Interfaces;

namespace QuabeRa.Browser
{
    public partial class WebUrlControl : XtraUserControl
    {
        private ChromiumWebBrowser chrome = null;
        private double zoomIncrement = 0.1;
        private string title;
        private string _Url = "";

        public WebUrlControl()
        {
            InitializeComponent();

            this.IsReadOnly = false;

            InitializeChrome("http://google.com");
            Clear();
        }

        public bool IsReadOnly
        {
            get;
            set;
        }

        #region Loader

        private void InitializeChrome(string url)
        {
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
            chrome.MenuHandler = new BrowserContextMenuHandler();

            this.Dock = DockStyle.Fill;
            browserPanel.Controls.Add(chrome);
            chrome.Dock = DockStyle.Fill;
        }

        public Font FontStyle
        {
            set
            {
                if (value != null)
                {
                    txtAddress.Font = value;
                    txtAddress.Properties.Appearance.Font = value;
                    txtAddress.Properties.AppearanceDisabled.Font = value;
                    txtAddress.Properties.AppearanceFocused.Font = value;
                    txtAddress.Properties.AppearanceReadOnly.Font = value;
                }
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

            if (this.flyoutPanel.IsPopupOpen)
                this.flyoutPanel.HidePopup();
        }

        private void Chrome_AddressChanged(object sender, AddressChangedEventArgs e)
        {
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

        #endregion

        #region properties

        public event EventHandler PageIsReadyEvent;

        public event EventHandler TitleChangedEvent;

        public event EventHandler AddressChangedEvent;

        public event EventHandler MouseDownEvent;

        public event EventHandler MouseClickedEvent;

        public event EventHandler LostFocusEvent;

        public string Url
        {
            get
            {
                return _Url;
            }
            set
            {
                if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(_Url) && (_Url.ToLower() == value.ToLower()))
                    return;

                _Url = value;
                txtAddress.Text = value;

                if (string.IsNullOrEmpty(value))
                {
                    txtAddress.Text = string.Empty;
                    LoadHtml("<html><body></body></html>");
                }
                else
                    LoadUrl(value);

                if (AddressChangedEvent != null)
                    AddressChangedEvent(this, new EventArgs());
            }
        }

        private void LoadUrl(string url)
        {
            if (!url.Contains("http"))
                url = "http://" + url;

            if (Uri.IsWellFormedUriString(url, UriKind.RelativeOrAbsolute))
            {
                try
                {
                    if (chrome == null)
                        InitializeChrome(url);
                    else
                        chrome.Load(url);
                }
                catch (System.Exception)
                {
                }
            }
        }

        public void LoadHtml(string html)
        {
            if (!string.IsNullOrEmpty(html))
                chrome.LoadHtml(html);
        }

        public void Clear()
        {
            this.Url = string.Empty;
        }

        public string Title
        {
            get { return title; }
        }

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
            chrome.RegisterJsObject(name, obj);
        }

        #endregion properties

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

        #region events

        private void topPanel_MouseHover(object sender, EventArgs e)
        {
            if (!this.IsReadOnly)
                flyoutPanel.ShowPopup();
        }

        private void txtAddress_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            EnterAddress(txtAddress.Text);
        }

        // The page may have left the entered address through a link, so entering it again loads it.
        private void EnterAddress(string address)
        {
            if (!string.IsNullOrEmpty(address) && string.Equals(_Url, address, StringComparison.OrdinalIgnoreCase))
                LoadUrl(address);
            else
                this.Url = address;
            flyoutPanel.HidePopup();
        }

        private void txtAddress_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                EnterAddress(((BaseEdit)sender).Text);
        }

        #endregion events
    }
}
