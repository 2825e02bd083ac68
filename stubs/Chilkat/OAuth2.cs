// Stand-in for Chilkat, which no registry serves: an OAuth 2 authorization; the program only names the type (see Global for the licence check).
namespace Chilkat
{
    public class OAuth2
    {
    }
}
