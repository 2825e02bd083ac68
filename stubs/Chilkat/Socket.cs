// Stand-in for Chilkat, which no registry serves: a TCP socket; the program only names the type (see Global for the licence check).
namespace Chilkat
{
    public class Socket
    {
    }
}
