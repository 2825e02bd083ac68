// Stand-in for Chilkat, which no registry serves: a string buffer. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class StringBuilder
    {
        public dynamic Append(params object[] args)
        {
            throw Unavailable.Member("StringBuilder.Append");
        }

        public dynamic AppendInt(params object[] args)
        {
            throw Unavailable.Member("StringBuilder.AppendInt");
        }

        public dynamic AppendSb(params object[] args)
        {
            throw Unavailable.Member("StringBuilder.AppendSb");
        }

        public dynamic GetAsString(params object[] args)
        {
            throw Unavailable.Member("StringBuilder.GetAsString");
        }

        public dynamic Length { get; set; }

        public dynamic Replace(params object[] args)
        {
            throw Unavailable.Member("StringBuilder.Replace");
        }

        public dynamic Trim(params object[] args)
        {
            throw Unavailable.Member("StringBuilder.Trim");
        }
    }
}
