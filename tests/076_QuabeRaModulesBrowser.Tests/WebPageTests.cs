using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QuabeRa.Modules.Browser.Controls;
using Xunit;

namespace QuabeRa.Modules.Browser.Tests
{
    public class WebPageTests
    {
        /// <summary>
        /// The web page panel of the document modules opens an address, then another, then goes
        /// back: each page is shown with its title, and back returns to the first address.
        /// </summary>
        [Fact]
        public void AWebPageOpensNavigatesOnAndGoesBack()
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
                        string name = context.Request.Url.AbsolutePath.Trim('/');
                        byte[] body = Encoding.UTF8.GetBytes("<html><head><title>Page " + name + "</title></head><body>" + name + "</body></html>");
                        context.Response.ContentType = "text/html";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();

                var shown = new List<string>();
                var thread = new Thread(() =>
                {
                    using (var form = new Form())
                    {
                        var page = new WebUrlControl();
                        form.Controls.Add(page);
                        page.WebViewModel.PageIsReadyEvent += (s, e) =>
                        {
                            form.BeginInvoke(new Action(() =>
                            {
                                shown.Add(page.WebViewModel.Address + " " + page.WebViewModel.Title);
                                if (shown.Count == 1)
                                    page.Url = site + "second";
                                else if (shown.Count == 2)
                                    page.WebViewModel.Back();
                                else
                                    form.Close();
                            }));
                        };
                        form.Shown += (s, e) => page.Url = site + "first";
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

                Assert.Equal(new[] { site + "first Page first", site + "second Page second", site + "first Page first" }, shown);
            }
        }

        /// <summary>
        /// A script's answer asked for on the window's own thread, where the page is used, comes
        /// back, and the window goes on.
        /// </summary>
        [Fact]
        public void AScriptsAnswerAskedOnTheWindowsThreadComesBack()
        {
            string answer = null;
            var thread = new Thread(() =>
            {
                using (var form = new Form())
                {
                    var page = new WebUrlControl();
                    form.Controls.Add(page);
                    page.WebViewModel.PageIsReadyEvent += (s, e) => form.BeginInvoke(new Action(() =>
                    {
                        answer = page.WebViewModel.GetJavascriptResponse("document.title");
                        form.Close();
                    }));
                    form.Shown += (s, e) => page.WebViewModel.LoadHtml("<html><head><title>Ready</title></head></html>");
                    Application.Run(form);
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "the window hangs on the script's answer");
            Assert.Equal("null", answer);
        }
    }
}
