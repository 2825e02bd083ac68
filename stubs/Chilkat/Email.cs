// Stand-in for Chilkat, which no registry serves: an e-mail message. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class Email
    {
        public dynamic AddBcc(params object[] args)
        {
            throw Unavailable.Member("Email.AddBcc");
        }

        public dynamic AddCC(params object[] args)
        {
            throw Unavailable.Member("Email.AddCC");
        }

        public dynamic AddTo(params object[] args)
        {
            throw Unavailable.Member("Email.AddTo");
        }

        public dynamic Body { get; set; }

        public dynamic BounceAddress { get; set; }

        public dynamic ClearBcc(params object[] args)
        {
            throw Unavailable.Member("Email.ClearBcc");
        }

        public dynamic ClearCC(params object[] args)
        {
            throw Unavailable.Member("Email.ClearCC");
        }

        public dynamic ClearTo(params object[] args)
        {
            throw Unavailable.Member("Email.ClearTo");
        }

        public dynamic FromAddress { get; set; }

        public dynamic FromName { get; set; }

        public dynamic GetBccAddr(params object[] args)
        {
            throw Unavailable.Member("Email.GetBccAddr");
        }

        public dynamic GetCcAddr(params object[] args)
        {
            throw Unavailable.Member("Email.GetCcAddr");
        }

        public dynamic GetDt(params object[] args)
        {
            throw Unavailable.Member("Email.GetDt");
        }

        public dynamic GetHeaderField(params object[] args)
        {
            throw Unavailable.Member("Email.GetHeaderField");
        }

        public dynamic GetPlainTextBody(params object[] args)
        {
            throw Unavailable.Member("Email.GetPlainTextBody");
        }

        public dynamic GetToAddr(params object[] args)
        {
            throw Unavailable.Member("Email.GetToAddr");
        }

        public dynamic HasPlainTextBody(params object[] args)
        {
            throw Unavailable.Member("Email.HasPlainTextBody");
        }

        public dynamic NumBcc { get; set; }

        public dynamic NumCC { get; set; }

        public dynamic NumTo { get; set; }

        public dynamic SetReplacePattern(params object[] args)
        {
            throw Unavailable.Member("Email.SetReplacePattern");
        }

        public dynamic Subject { get; set; }
    }
}
