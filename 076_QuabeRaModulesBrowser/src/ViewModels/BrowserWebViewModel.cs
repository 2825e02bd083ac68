/*
 * Wraps a WinForms WebView2 control as a document view model. The control is created on demand,
 * and Initialize builds a browser environment whose data folder sits in the temp directory under
 * the assembly name. Initialize then routes the control's navigation, title, DOM and input events
 * into Address, Title, IsPageReady and the view model's own events. LoadUrl and LoadHtml start
 * initialization themselves when the core is missing. Back, Forward, AddScriptToDocument and
 * RegisterScriptObject use CoreView directly and need Initialize to have completed first. Dispose
 * releases the control before the base class.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using QuabeRa.Core.Interfaces;
using QuabeRa.Modules.Browser.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Office.Browser;
using QuabeRa.Office.Browser.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Modules.Browser.ViewModels
{
    public class BrowserWebViewModel : DocumentBaseViewModel, IBrowserWebViewModel
    {
        /// <summary>
        /// Created whenever it is null by the parameterless constructor, the WebView getter,
        /// Initialize and OnViewModelObjectAttached; the page constructor leaves it null until one
        /// of those runs.
        /// </summary>
        protected WebView2 webView;

        /// <summary>
        /// Remembers the Initialize run started through EnsureInitialized so later loads can await
        /// the same task.
        /// </summary>
        private Task initializeTask;

        #region Event
        public event EventHandler PageIsReadyEvent;
        public event EventHandler TitleChangedEvent;
        public event EventHandler AddressChangedEvent;
        public event EventHandler MouseDownEvent;
        public event EventHandler MouseClickedEvent;
        public event EventHandler LostFocusEvent;
        public event EventHandler RedirectHappenedEvent;
        public event EventHandler BrowserIsReadyEvent;
        /// <summary>
        /// Added or subtracted once per zoom step; starting from a factor of 1.0, two ZoomIn calls
        /// give about 1.2, subject to floating-point rounding.
        /// </summary>
        private double zoomIncrement = 0.1;

        #endregion Event

        #region Constructor

        public BrowserWebViewModel()
        {
            webView = new WebView2();
            IsPageReady = false;
        }
        #endregion Constructor

        /// <summary>
        /// Unlike the parameterless constructor, this neither creates the control nor sets
        /// IsPageReady.
        /// </summary>
        public BrowserWebViewModel(IModuleObject page) : base(page)
        {
        }

        #region Properties

        protected IBrowserPage BrowserPage => ViewModelObject as IBrowserPage;

        /// <summary>
        /// Lets the hosting view place the control before Initialize runs, creating it on first
        /// access if needed.
        /// </summary>
        public System.Windows.Forms.Control WebView 
        {
            get
            {
                if(webView == null)
                    webView = new WebView2();

                return webView;
            }
        }

        /// <summary>
        /// Null both when there is no control and before EnsureCoreWebView2Async has finished;
        /// LoadUrl and LoadHtml use that null to decide whether to initialize.
        /// </summary>
        public CoreWebView2 CoreView
        {
            get
            {
                if (webView == null)
                    return null;

                return webView.CoreWebView2;
            }
        }

        #endregion

        #region Public and Internal functions

        public async Task Initialize()
        {
            if (webView == null)
                webView = new WebView2();

            // Every instance from the same assembly gets the same folder, so they share one
            // browser profile on disk.
            String dataFolder = Path.Combine(Path.GetTempPath(), Assembly.GetExecutingAssembly().GetName().Name);

            // The string is passed to the browser process as an extra command-line argument.
            var options = new CoreWebView2EnvironmentOptions("--allow-insecure-localhost");
            var env = await CoreWebView2Environment.CreateAsync(null, dataFolder, options);
            await webView.EnsureCoreWebView2Async(env);

            CoreView.DOMContentLoaded += CoreWebView2_DOMContentLoaded;
            CoreView.DocumentTitleChanged += CoreWebView2_DocumentTitleChanged;
            CoreView.NavigationStarting += CoreWebView2_NavigationStarting;
            CoreView.NavigationCompleted += CoreWebView2_NavigationCompleted;
            CoreView.DownloadStarting += CoreView_DownloadStarting;

            webView.MouseDown += WebView_MouseDown;

            webView.LostFocus += WebView_LostFocus;

            webView.CoreWebView2InitializationCompleted += WebView_CoreWebView2InitializationCompleted;
            // Raised only after both awaits succeed; if creating the environment or the core
            // throws, listeners are not notified.
            BrowserIsReadyEvent?.Invoke(this, EventArgs.Empty);
        }

        private void CoreView_WebResourceResponseReceived(object sender, CoreWebView2WebResourceResponseReceivedEventArgs e)
        {
            if (e.Response != null)
            {
                if (e.Response.Headers.Contains("content-security-policy"))
                {
                }
            }
        }

        private void CoreView_DownloadStarting(object sender, CoreWebView2DownloadStartingEventArgs e)
        {
            // Every download the page starts is canceled, so nothing is saved to disk.
            e.Cancel = true;
        }

        private void WebView_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
        }

        public string Address { get; private set; }
        public string Title { get; private set; }
        public bool IsPageReady { get; private set; }

        public void Back()
        {
            // CoreView is used without a null check, so this needs a finished Initialize;
            // IsBackEnabled reports false until then.
            CoreView.GoBack();
        }

        public bool IsBackEnabled
        {
            get { return CoreView != null && CoreView.CanGoBack; }
        }

        public void Forward()
        {
            CoreView.GoForward();
        }

        public bool IsForwardEnabled
        {
            get { return CoreView != null && CoreView.CanGoForward; }
        }
        public void Load(string content)
        {
            // The choice rests on the IsValidUrl and IsFilePath extensions; a string matching
            // neither, such as "<p>Hi</p>", is rendered as HTML.
            if (content.IsValidUrl() || content.IsFilePath())
                LoadUrl(content);
            else
                LoadHtml(content);
        }
        /// <summary>
        /// Async void: callers cannot await it, and an exception from Initialize or Navigate is not
        /// returned to them. Calls made before initialization finishes share one Initialize run.
        /// </summary>
        public async void LoadUrl(string url)
        {
            if (CoreView == null)
                await EnsureInitialized();

            // A URL is navigated directly, while a file path is wrapped in a Uri and set as
            // Source; a string that passes neither check leaves the page unchanged.
            if (url.IsValidUrl())
                CoreView.Navigate(url);
            else if (url.IsFilePath())
                webView.Source = new Uri(url);
        }

        public async void LoadHtml(string html)
        {
            if (CoreView == null)
                await EnsureInitialized();

            // Shows the text as the page content instead of navigating to an address.
            CoreView.NavigateToString(html);
        }

        public void Refresh()
        {
            if (CoreView != null)
                CoreView.Reload();
        }

        public void Stop()
        {
            if (CoreView != null)
                CoreView.Stop();
        }

        public void RunDevTools()
        {
            if (CoreView != null)
                CoreView.OpenDevToolsWindow();
        }

        public async void AddScriptToDocument(string script)
        {
            // Registers the script to run in every document created afterwards, not in the page
            // already loaded.
            await CoreView.AddScriptToExecuteOnDocumentCreatedAsync(script);
        }

        public async void RunJavascript(string script)
        {
            await webView.ExecuteScriptAsync(script);            
        }

        public async void RunFrameJavascript(string script, CoreWebView2Frame frame)
        {
            await frame.ExecuteScriptAsync(script);
        }

        /// <summary>
        /// Waits for the result while handling the UI thread's messages, through which the result
        /// comes back. A failed or canceled task yields an empty string. The value is the script
        /// result as JSON text.
        /// </summary>
        public string GetJavascriptResponse(string script)
        {
            var retVal = webView.ExecuteScriptAsync(script);
            try
            {
                // Wait(10) returns false every 10 ms while the script runs, and DoEvents processes
                // pending UI messages between checks; a faulted task makes Wait throw
                // AggregateException.
                while (!retVal.Wait(10))
                    System.Windows.Forms.Application.DoEvents();
            }
            catch (AggregateException)
            {
                return string.Empty;
            }

            if (retVal.Status == System.Threading.Tasks.TaskStatus.Canceled)
                return string.Empty;

            return retVal.Result;
        }

        public void RegisterScriptObject(string name, object obj)
        {
            CoreView.AddHostObjectToScript(name, obj);
        }

        public void ZoomIn()
        {
            IncreaseZoom();
        }

        public void ZoomOut()
        {
            DecreaseZoom();
        }
        #endregion Public and Internal functions
        private Task EnsureInitialized()
        {
            // A running or successful run is reused, while a faulted or canceled one is replaced
            // by a fresh Initialize on the next call.
            if (initializeTask == null || initializeTask.IsFaulted || initializeTask.IsCanceled)
                initializeTask = Initialize();

            return initializeTask;
        }

        private void IncreaseZoom()
        {
            webView.ZoomFactor = webView.ZoomFactor + zoomIncrement;
        }

        private void DecreaseZoom()
        {
            webView.ZoomFactor = webView.ZoomFactor - zoomIncrement;
        }

        private void CoreWebView2_DOMContentLoaded(object sender, CoreWebView2DOMContentLoadedEventArgs e)
        {
            // NavigationStarting sets this back to false, so IsPageReady is true only from the
            // current page's DOM load until the next navigation begins.
            IsPageReady = true;
            PageIsReadyEvent?.Invoke(this, e);
        }

        private void CoreWebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
        }

        private void CoreWebView2_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            IsPageReady = false;

            // AddressChangedEvent fires only when the URI differs from the stored one, so
            // revisiting the same address raises nothing.
            if (Address != e.Uri)
            {
                Address = e.Uri;
                AddressChangedEvent?.Invoke(this, e);
            }

            if (e.IsRedirected)
                RedirectHappenedEvent?.Invoke(sender, e);
        }

        private void WebView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The control's MouseDown is reported to listeners through MouseClickedEvent.
            MouseClickedEvent?.Invoke(this, e);
        }

        private void CoreWebView2_DocumentTitleChanged(object sender, Object e)
        {
            // Title is updated and the event raised only when the document title actually differs.
            if (CoreView.DocumentTitle != Title)
            {
                Title = CoreView.DocumentTitle;
                TitleChangedEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        private void WebView_LostFocus(object sender, EventArgs e)
        {
            LostFocusEvent?.Invoke(this, e);
        }

        protected override void OnViewModelObjectAttached()
        {
            if (webView == null)
                webView = new WebView2();

            // The attached object must implement IBrowserPage, because BrowserPage is an "as" cast
            // and a null result would throw here.
            Address = BrowserPage.Url;

            base.OnViewModelObjectAttached();
        }

        public override void Dispose()
        {
            // The control is released before the base class cleans up the rest of the view model.
            webView?.Dispose();
            base.Dispose();
        }

        protected override Type GetObjectType() { return null; }
    }
}
