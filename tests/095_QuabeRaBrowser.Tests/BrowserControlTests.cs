using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuabeRa.Browser.Tests
{
    public class BrowserControlTests
    {
        /// <summary>
        /// The browser control opens an address that the site redirects: the owner is told of the
        /// redirect (RedirectUrl), then of the page being ready with its title and final address.
        /// </summary>
        [Fact]
        public void APageReachedThroughARedirectIsReadyWithItsTitleAndAddress()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string site = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(site);
                listener.Start();
                new Thread(() =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext context;
                        try { context = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                        if (context.Request.Url.AbsolutePath == "/start")
                        {
                            context.Response.Redirect(site + "page");
                        }
                        else
                        {
                            byte[] body = Encoding.UTF8.GetBytes("<html><head><title>Made-up page</title></head><body>Hello</body></html>");
                            context.Response.ContentType = "text/html";
                            context.Response.OutputStream.Write(body, 0, body.Length);
                        }
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();

                string redirect = null, title = null, address = null;
                var thread = new Thread(() =>
                {
                    using (var form = new Form())
                    {
                        var browser = new WebBrowserControl(site + "start");
                        browser.RedirectHappenedEvent += (s, e) => redirect = browser.RedirectUrl;
                        browser.PageIsReadyEvent += (s, e) =>
                        {
                            title = browser.Title;
                            address = browser.Address;
                            form.BeginInvoke(new Action(form.Close));
                        };
                        form.Controls.Add(browser);
                        var timeout = new System.Windows.Forms.Timer { Interval = 30000 };
                        timeout.Tick += (s, e) => form.Close();
                        timeout.Start();
                        Application.Run(form);
                        timeout.Stop();
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                Assert.True(thread.Join(TimeSpan.FromSeconds(60)));
                listener.Stop();

                Assert.Equal(site + "page", redirect);
                Assert.Equal("Made-up page", title);
                Assert.Equal(site + "page", address);
            }
        }

        /// <summary>
        /// An address typed again in the address box after a link in the page has led elsewhere
        /// loads that address again, and the control keeps it as its Url.
        /// </summary>
        [Fact]
        public void AnAddressEnteredAgainAfterFollowingALinkIsLoadedAgain()
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var page = new WebUrlControl();
            var chrome = (CefSharp.WinForms.ChromiumWebBrowser)typeof(WebUrlControl).GetField("chrome", flags).GetValue(page);
            var box = (DevExpress.XtraEditors.ButtonEdit)typeof(WebUrlControl).GetField("txtAddress", flags).GetValue(page);
            page.Url = "http://localhost/first";
            page.BrowserLoad("http://localhost/linked");

            box.Text = "http://localhost/first";
            typeof(WebUrlControl).GetMethod("txtAddress_KeyDown", flags).Invoke(page, new object[] { box, new KeyEventArgs(Keys.Return) });

            Assert.Equal("http://localhost/first", chrome.Address);
            Assert.Equal("http://localhost/first", page.Url);
        }
    }
}
