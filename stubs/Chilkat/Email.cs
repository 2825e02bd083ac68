// Stand-in for Chilkat, which no registry serves: an e-mail message. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class Email
    {
        public string Body { get; set; }

        public string BounceAddress { get; set; }

        public string FromAddress { get; set; }

        public string FromName { get; set; }

        public string Subject { get; set; }

        public int NumBcc
        {
            get { throw Unavailable.Member("Email.NumBcc"); }
        }

        public int NumCC
        {
            get { throw Unavailable.Member("Email.NumCC"); }
        }

        public int NumTo
        {
            get { throw Unavailable.Member("Email.NumTo"); }
        }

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

        public dynamic GetBccAddr(params object[] args)
        {
            throw Unavailable.Member("Email.GetBccAddr");
        }

        public dynamic GetCcAddr(params object[] args)
        {
            throw Unavailable.Member("Email.GetCcAddr");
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

        public dynamic SetReplacePattern(params object[] args)
        {
            throw Unavailable.Member("Email.SetReplacePattern");
        }

        public dynamic GetDt(params object[] args)
        {
            throw Unavailable.Member("Email.GetDt");
        }

        public dynamic GetHeaderField(params object[] args)
        {
            throw Unavailable.Member("Email.GetHeaderField");
        }
    }
}
