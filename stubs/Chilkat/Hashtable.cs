// Stand-in for Chilkat, which no registry serves: a string dictionary; the program only names the type (see Global for the licence check).
namespace Chilkat
{
    public class Hashtable
    {
    }
}
