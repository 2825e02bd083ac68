/*
 * Handles the SMTP side of the MailMan wrapper. It maps Host, credentials, Port and Ssl onto
 * MailMan's SMTP settings and sends EmailMessage objects. Port overrides the base property so that
 * it reaches SmtpPort rather than the POP3 MailPort.
 */
using Chilkat;
using System;

namespace QuabeRa.Proxies
{
    public class SmtpAccount : ProxieAccountBase
    {
        public string Host
        {
            set { this.account.SmtpHost = value; }
            get { return this.account.SmtpHost; }
        }

        public string UserName
        {
            set { this.account.SmtpUsername = value; }
            get { return this.account.SmtpUsername; }
        }

        public string Password
        {
            set { this.account.SmtpPassword = value; }
            get { return this.account.SmtpPassword; }
        }

        public override int Port
        {
            set { this.account.SmtpPort = value; }
            get { return this.account.SmtpPort; }
        }

        public bool Ssl
        {
            set { this.account.SmtpSsl = value; }
            get { return this.account.SmtpSsl; }
        }

        public bool SendEmail(EmailMessage email)
        {
            // A connection is opened only when none is already open. If connecting fails, an
            // exception carrying MailMan's error text is thrown instead of returning false.
            if (IsConnected || account.SmtpConnect())
            {
                // For this host only, SSL is turned on, and a port left at 0 becomes 465.
                if (Host == "smtp.gmail.com")
                {
                    account.SmtpSsl = true;
                    if (account.SmtpPort == 0)
                    {
                        account.SmtpPort = 465;
                    }
                }
                var e = email.EmailProxy;
                // EmailProxy is cast to a Chilkat Email and the send result is returned as it is.
                return this.account.SendEmail((Email)e);
            }
            throw new Exception(account.LastErrorText);
        }

        public bool CloseConnection()
        {
            return this.account.CloseSmtpConnection();
        }

        public bool IsConnected
        {
            get { return account.IsSmtpConnected; }
        }
    }
}
