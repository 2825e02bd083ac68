using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Modules.Browser.Interfaces;
using QuabeRa.Modules.Browser.ViewModels;

namespace QuabeRa.Modules.Browser.Controls
{
    /// <summary>
    /// A web page panel of the document modules: the address above the page. Entering an address
    /// loads it; the address the page ends on is read back through Url.
    /// </summary>
    public class WebUrlControl : XtraUserControl, IBrowserControl
    {
        private readonly TextEdit txtAddress = new TextEdit { Dock = DockStyle.Top };
        private string url;

        public WebUrlControl() : this(new BrowserWebViewModel())
        {
        }

        public WebUrlControl(IBrowserWebViewModel viewModel)
        {
            WebViewModel = viewModel;
            viewModel.WebView.Dock = DockStyle.Fill;
            Controls.Add(viewModel.WebView);
            Controls.Add(txtAddress);
            txtAddress.KeyDown += TxtAddress_KeyDown;
            viewModel.AddressChangedEvent += (s, e) =>
            {
                url = viewModel.Address;
                txtAddress.Text = url;
                AddressChangedEvent?.Invoke(this, EventArgs.Empty);
            };
        }

        public IBrowserWebViewModel WebViewModel { get; }

        public event EventHandler AddressChangedEvent;

        public bool IsReadOnly
        {
            get { return txtAddress.Properties.ReadOnly; }
            set { txtAddress.Properties.ReadOnly = value; }
        }

        /// <summary>
        /// The page's address; setting it loads the page, null or empty clears the panel.
        /// </summary>
        public string Url
        {
            get { return url; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Clear();
                    return;
                }
                url = value;
                txtAddress.Text = value;
                WebViewModel.Load(value);
            }
        }

        public void Clear()
        {
            url = null;
            txtAddress.Text = string.Empty;
        }

        private void TxtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !IsReadOnly)
                Url = txtAddress.Text;
        }
    }
}
