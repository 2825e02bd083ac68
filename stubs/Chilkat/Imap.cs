// Stand-in for Chilkat, which no registry serves: an IMAP client. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class Imap
    {
        public dynamic AppendMail(params object[] args)
        {
            throw Unavailable.Member("Imap.AppendMail");
        }

        public dynamic CloseMailbox(params object[] args)
        {
            throw Unavailable.Member("Imap.CloseMailbox");
        }

        public dynamic Connect(params object[] args)
        {
            throw Unavailable.Member("Imap.Connect");
        }

        public dynamic Copy(params object[] args)
        {
            throw Unavailable.Member("Imap.Copy");
        }

        public dynamic CopyMultiple(params object[] args)
        {
            throw Unavailable.Member("Imap.CopyMultiple");
        }

        public dynamic CreateMailbox(params object[] args)
        {
            throw Unavailable.Member("Imap.CreateMailbox");
        }

        public dynamic DeleteMailbox(params object[] args)
        {
            throw Unavailable.Member("Imap.DeleteMailbox");
        }

        public dynamic Disconnect(params object[] args)
        {
            throw Unavailable.Member("Imap.Disconnect");
        }

        public dynamic Expunge(params object[] args)
        {
            throw Unavailable.Member("Imap.Expunge");
        }

        public dynamic FetchBundle(params object[] args)
        {
            throw Unavailable.Member("Imap.FetchBundle");
        }

        public dynamic GetMailFlag(params object[] args)
        {
            throw Unavailable.Member("Imap.GetMailFlag");
        }

        public dynamic HttpProxyHostname { get; set; }

        public dynamic HttpProxyPassword { get; set; }

        public dynamic HttpProxyPort { get; set; }

        public dynamic HttpProxyUsername { get; set; }

        public dynamic LastErrorText { get; set; }

        public dynamic LastResponse { get; set; }

        public dynamic Login(params object[] args)
        {
            throw Unavailable.Member("Imap.Login");
        }

        public dynamic NumMessages { get; set; }

        public dynamic Port { get; set; }

        public dynamic RenameMailbox(params object[] args)
        {
            throw Unavailable.Member("Imap.RenameMailbox");
        }

        public dynamic Search(params object[] args)
        {
            throw Unavailable.Member("Imap.Search");
        }

        public dynamic SelectMailbox(params object[] args)
        {
            throw Unavailable.Member("Imap.SelectMailbox");
        }

        public dynamic SelectedMailbox { get; set; }

        public dynamic SetMailFlag(params object[] args)
        {
            throw Unavailable.Member("Imap.SetMailFlag");
        }

        public dynamic SocksHostname { get; set; }

        public dynamic SocksPassword { get; set; }

        public dynamic SocksPort { get; set; }

        public dynamic SocksUsername { get; set; }

        public dynamic SocksVersion { get; set; }

        public dynamic Ssl { get; set; }
    }
}
