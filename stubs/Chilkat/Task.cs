// Stand-in for Chilkat, which no registry serves: a call running in the background; the program only names the type (see Global for the licence check).
namespace Chilkat
{
    public class Task
    {
    }
}
