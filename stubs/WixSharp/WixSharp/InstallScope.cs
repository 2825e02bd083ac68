// Stand-in for WixSharp, which no registry serves: where the product installs.
namespace WixSharp
{
    public enum InstallScope
    {
        perMachine, perUser
    }
}
