// Stand-in for Chilkat, which no registry serves: a set of e-mails read from a mailbox. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class EmailBundle
    {
        public dynamic GetEmail(params object[] args)
        {
            throw Unavailable.Member("EmailBundle.GetEmail");
        }

        public dynamic MessageCount { get; set; }

        public dynamic SortByDate(params object[] args)
        {
            throw Unavailable.Member("EmailBundle.SortByDate");
        }
    }
}
