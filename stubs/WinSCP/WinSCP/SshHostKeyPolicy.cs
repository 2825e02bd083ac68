// Stand-in for WinSCP's .NET assembly, which no registry serves: how an SFTP session treats the server's host key.
namespace WinSCP
{
    public enum SshHostKeyPolicy
    {
        /// <summary>Only a key already known for the host is accepted.</summary>
        Check,
        /// <summary>Any key is accepted.</summary>
        GiveUpSecurityAndAcceptAny,
        /// <summary>The first key seen for a host is remembered; later sessions must present the same key.</summary>
        AcceptNew
    }
}
