// Stand-in for edtFTPnet, which no registry serves: the transfer type that the TellaNex RCP settings store.
namespace EnterpriseDT.Net.Ftp
{
    public enum FTPTransferType
    {
        BINARY
    }
}
