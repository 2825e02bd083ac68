// Stand-in for Microsoft.Web.WebView2, whose runtime is Windows-only: the WinForms web view. Its browser (CoreWebView2)
// is made by EnsureCoreWebView2Async; it draws the page's title, address and plain text at its zoom factor.
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private double zoomFactor = 1.0;

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;

        public CoreWebView2 CoreWebView2 { get; private set; }

        public double ZoomFactor
        {
            get { return zoomFactor; }
            set
            {
                zoomFactor = value;
                Invalidate();
            }
        }

        public Uri Source
        {
            get { return CoreWebView2 == null ? null : new Uri(CoreWebView2.Source); }
            set
            {
                if (CoreWebView2 == null)
                    EnsureCoreWebView2Async().Wait();
                CoreWebView2.Navigate(value.ToString());
            }
        }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(this);
                CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs());
            }
            return Task.CompletedTask;
        }

        public Task<string> ExecuteScriptAsync(string script)
        {
            if (CoreWebView2 == null)
                throw new InvalidOperationException("The web view's browser is not set up yet.");
            return CoreWebView2.ExecuteScriptAsync(script);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (CoreWebView2 == null)
                return;
            using (var font = new Font(Font.FontFamily, (float)(Font.Size * zoomFactor)))
            {
                e.Graphics.DrawString(CoreWebView2.DocumentTitle + Environment.NewLine + CoreWebView2.Source + Environment.NewLine
                    + Environment.NewLine + CoreWebView2.PageText, font, Brushes.Black, ClientRectangle);
            }
        }
    }
}
