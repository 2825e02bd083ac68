/*
 * Holds a private Chilkat Charset, created in the constructor, and adds no members of its own.
 */
using Chilkat;

namespace QuabeRa.Proxies
{
    public class CharsetItem : ProxyBase
    {
        Charset charset;

        public CharsetItem()
        {
            charset = new Charset();
        }
    }
}
