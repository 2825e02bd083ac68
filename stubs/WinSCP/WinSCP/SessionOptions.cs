// Stand-in for WinSCP's .NET assembly, which no registry serves: where and as whom a session connects.
namespace WinSCP
{
    public sealed class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public SshHostKeyPolicy SshHostKeyPolicy { get; set; }
    }
}
