using System;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using QuabeRa.Modules.Browser.Interfaces;
using QuabeRa.Modules.Browser.ViewModels;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Modules.Browser.Controls
{
    /// <summary>
    /// An IP address box over a web view: a valid address is looked up (freegeoip.net) and its
    /// place shown on a map; anything else shows the plain map.
    /// </summary>
    public class WebIPControl : XtraUserControl, IBrowserControl
    {
        private const string mapAddress = "https://www.google.com/maps";
        private const string mapSearchAddress = "https://www.google.com/maps/search/?api=1&output=embed&query={0},{1}";
        private readonly ButtonEdit txtAddress = new ButtonEdit { Dock = DockStyle.Top };
        private readonly PanelControl browserPanel = new PanelControl { Dock = DockStyle.Fill };
        private string ip = "";

        public event EventHandler AddressChangedEvent;

        public WebIPControl()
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
                    IP = txtAddress.Text;
            };
        }

        public IBrowserWebViewModel WebViewModel { get; }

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
        /// An empty address clears the current one and an invalid one keeps it; both load the
        /// plain map. The same address in another case is not looked up again.
        /// </summary>
        public string IP
        {
            get { return ip; }
            set
            {
                if (string.IsNullOrEmpty(value) || !value.IsValidIP())
                {
                    if (string.IsNullOrEmpty(value))
                        ip = txtAddress.Text = "";
                    WebViewModel.Load(mapAddress);
                    return;
                }
                if (ip.ToLower() == value.ToLower())
                    return;
                string url;
                try
                {
                    url = GetGeoLocationUrl(value).Result;
                }
                catch (AggregateException)
                {
                    WebViewModel.Load(mapAddress);
                    return;
                }
                ip = value;
                WebViewModel.Load(url);
                txtAddress.Text = value;
                AddressChangedEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The map of the address's latitude and longitude; the plain map when the lookup answers
        /// an error or gives no place. A failed call surfaces wrapped in an AggregateException.
        /// </summary>
        private Task<string> GetGeoLocationUrl(string ipAddress)
        {
            return Task.Run(() =>
            {
                using (var httpClient = new HttpClient())
                {
                    var response = httpClient.GetAsync(string.Format("http://freegeoip.net/json/{0}", ipAddress)).Result;
                    if (!response.IsSuccessStatusCode)
                        return mapAddress;
                    JObject place = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                    string longitude = (string)place["longitude"];
                    string latitude = (string)place["latitude"];
                    if (string.IsNullOrEmpty(longitude) || string.IsNullOrEmpty(latitude))
                        return mapAddress;
                    return string.Format(mapSearchAddress, latitude, longitude);
                }
            });
        }
    }
}
