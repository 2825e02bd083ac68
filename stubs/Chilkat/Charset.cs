// Stand-in for Chilkat, which no registry serves: a character-set converter; the program only names the type (see Global for the licence check).
namespace Chilkat
{
    public class Charset
    {
    }
}
