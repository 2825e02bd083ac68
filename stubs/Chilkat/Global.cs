// Stand-in for Chilkat, which no registry serves: TODO.
namespace Chilkat
{
    public class Global
    {
    }
}
