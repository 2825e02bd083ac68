// Stand-in for WinSCP's .NET assembly, which no registry serves: the protocols the jobs open a session with.
namespace WinSCP
{
    public enum Protocol
    {
        Sftp,
        Ftp
    }
}
