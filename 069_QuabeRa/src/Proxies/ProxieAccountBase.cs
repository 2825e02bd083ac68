/*
 * Shared base for the mail account wrappers. It owns one Chilkat MailMan, created in the
 * constructor, and exposes its port and its SOCKS and HTTP proxy settings. Subclasses reach that
 * same MailMan through the protected account field, so settings made through this base apply to
 * whichever protocol the subclass uses. Port maps to MailPort and is virtual, so a subclass can
 * redirect it to a different port property.
 */
using Chilkat;

namespace QuabeRa.Proxies
{
    public abstract class ProxieAccountBase : ProxyBase
    {
        /// <summary>
        /// This is created once per instance and never replaced, so every setter here and in the
        /// subclasses configures the same object.
        /// </summary>
        protected MailMan account;

        public ProxieAccountBase()
        {
            account = new MailMan();
        }

        /// <summary>
        /// MailPort is the POP3 port. SmtpAccount overrides this property to target SmtpPort
        /// instead.
        /// </summary>
        public virtual int Port
        {
            get { return this.account.MailPort; }
            set { this.account.MailPort = value; }
        }

        public string SocksHost
        {
            get { return this.account.SocksHostname; }
            set { this.account.SocksHostname = value; }
        }

        public int SocksPort
        {
            get { return this.account.SocksPort; }
            set { this.account.SocksPort = value; }
        }

        public string SocksUsername
        {
            get { return this.account.SocksUsername; }
            set { this.account.SocksUsername = value; }
        }

        public string SocksPassword
        {
            get { return this.account.SocksPassword; }
            set { this.account.SocksPassword = value; }
        }

        /// <summary>
        /// The usual values are 0 for no SOCKS proxy, 4 for SOCKS4 and 5 for SOCKS5. The proxy
        /// settings take effect on connections opened after they are set.
        /// </summary>
        public int SocksVersion
        {
            get { return this.account.SocksVersion; }
            set { this.account.SocksVersion = value; }
        }

        public string HttpProxyHost
        {
            get { return this.account.HttpProxyHostname; }
            set { this.account.HttpProxyHostname = value; }
        }

        public string HttpProxyUsername
        {
            get { return this.account.HttpProxyUsername; }
            set { this.account.HttpProxyUsername = value; }
        }

        public string HttpProxyPassword
        {
            get { return this.account.HttpProxyPassword; }
            set { this.account.HttpProxyPassword = value; }
        }

        public int HttpProxyPort
        {
            get { return this.account.HttpProxyPort; }
            set { this.account.HttpProxyPort = value; }
        }
    }
}
