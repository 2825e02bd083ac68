using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Automation.Core.Browser
{
    /// <summary>
    /// A stored browser session: the browser to open, the page it starts on and the proxy it goes through.
    /// </summary>
    public class BrowserSession : CalneMex
    {
        public BrowserSession() { }
        public BrowserSession(Session session) : base(session) { }

        private int browserType;
        /// <summary>The number of a QuabeRa.Automation.Browser.Base.BrowserType.</summary>
        public int BrowserType
        {
            get { return browserType; }
            set { SetProperty(ref browserType, value); }
        }

        private string url;
        public string Url
        {
            get { return url; }
            set { SetProperty(ref url, value); }
        }

        private Proxy proxy;
        public Proxy Proxy
        {
            get { return proxy; }
            set { SetProperty(ref proxy, value); }
        }
    }
}
