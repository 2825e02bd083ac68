// Stand-in for WinSCP's .NET assembly, which no registry serves: options of Session.EnumerateRemoteFiles.
namespace WinSCP
{
    [System.Flags]
    public enum EnumerationOptions
    {
        None = 0
    }
}
