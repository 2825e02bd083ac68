using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QuabeRa.Modules.Browser.Interfaces;
using QuabeRa.Modules.Browser.Modules;
using QuabeRa.Modules.Browser.ViewModels;
using QuabeRa.Office.Browser;
using QuabeRa.Office.Tests;
using QuabeRa.Utils.Repository;
using Xunit;

// Its tests show windows, and Mono's WinForms takes one message loop at a time: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeRa.Modules.Browser.Tests
{
    public class BrowserModuleTests
    {
        /// <summary>
        /// A saved web page opens in the browser document module: its address loads, a new address
        /// loads the next page, and back returns to the first.
        /// </summary>
        [Fact]
        public void ASavedWebPageOpensInItsDocumentAndNavigates()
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

                // As the host of the document modules registers them.
                TypeRepository.Register<IBrowserWebPageViewModel>(typeof(BrowserWebPageViewModel));
                var session = QuabeRaOfficeDatabase.Open().GetSession();
                var page = (BrowserPageObject)session.GetNewObject(typeof(BrowserPageObject));
                page.Name = "Start";
                page.Url = site + "first";

                var shown = new List<string>();
                Exception failure = null;
                var thread = new Thread(() =>
                {
                    try
                    {
                        using (var form = new Form())
                        using (var module = new BrowserModule(TypeRepository.GetItem<IBrowserWebPageViewModel>(page)))
                        {
                            form.Controls.Add(module);
                            var viewModel = (IBrowserWebPageViewModel)module.ViewModel;
                            viewModel.PageIsReadyEvent += (s, e) =>
                            {
                                form.BeginInvoke(new Action(() =>
                                {
                                    shown.Add(viewModel.Address + " " + module.Url);
                                    if (shown.Count == 1)
                                        module.Url = site + "second";
                                    else if (shown.Count == 2)
                                        viewModel.Back();
                                    else
                                        form.Close();
                                }));
                            };
                            form.Shown += (s, e) => module.Url = page.Url;
                            var timeout = new System.Windows.Forms.Timer { Interval = 30000 };
                            timeout.Tick += (s, e) => form.Close();
                            timeout.Start();
                            Application.Run(form);
                            timeout.Stop();
                        }
                    }
                    catch (Exception e) { failure = e; }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                Assert.True(thread.Join(TimeSpan.FromSeconds(60)));
                listener.Stop();

                Assert.Null(failure);
                Assert.Equal(new[] { site + "first " + site + "first", site + "second " + site + "second", site + "first " + site + "second" }, shown);
            }
        }
    }
}
