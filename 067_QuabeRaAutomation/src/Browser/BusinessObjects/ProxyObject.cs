using QuabeRa.Automation.Browser.Elements;

namespace QuabeRa.Automation.Browser.BusinessObjects
{
    /// <summary>
    /// A proxy a script gives the browser. The browser takes it as the server "type://address:port" (type http when
    /// none is given) with its credentials.
    /// </summary>
    public class ProxyObject
    {
        public string Address { get; set; }
        public string Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string ProxyType { get; set; }

        public static implicit operator BrowserProxy(ProxyObject proxy)
        {
            string type = string.IsNullOrEmpty(proxy.ProxyType) ? "http" : proxy.ProxyType;
            return new BrowserProxy(type + "://" + proxy.Address + ":" + proxy.Port, proxy.Username, proxy.Password);
        }
    }
}
