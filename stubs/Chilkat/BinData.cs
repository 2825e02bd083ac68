// Stand-in for Chilkat, which no registry serves: a block of binary data, handed from a download to Zip.OpenBd; the
// program calls none of its own members (see Global for the licence check).
namespace Chilkat
{
    public class BinData
    {
        /// <summary>The bytes held, empty until a stand-in member fills them.</summary>
        internal byte[] Data { get; set; } = new byte[0];
    }
}
