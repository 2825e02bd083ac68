// Stand-in for Chilkat, which no registry serves: a growing string; the program only names the type (see Global for the licence check).
namespace Chilkat
{
    public class StringBuilder
    {
    }
}
