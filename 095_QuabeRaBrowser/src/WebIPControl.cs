using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeRa.Utils.Extensions;
using CefSharp.WinForms;
using CefSharp;
using QuabeRa.Browser.Handlers;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace QuabeRa.Browser
{
    public partial class WebIPControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Private Members

        private ChromiumWebBrowser chrome;
        private string title;
        private string mapAddress = "https://www.google.com/maps";
        /// <summary>
        /// {0} receives the latitude and {1} the longitude; both come from GetGeoLocationUrl.
        /// </summary>
        private string mapSearchAddress = "https://www.google.com/maps/search/?api=1&output=embed&query={0},{1}";
        /// <summary>
        /// Step added to or taken from the CEF zoom level per call. From the default level 0, three
        /// ZoomIn calls give 0.3.
        /// </summary>
        private double zoomIncrement = 0.1;
        private string _IP = "";
        #endregion

        #region Events

        public event EventHandler PageIsReadyEvent;
        public event EventHandler TitleChangedEvent;
        public event EventHandler AddressChangedEvent;
        public event EventHandler MouseDownEvent;
        public event EventHandler MouseClickedEvent;
        public event EventHandler LostFocusEvent;

        #endregion

        #region Exposed Methods and Properties

        public WebIPControl()
        {
            InitializeComponent();
            IsReadOnly = false;
            InitializeChrome(mapAddress);
        }
        public bool IsReadOnly { get; set; }
        private void InitializeChrome(string url)
        {
            // Cef can be initialized only once per process. Every later instance of this control
            // reuses the settings of the first one.
            if (!Cef.IsInitialized)
            {
                Cef.Initialize(new CefSharp.WinForms.CefSettings()
                {
                    RemoteDebuggingPort = 0,
                    LogSeverity = LogSeverity.Disable
                });
            }
            chrome = new ChromiumWebBrowser(url);
            chrome.LoadingStateChanged += Chrome_LoadingStateChanged;
            chrome.TitleChanged += Chrome_TitleChanged;
            chrome.AddressChanged += Chrome_AddressChanged;
            chrome.MouseDown += Chrome_MouseDown;
            chrome.MouseClick += Chrome_MouseClick;
            chrome.LostFocus += (sender, e) => { if (LostFocusEvent != null) LostFocusEvent(this, e); };
            chrome.MenuHandler = new BrowserContextMenuHandler();
            // Docking the control itself here means every instance fills its parent, whatever the
            // designer set.
            Dock = DockStyle.Fill;
            browserPanel.Controls.Add(chrome);
            chrome.Dock = DockStyle.Fill;
        }
        public Font FontStyle
        {
            set
            {
                if (value != null)
                {
                    txtAddress.Font                           = value;
                    txtAddress.Properties.Appearance.Font         = value;
                    txtAddress.Properties.AppearanceDisabled.Font = value;
                    txtAddress.Properties.AppearanceFocused.Font  = value;
                    txtAddress.Properties.AppearanceReadOnly.Font = value;
                }
            }
        }
        /// <summary>
        /// MenuHandler provides support for intercepting / displaying context menu on right click.
        /// Set to null to disable
        /// </summary>
        public IContextMenuHandler MenuHandler
        {
            get { return chrome.MenuHandler; }
            set { chrome.MenuHandler = value; }
        }
        /// <summary>
        /// Event handler that will get called when mouse got cliked on the page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chrome_MouseClick(object sender, MouseEventArgs e)
        {
            if (MouseClickedEvent != null)
                MouseClickedEvent(this, e);
        }
        /// <summary>
        /// This event handler will work even if the Web Component is not
        /// clicked on HTMl focusable elements e.g. You click in white space
        /// of the Page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chrome_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDownEvent != null)
                MouseDownEvent(this, e);
            // A press anywhere in the page, including empty space, closes the address flyout if it
            // is open.
            if (flyoutPanel.IsPopupOpen)
                flyoutPanel.HidePopup();
        }
        /// <summary>
        /// Event Handler occurs when page address is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chrome_AddressChanged(object sender, AddressChangedEventArgs e)
        {

        }
        /// <summary>
        /// Title of the web page is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chrome_TitleChanged(object sender, TitleChangedEventArgs e)
        {
            // This is also raised on a CEF thread, so TitleChangedEvent handlers that touch
            // controls must marshal to the UI thread.
            title = e.Title;
            if (TitleChangedEvent != null)
                TitleChangedEvent(this, e);
        }
        private void Chrome_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            // This fires every time loading stops, including after back, forward and refresh, so
            // subscribers may get it several times for one IP change. CefSharp raises it on a CEF
            // thread, not the WinForms thread.
            if (!e.IsLoading)
                if (PageIsReadyEvent != null)
                    PageIsReadyEvent(this, e);
        }
        public string IP
        {
            get { return _IP; }
            set
            {
                // Null, empty or invalid input only reloads the plain map page. _IP, the text box
                // and AddressChangedEvent are left unchanged.
                if (string.IsNullOrEmpty(value) || !value.IsValidIP())
                {
                   
                    LoadUrl(mapAddress);
                }
                else
                {
                    // The comparison ignores case, so the same address typed in different case
                    // (for example IPv6 hex digits) does not start another lookup. It returns
                    // before the text box or AddressChangedEvent is touched.
                    if (_IP.ToLower() == value.ToLower()) return;
                    // Blocks the calling thread until the lookup task finishes. Any exception
                    // thrown inside the lookup surfaces here wrapped in an AggregateException.
                    string url;
                    try
                    {
                        url = GetGeoLocationUrl(value).Result;
                    }
                    catch (AggregateException)
                    {
                        LoadUrl(mapAddress);
                        return;
                    }
                    _IP = value;
                    LoadUrl(url);
                    txtAddress.Text = value;
                    if (AddressChangedEvent != null) AddressChangedEvent(this,EventArgs.Empty);
                }
            }
        }
        private void LoadUrl(string url)
        {
            try
            {
                // chrome is created in the constructor, so this branch runs only if that creation
                // did not complete.
                if (chrome == null)
                    InitializeChrome(url);
                else
                    chrome.Load(url);
            }
            catch (Exception ex)
            {

            }
        }
        private Task<string> GetGeoLocationUrl(string ipAddress)
        {
            
            // The blocking HTTP calls run on a pool thread, so their .Result waits are not made on
            // the thread that set IP. A new HttpClient is created for every lookup.
            var task = Task.Run(() =>
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                string requestUrl = string.Format("http://freegeoip.net/json/{0}", ipAddress);
                var response = httpClient.GetAsync(requestUrl).Result;
                // A non-success status falls back to the plain map page instead of throwing.
                if (!response.IsSuccessStatusCode) return mapAddress;
                string body = response.Content.ReadAsStringAsync().Result;
                JObject googleSearch = JObject.Parse(body);
                string longitude = (string)googleSearch["longitude"];
                string latitude  = (string)googleSearch["latitude"];
                // A missing or empty coordinate also falls back to the plain map page. Otherwise
                // latitude 51.5 and longitude -0.12 give "...&query=51.5,-0.12", with latitude
                // first to match {0},{1}.
                if (string.IsNullOrEmpty(longitude) || string.IsNullOrEmpty(latitude))
                    return mapAddress;
                else
                    return string.Format(mapSearchAddress, latitude, longitude);
            });
            return task;
        }
        /// <summary>
        /// Returns the title of the web page
        /// </summary>
        public string Title { get { return title; } }
        /// <summary>
        /// Browser navigate to the previous page of the stack. Use "IsBackEnabled" property before 
        /// calling this methods
        /// </summary>
        public void BrowserBack()
        {
            chrome.Back();
        }
        /// <summary>
        /// Whether a previous browsing has been done. If Yes, this property will allow you 
        /// to browse the previous page
        /// </summary>
        public bool IsBackEnabled
        {
            get { return chrome.CanGoBack; }
        }
        /// <summary>
        /// Browser navigates to the next page of the stack. Use "IsForwardEnabled" property before calling this method.
        /// </summary>
        public void BrowserForward()
        {
            chrome.Forward();
        }
        /// <summary>
        /// Returns whether "Browser Forward" method can be executed.
        /// </summary>
        public bool IsForwardEnabled
        {
            get { return chrome.CanGoForward; }
        }
        /// <summary>
        /// Loads specified url in to the web browser
        /// This method is a asynchronous method, Hence it will return before
        /// complete loading of the web page. Subscribe to the event "PageIsReadyEvent" 
        /// to get notification when the page is completely loaded
        /// </summary>
        /// <param name="url">Url of the web page you want to load</param>
        public void BrowserLoad(string url)
        {
            chrome.Load(url);
        }
        /// <summary>
        /// Refreshes the current web page
        /// </summary>
        public void BrowserRefresh()
        {
            chrome.GetBrowser().Reload(false);
        }
        /// <summary>
        /// Stops the execution of loading web pages
        /// </summary>
        public void BrowserStop()
        {
            chrome.Stop();
        }
        /// <summary>
        /// Run Developer tools to debug HTML page elements
        /// </summary>
        public void RunDevTools()
        {
            chrome.ShowDevTools();
        }
        /// <summary>
        /// Run javascript code in the current web page
        /// </summary>
        /// <param name="script"></param>
        public void RunJavascript(string script)
        {
            chrome.ExecuteScriptAsync(script);
        }
        public string GetJavascriptResponse(string script)
        {
            Task<string> task = ExecuteJavascriptAsync(script);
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
        async Task<string> ExecuteJavascriptAsync(string script)
        {
            JavascriptResponse task = await chrome.GetMainFrame()
                .EvaluateScriptAsync(script).ConfigureAwait(false);
            // A failed evaluation and a null or undefined result both yield an empty string, the
            // same as a script that returns "".
            if (task.Success && task.Result != null)
                return task.Result.ToString();
            return string.Empty;
        }
        public void RegisterScriptObject(string name, object obj)
        {
            chrome.RegisterJsObject(name, obj);
        }

        public void ZoomIn()
        {
            IncreaseZoom();
        }

        public void ZoomOut()
        {
            DecreaseZoom();
        }

        /// <summary>
        /// The new level is computed from the level read asynchronously, so two quick calls can
        /// both read the same level and apply only one step.
        /// </summary>
        private void IncreaseZoom()
        {
            var task = chrome.GetZoomLevelAsync();
            //Justification for ExecuteSynchronously (This is WinForms/WPF specific)
            // We want to continue on the CEF UI thread, if we use the default behaviour (ExecuteSyncronously not specified)
            // then it will use the WinForms/WPF message pump thread, which means it'll have to switch threads again (which is slower)
            //
            // The default is OK if you don't care about the thread it uses, or you're not doing a lot of continuations you could use the default.
            // A Console application for example doesn't have a message pump, so you'd use this the default behaviour.
            // We're using ExecuteSynchronously as it'll be faster for WinForms and WPf applications.
            task.ContinueWith(previous =>
            {
                if (previous.IsCompleted)
                {
                    var currentLevel = previous.Result;
                    chrome.SetZoomLevel(currentLevel + zoomIncrement);
                }
                else
                {
                    throw new InvalidOperationException("Error occurred trying to zoom in.", previous.Exception);
                }
            }, TaskContinuationOptions.ExecuteSynchronously);
        }

        private void DecreaseZoom()
        {
            var task = chrome.GetZoomLevelAsync();
            //Justification for ExecuteSynchronously (This is WinForms/WPF specific)
            // We want to continue on the CEF UI thread, if we use the default behaviour (ExecuteSyncronously not specified)
            // then it will use the WinForms/WPF message pump thread, which means it'll have to switch threads again (which is slower)
            //
            // The default is OK if you don't care about the thread it uses, or you're not doing a lot of continuations you could use the default.
            // A Console application for example doesn't have a message pump, so you'd use this the default behaviour.
            // We're using ExecuteSynchronously as it'll be faster for WinForms and WPf applications.
            task.ContinueWith(previous =>
            {
                // IsCompleted is also true for faulted or cancelled tasks; in those cases reading
                // previous.Result rethrows.
                if (previous.IsCompleted)
                {
                    var currentLevel = previous.Result;
                    chrome.SetZoomLevel(currentLevel - zoomIncrement);
                }
                else
                {
                    throw new InvalidOperationException("Error occurred trying to zoom out.", previous.Exception);
                }
            }, TaskContinuationOptions.ExecuteSynchronously);
        }
        #endregion

        #region Event Handlers
        private void topPanel_MouseHover(object sender, EventArgs e)
        {
            // Hovering over the 5-pixel strip at the top opens the address flyout. IsReadOnly only
            // gates this popup; the IP property can still be set in code.
            if(!IsReadOnly)
                flyoutPanel.ShowPopup();
        }
        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter submits through the IP setter, so validation, lookup and
                // AddressChangedEvent behave as when IP is set in code.
                IP = ((DevExpress.XtraEditors.BaseEdit)sender).Text;
                flyoutPanel.HidePopup();
            }
        }
        #endregion

        private void txtAddress_EditValueChanged(object sender, EventArgs e)
        {
          
        }

        private void txtAddress_MouseDown(object sender, MouseEventArgs e)
        {
        }
    }
}
