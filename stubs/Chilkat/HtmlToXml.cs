// Stand-in for Chilkat, which no registry serves: an HTML to XML converter. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
namespace Chilkat
{
    public class HtmlToXml
    {
        public dynamic Html { get; set; }

        public dynamic ToXml(params object[] args)
        {
            throw Unavailable.Member("HtmlToXml.ToXml");
        }
    }
}
