/*
 * Hosts an embedded browser in a DevExpress form for an authorization page and passes the
 * browser's address-change and redirect notifications on as the form's own events. A caller
 * subscribes, calls Initialize to create the browser, then shows the form and reads query values
 * from the redirect address with GetParameter. Navigate and the address properties need Initialize
 * to have run first, because the browser is created there.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;
using QuabeRa.Browser;
using System.IO;
using QuabeRa.Api.Helper;
using System.Drawing;

namespace QuabeRa.Api.Forms
{
    public class AuthForm : XtraForm
    {
        private WebBrowserControl browser;
        private string paramName;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelBrowser;

        public event EventHandler AddressChanged;
        public event EventHandler RedirectUrlEvent;
        public AuthForm()
        {
            InitializeComponent();

            // The icon is loaded only if icon.ico sits in the application's startup folder;
            // otherwise the form keeps its default icon.
            string iconPath = Path.Combine(Application.StartupPath, "icon.ico");
            if (File.Exists(iconPath))
            {
                Icon = new Icon(iconPath);
            }
        }

        public string AccessToken { get; private set; }
        public string BrowserAddress => browser.Address;
        public string BrowserRedirectAddress => browser.RedirectUrl;

        public void Navigate(string url)
        {
            browser.BrowserLoad(url);
        }

        public void Initialize(string authUrl)
        {
            // Passes "access_token" as the access parameter name.
            Initialize(authUrl, "access_token");
        }

        public void Initialize(string authUrl, string accessParamName = "", string refreshParamName = "")
        {
            paramName = accessParamName;
            InitializeBrowser(authUrl);
        }

        public string GetParameter(string name)
        {
            // The address is parsed as received; each value is URL-decoded once by ParseQueryString.
            Uri uri = new Uri(BrowserRedirectAddress);
            // Get returns null when the name is absent; for a redirect address ending in
            // "?code=abc&state=x", GetParameter("code") returns "abc". new Uri throws if the
            // redirect address is null or not absolute.
            return HttpUtility.ParseQueryString(uri.Query).Get(name);
        }

        /// <summary>
        /// The browser is created with the start address and its handlers are attached before it is
        /// added to the panel, which it fills.
        /// </summary>
        private void InitializeBrowser(string authUrl)
        {
            browser = new WebBrowserControl(authUrl);
            browser.AddressChangedEvent += Browser_AddressChangedEvent;
            browser.RedirectHappenedEvent += Browser_RedirectHappenedEvent;
            browser.PageIsReadyEvent += Browser_PageIsReadyEvent;
            browser.Dock = DockStyle.Fill;
            panelBrowser.Controls.Add(browser);
        }

        private void Browser_PageIsReadyEvent(object sender, EventArgs e)
        {
        }

        private void Browser_RedirectHappenedEvent(object sender, EventArgs e)
        {
            string url = browser.RedirectUrl;
            // The null check skips forwarding when nobody has subscribed. The browser's sender and
            // arguments are passed on, so subscribers see the browser as sender, not the form.
            if (RedirectUrlEvent != null)
            {
                RedirectUrlEvent(sender, e);
            }
        }

        private void Browser_AddressChangedEvent(object sender, EventArgs e)
        {
            string url = browser.Address;
            if (AddressChanged != null)
            {
                AddressChanged(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal also disposes child controls, including the panel and the
            // browser added to it.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with a single panel filling the 710x555 client area; the browser is
        /// added to it later by InitializeBrowser.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBrowser = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBrowser
            // 
            this.panelBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBrowser.Location = new System.Drawing.Point(0, 0);
            this.panelBrowser.Name = "panelBrowser";
            this.panelBrowser.Size = new System.Drawing.Size(710, 555);
            this.panelBrowser.TabIndex = 0;
            // 
            // AuthForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 555);
            this.Controls.Add(this.panelBrowser);
            this.Name = "AuthForm";
            this.Text = "Authorization";
            ((System.ComponentModel.ISupportInitialize)(this.panelBrowser)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
