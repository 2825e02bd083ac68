// Stand-in for edtFTPnet, which no registry serves: the connect mode that the TellaNex RCP settings store.
namespace EnterpriseDT.Net.Ftp
{
    public enum FTPConnectMode
    {
        PASV
    }
}
