using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QuabeRa.Modules.Browser.Interfaces;
using QuabeRa.Modules.Browser.ViewModels;

namespace QuabeRa.Modules.Browser.Controls
{
    /// <summary>
    /// An address box over a web view: setting Url (or typing an address and pressing Enter or the
    /// box's button) loads the page; an empty address shows a blank page.
    /// </summary>
    public class WebUrlControl : XtraUserControl, IBrowserControl
    {
        private readonly ButtonEdit txtAddress = new ButtonEdit { Dock = DockStyle.Top };
        private readonly PanelControl browserPanel = new PanelControl { Dock = DockStyle.Fill };
        private string url = "";

        public event EventHandler AddressChangedEvent;

        public WebUrlControl()
        {
            WebViewModel = new BrowserWebViewModel();
            WebViewModel.WebView.Dock = DockStyle.Fill;
            browserPanel.Controls.Add(WebViewModel.WebView);
            Controls.Add(browserPanel);
            Controls.Add(txtAddress);
            Dock = DockStyle.Fill;
            txtAddress.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Return)
                    Url = txtAddress.Text;
            };
            txtAddress.ButtonClick += (s, e) => Url = txtAddress.Text;
        }

        public IBrowserWebViewModel WebViewModel { get; }

        /// <summary>Read-only: the address cannot be typed, only set in code.</summary>
        public bool IsReadOnly
        {
            get { return txtAddress.Properties.ReadOnly; }
            set { txtAddress.Properties.ReadOnly = value; }
        }

        public Font FontStyle
        {
            set
            {
                if (value != null)
                    txtAddress.Font = value;
            }
        }

        /// <summary>
        /// The same address in another case is not loaded again; an address without http gets
        /// http:// in front.
        /// </summary>
        public string Url
        {
            get { return url; }
            set
            {
                if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(url) && url.ToLower() == value.ToLower())
                    return;
                url = value ?? "";
                txtAddress.Text = url;
                if (string.IsNullOrEmpty(url))
                    WebViewModel.LoadHtml("<html><body></body></html>");
                else
                    WebViewModel.Load(url.Contains("http") ? url : "http://" + url);
                AddressChangedEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Clear()
        {
            Url = string.Empty;
        }
    }
}
