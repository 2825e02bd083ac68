// Stand-in for Chilkat, which no registry serves: an e-mail message. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class Email
    {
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
