// Stand-in for Chilkat, which no registry serves: a block of binary data; the program only names the type (see Global for the licence check).
namespace Chilkat
{
    public class BinData
    {
    }
}
