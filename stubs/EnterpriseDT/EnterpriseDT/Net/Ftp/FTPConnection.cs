// Stand-in for edtFTPnet, which no registry serves: an FTP connection that hands the work to FluentFTP (login, folder
// change, listing, binary download) and writes the FTP conversation to Logger.
using System;
using System.Linq;
using EnterpriseDT.Util.Debug;
using FluentFTP;

namespace EnterpriseDT.Net.Ftp
{
    public class FTPConnection : IDisposable
    {
        FtpClient _client;

        public string ServerAddress { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public FTPTransferType TransferType { get; set; }
        /// <summary>The server's port; 0 or 21 is the FTP default.</summary>
        public int ServerPort { get; set; } = 21;
        /// <summary>The data connection mode; the settings offer passive only.</summary>
        public FTPConnectMode ConnectMode { get; set; } = FTPConnectMode.PASV;

        public void Connect()
        {
            _client = new FtpClient(ServerAddress, UserName, Password, ServerPort);
            _client.Config.DataConnectionType = FtpDataConnectionType.AutoPassive;
            _client.LegacyLogger = (level, message) => Logger.Log(message);
            _client.Connect();
        }

        public void ChangeWorkingDirectory(string directory)
        {
            _client.SetWorkingDirectory(directory);
        }

        /// <summary>
        /// The files and folders of a remote folder, with their last write times.
        /// </summary>
        public FTPFile[] GetFileInfos(string directory)
        {
            return _client.GetListing(directory)
                .Where(f => f.Type != FtpObjectType.Link)
                .Select(f => new FTPFile(f.Name, f.Modified))
                .ToArray();
        }

        /// <summary>
        /// Downloads a remote file (relative to the working folder) to a local path, in binary.
        /// </summary>
        public void DownloadFile(string localPath, string remoteFile)
        {
            if (_client.DownloadFile(localPath, remoteFile) != FtpStatus.Success)
                throw new System.IO.IOException("Download of " + remoteFile + " failed");
        }

        /// <summary>
        /// Uploads a local file to a remote file (relative to the working folder), replacing it.
        /// </summary>
        public void UploadFile(string localPath, string remoteFile)
        {
            if (_client.UploadFile(localPath, remoteFile, FtpRemoteExists.Overwrite) != FtpStatus.Success)
                throw new System.IO.IOException("Upload of " + remoteFile + " failed");
        }

        public void Close()
        {
            _client?.Disconnect();
        }

        public void Dispose()
        {
            _client?.Dispose();
            _client = null;
        }
    }
}
