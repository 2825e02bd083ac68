// Stand-in for WixSharp, which no registry serves: a registry root.
namespace WixSharp
{
    public enum RegistryHive
    {
        LocalMachine, CurrentUser, ClassesRoot, Users
    }
}
