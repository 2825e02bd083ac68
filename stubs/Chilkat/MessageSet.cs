// Stand-in for Chilkat, which no registry serves: a set of message ids on an IMAP server. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class MessageSet
    {
        public dynamic InsertId(params object[] args)
        {
            throw Unavailable.Member("MessageSet.InsertId");
        }
    }
}
