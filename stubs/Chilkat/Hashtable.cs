// Stand-in for Chilkat, which no registry serves: a table of names and values (query parameters). Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class Hashtable
    {
        public dynamic AddQueryParams(params object[] args)
        {
            throw Unavailable.Member("Hashtable.AddQueryParams");
        }

        public dynamic Clear(params object[] args)
        {
            throw Unavailable.Member("Hashtable.Clear");
        }

        public dynamic LookupStr(params object[] args)
        {
            throw Unavailable.Member("Hashtable.LookupStr");
        }
    }
}
