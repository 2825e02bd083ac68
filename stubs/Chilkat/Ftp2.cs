// Stand-in for Chilkat, which no registry serves: an FTP client. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
using System;

namespace Chilkat
{
    public class Ftp2 : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic AuthSsl { get; set; }

        public dynamic ChangeRemoteDir(params object[] args)
        {
            throw Unavailable.Member("Ftp2.ChangeRemoteDir");
        }

        public dynamic Connect(params object[] args)
        {
            throw Unavailable.Member("Ftp2.Connect");
        }

        public dynamic ConnectTimeout { get; set; }

        public dynamic CreateRemoteDir(params object[] args)
        {
            throw Unavailable.Member("Ftp2.CreateRemoteDir");
        }

        public dynamic DeleteMatching(params object[] args)
        {
            throw Unavailable.Member("Ftp2.DeleteMatching");
        }

        public dynamic DeleteRemoteFile(params object[] args)
        {
            throw Unavailable.Member("Ftp2.DeleteRemoteFile");
        }

        public dynamic DeleteTree(params object[] args)
        {
            throw Unavailable.Member("Ftp2.DeleteTree");
        }

        public dynamic DirListingCharset { get; set; }

        public dynamic Disconnect(params object[] args)
        {
            throw Unavailable.Member("Ftp2.Disconnect");
        }


        public dynamic DownloadTree(params object[] args)
        {
            throw Unavailable.Member("Ftp2.DownloadTree");
        }

        public dynamic GetCurrentRemoteDir(params object[] args)
        {
            throw Unavailable.Member("Ftp2.GetCurrentRemoteDir");
        }

        public dynamic GetDirCount(params object[] args)
        {
            throw Unavailable.Member("Ftp2.GetDirCount");
        }

        public dynamic GetFile(params object[] args)
        {
            throw Unavailable.Member("Ftp2.GetFile");
        }

        public dynamic GetFilename(params object[] args)
        {
            throw Unavailable.Member("Ftp2.GetFilename");
        }

        public dynamic GetIsDirectory(params object[] args)
        {
            throw Unavailable.Member("Ftp2.GetIsDirectory");
        }

        public dynamic GetLastModDt(params object[] args)
        {
            throw Unavailable.Member("Ftp2.GetLastModDt");
        }

        public dynamic GetSize(params object[] args)
        {
            throw Unavailable.Member("Ftp2.GetSize");
        }

        public dynamic GetXmlDirListing(params object[] args)
        {
            throw Unavailable.Member("Ftp2.GetXmlDirListing");
        }

        public dynamic Hostname { get; set; }

        public dynamic IsConnected { get; set; }

        public dynamic LastErrorText { get; set; }

        public dynamic ListPattern { get; set; }

        public dynamic MGetFiles(params object[] args)
        {
            throw Unavailable.Member("Ftp2.MGetFiles");
        }

        public dynamic MPutFiles(params object[] args)
        {
            throw Unavailable.Member("Ftp2.MPutFiles");
        }

        public dynamic Password { get; set; }

        public dynamic Port { get; set; }

        public dynamic PutFile(params object[] args)
        {
            throw Unavailable.Member("Ftp2.PutFile");
        }

        public dynamic PutFileFromTextData(params object[] args)
        {
            throw Unavailable.Member("Ftp2.PutFileFromTextData");
        }

        public dynamic PutTree(params object[] args)
        {
            throw Unavailable.Member("Ftp2.PutTree");
        }

        public dynamic RemoveRemoteDir(params object[] args)
        {
            throw Unavailable.Member("Ftp2.RemoveRemoteDir");
        }

        public dynamic RenameRemoteFile(params object[] args)
        {
            throw Unavailable.Member("Ftp2.RenameRemoteFile");
        }

        public dynamic SendCommand(params object[] args)
        {
            throw Unavailable.Member("Ftp2.SendCommand");
        }

        public dynamic SleepMs(params object[] args)
        {
            throw Unavailable.Member("Ftp2.SleepMs");
        }

        public dynamic Ssl { get; set; }

        public dynamic SyncLocalTree(params object[] args)
        {
            throw Unavailable.Member("Ftp2.SyncLocalTree");
        }

        public dynamic SyncRemoteTree(params object[] args)
        {
            throw Unavailable.Member("Ftp2.SyncRemoteTree");
        }

        public dynamic Username { get; set; }
    }
}
