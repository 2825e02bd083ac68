// Stand-in for Chilkat, which no registry serves: a POP3 and SMTP client. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class MailMan
    {
        public dynamic CloseSmtpConnection(params object[] args)
        {
            throw Unavailable.Member("MailMan.CloseSmtpConnection");
        }

        public dynamic CopyMail(params object[] args)
        {
            throw Unavailable.Member("MailMan.CopyMail");
        }

        public dynamic DeleteEmail(params object[] args)
        {
            throw Unavailable.Member("MailMan.DeleteEmail");
        }

        public dynamic DeleteMultiple(params object[] args)
        {
            throw Unavailable.Member("MailMan.DeleteMultiple");
        }

        public dynamic GetMailboxCount(params object[] args)
        {
            throw Unavailable.Member("MailMan.GetMailboxCount");
        }

        public dynamic GetUidls(params object[] args)
        {
            throw Unavailable.Member("MailMan.GetUidls");
        }

        public dynamic HttpProxyHostname { get; set; }

        public dynamic HttpProxyPassword { get; set; }

        public dynamic HttpProxyPort { get; set; }

        public dynamic HttpProxyUsername { get; set; }

        public dynamic IsPop3Connected { get; set; }

        public dynamic IsSmtpConnected { get; set; }

        public dynamic LastErrorText { get; set; }

        public dynamic MailHost { get; set; }

        public dynamic MailPort { get; set; }

        public dynamic PopPassword { get; set; }

        public dynamic PopSsl { get; set; }

        public dynamic PopUsername { get; set; }

        public dynamic SendEmail(params object[] args)
        {
            throw Unavailable.Member("MailMan.SendEmail");
        }

        public dynamic SmtpConnect(params object[] args)
        {
            throw Unavailable.Member("MailMan.SmtpConnect");
        }

        public dynamic SmtpHost { get; set; }

        public dynamic SmtpPassword { get; set; }

        public dynamic SmtpPort { get; set; }

        public dynamic SmtpSsl { get; set; }

        public dynamic SmtpUsername { get; set; }

        public dynamic SocksHostname { get; set; }

        public dynamic SocksPassword { get; set; }

        public dynamic SocksPort { get; set; }

        public dynamic SocksUsername { get; set; }

        public dynamic SocksVersion { get; set; }
    }
}
