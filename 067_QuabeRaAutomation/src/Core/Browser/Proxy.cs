using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Automation.Core.Browser
{
    /// <summary>
    /// A stored proxy server a browser session goes through.
    /// </summary>
    public class Proxy : CalneMex
    {
        public Proxy() { }
        public Proxy(Session session) : base(session) { }

        private string server;
        public string Server
        {
            get { return server; }
            set { SetProperty(ref server, value); }
        }

        private string username;
        public string Username
        {
            get { return username; }
            set { SetProperty(ref username, value); }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set { SetProperty(ref password, value); }
        }
    }
}
