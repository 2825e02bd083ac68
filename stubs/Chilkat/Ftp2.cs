// Stand-in for Chilkat, which no registry serves: an FTP client, handing the session to FluentFTP: connect (plain,
// AUTH TLS or implicit TLS), the working directory, listings filtered by ListPattern, uploads and downloads of files,
// patterns and trees, renames, deletes, raw commands and the two tree synchronizations. Reached behind the licence
// check (see Global), where it does its real work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using FluentFTP;

namespace Chilkat
{
    public class Ftp2 : IDisposable
    {
        private FtpClient client;

        /// <summary>The entries of the working directory that match ListPattern, as GetDirCount last read them.</summary>
        private List<FtpListItem> listing;

        public void Dispose()
        {
            Disconnect();
        }

        /// <summary>Secures the session with AUTH TLS after connecting.</summary>
        public bool AuthSsl { get; set; }

        public bool ChangeRemoteDir(string remoteDirPath)
        {
            listing = null;
            return Do(() => { client.SetWorkingDirectory(remoteDirPath); return true; }, false);
        }

        public bool Connect()
        {
            Disconnect();
            try
            {
                client = new FtpClient(Hostname, Username, Password, Port);
                client.Config.EncryptionMode = Ssl ? FtpEncryptionMode.Implicit : AuthSsl ? FtpEncryptionMode.Explicit : FtpEncryptionMode.None;
                if (ConnectTimeout > 0)
                {
                    client.Config.ConnectTimeout = ConnectTimeout * 1000;
                }
                if (!string.IsNullOrEmpty(DirListingCharset))
                {
                    client.Encoding = Encoding.GetEncoding(DirListingCharset);
                }
                client.Connect();
                return true;
            }
            catch (Exception e)
            {
                LastErrorText = e.Message;
                Disconnect();
                return false;
            }
        }

        /// <summary>Seconds; 0 keeps FluentFTP's own.</summary>
        public int ConnectTimeout { get; set; }

        public bool CreateRemoteDir(string remoteDirPath)
        {
            return Do(() => client.CreateDirectory(remoteDirPath), false);
        }

        /// <summary>Deletes the files of the working directory that match the pattern; their count, or -1.</summary>
        public int DeleteMatching(string remotePattern)
        {
            return Do(() =>
            {
                var files = client.GetListing(client.GetWorkingDirectory())
                    .Where(i => i.Type == FtpObjectType.File && Wildcard.Matches(string.IsNullOrEmpty(remotePattern) ? "*" : remotePattern, i.Name)).ToList();
                files.ForEach(f => client.DeleteFile(f.FullName));
                return files.Count;
            }, -1);
        }

        public bool DeleteRemoteFile(string remoteFilename)
        {
            return Do(() => { client.DeleteFile(remoteFilename); return true; }, false);
        }

        /// <summary>Deletes everything in the working directory, which itself stays.</summary>
        public bool DeleteTree()
        {
            return Do(() =>
            {
                foreach (FtpListItem item in client.GetListing(client.GetWorkingDirectory()))
                {
                    if (item.Type == FtpObjectType.Directory)
                    {
                        client.DeleteDirectory(item.FullName);
                    }
                    else
                    {
                        client.DeleteFile(item.FullName);
                    }
                }
                return true;
            }, false);
        }

        public string DirListingCharset { get; set; }

        public bool Disconnect()
        {
            if (client != null)
            {
                try
                {
                    client.Dispose();
                }
                catch (Exception e)
                {
                    LastErrorText = e.Message;
                }
                client = null;
            }
            listing = null;
            return true;
        }

        /// <summary>Downloads the working directory's tree into the local folder.</summary>
        public bool DownloadTree(string localRoot)
        {
            return Do(() => client.DownloadDirectory(localRoot, client.GetWorkingDirectory(), FtpFolderSyncMode.Update, FtpLocalExists.Overwrite)
                .All(r => !r.IsFailed), false);
        }

        public string GetCurrentRemoteDir()
        {
            return Do(() => client.GetWorkingDirectory(), null);
        }

        /// <summary>Lists the working directory: the count of entries that match ListPattern, or -1.</summary>
        public int GetDirCount()
        {
            listing = null;
            return Do(() => Listing().Count, -1);
        }

        public bool GetFile(string remoteFilePath, string localFilePath)
        {
            return Do(() => client.DownloadFile(localFilePath, remoteFilePath, FtpLocalExists.Overwrite) == FtpStatus.Success, false);
        }

        public string GetFilename(int index)
        {
            return Do(() => Listing()[index].Name, null);
        }

        public bool GetIsDirectory(int index)
        {
            return Do(() => Listing()[index].Type == FtpObjectType.Directory, false);
        }

        public CkDateTime GetLastModDt(int index)
        {
            return Do(() =>
            {
                var date = new CkDateTime();
                date.SetFromDateTime(Listing()[index].Modified);
                return date;
            }, null);
        }

        public int GetSize(int index)
        {
            return Do(() => (int)Listing()[index].Size, -1);
        }

        /// <summary>The working directory's entries that match the pattern: dir and file elements with name, size and lastModified.</summary>
        public string GetXmlDirListing(string pattern)
        {
            return Do(() => new XElement("remoteDir", client.GetListing(client.GetWorkingDirectory())
                .Where(i => Wildcard.Matches(string.IsNullOrEmpty(pattern) ? "*" : pattern, i.Name))
                .Select(i => new XElement(i.Type == FtpObjectType.Directory ? "dir" : "file",
                    new XElement("name", i.Name), new XElement("size", i.Size), new XElement("lastModified", i.Modified.ToString("s"))))).ToString(), null);
        }

        public string Hostname { get; set; }

        public bool IsConnected
        {
            get { return client != null && client.IsConnected; }
        }

        public string LastErrorText { get; private set; } = string.Empty;

        /// <summary>The wildcard pattern (* and ?) that the listing keeps to.</summary>
        public string ListPattern { get; set; } = "*";

        /// <summary>Downloads the files of the working directory that match the pattern into the local folder; their count, or -1.</summary>
        public int MGetFiles(string remotePattern, string localDir)
        {
            return Do(() =>
            {
                Directory.CreateDirectory(localDir);
                var files = client.GetListing(client.GetWorkingDirectory())
                    .Where(i => i.Type == FtpObjectType.File && Wildcard.Matches(string.IsNullOrEmpty(remotePattern) ? "*" : remotePattern, i.Name)).ToList();
                return files.Count(f => client.DownloadFile(Path.Combine(localDir, f.Name), f.FullName, FtpLocalExists.Overwrite) == FtpStatus.Success);
            }, -1);
        }

        /// <summary>Uploads the local files that the path pattern (a folder and a file pattern) names into the working directory; their count, or -1.</summary>
        public int MPutFiles(string pattern)
        {
            return Do(() =>
            {
                string folder = Path.GetDirectoryName(pattern);
                var files = Directory.GetFiles(string.IsNullOrEmpty(folder) ? "." : folder, Path.GetFileName(pattern));
                return files.Count(f => client.UploadFile(f, Path.GetFileName(f), FtpRemoteExists.Overwrite) == FtpStatus.Success);
            }, -1);
        }

        public string Password { get; set; }

        public int Port { get; set; } = 21;

        public bool PutFile(string localFilePath, string remoteFilePath)
        {
            return Do(() => client.UploadFile(localFilePath, remoteFilePath, FtpRemoteExists.Overwrite) == FtpStatus.Success, false);
        }

        public bool PutFileFromTextData(string remoteFilename, string textData, string charset)
        {
            return Do(() => client.UploadBytes(Encoding.GetEncoding(charset).GetBytes(textData), remoteFilename, FtpRemoteExists.Overwrite) == FtpStatus.Success, false);
        }

        /// <summary>Uploads the local folder's tree into the working directory.</summary>
        public bool PutTree(string localDir)
        {
            return Do(() => client.UploadDirectory(localDir, client.GetWorkingDirectory(), FtpFolderSyncMode.Update, FtpRemoteExists.Overwrite)
                .All(r => !r.IsFailed), false);
        }

        /// <summary>Removes an empty remote directory.</summary>
        public bool RemoveRemoteDir(string remoteDirPath)
        {
            return Do(() => Reply(client.Execute("RMD " + remoteDirPath)).Success, false);
        }

        public bool RenameRemoteFile(string existingRemoteFilename, string newRemoteFilename)
        {
            return Do(() => { client.Rename(existingRemoteFilename, newRemoteFilename); return true; }, false);
        }

        /// <summary>Sends a raw command; the server's reply ("code text"), or null when none came.</summary>
        public string SendCommand(string cmd)
        {
            return Do(() =>
            {
                FtpReply reply = Reply(client.Execute(cmd));
                return reply.Code + " " + reply.Message;
            }, null);
        }

        public void SleepMs(int millisec)
        {
            Thread.Sleep(millisec);
        }

        /// <summary>Implicit TLS from the start of the connection.</summary>
        public bool Ssl { get; set; }

        /// <summary>
        /// Downloads the working directory's tree into localRoot. Modes: 0 every file; 1 files missing locally; 2 missing
        /// or newer; 3 newer ones that exist locally; 5 missing or of another size; 6 missing, of another size or newer;
        /// 99 deletes the local files that the server does not have.
        /// </summary>
        public bool SyncLocalTree(string localRoot, int mode)
        {
            return Do(() =>
            {
                bool ok = true;
                var remote = new HashSet<string>(StringComparer.Ordinal);
                foreach (var file in RemoteTree())
                {
                    string local = Path.GetFullPath(Path.Combine(localRoot, file.Key));
                    remote.Add(local);
                    bool exists = File.Exists(local);
                    bool newer = exists && file.Value.Modified > File.GetLastWriteTime(local);
                    bool resized = exists && new FileInfo(local).Length != file.Value.Size;
                    if (mode == 0 || mode == 1 && !exists || mode == 2 && (!exists || newer) || mode == 3 && newer
                        || mode == 5 && (!exists || resized) || mode == 6 && (!exists || resized || newer))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(local));
                        ok &= client.DownloadFile(local, file.Value.FullName, FtpLocalExists.Overwrite) == FtpStatus.Success;
                    }
                }
                if (mode == 99 && Directory.Exists(localRoot))
                {
                    foreach (string local in Directory.GetFiles(localRoot, "*", SearchOption.AllDirectories).Where(f => !remote.Contains(Path.GetFullPath(f))))
                    {
                        File.Delete(local);
                    }
                }
                return ok;
            }, false);
        }

        /// <summary>
        /// Uploads localRoot's tree into the working directory. Modes: 0 every file; 1 files missing on the server; 2
        /// missing or newer; 3 newer ones that the server has; 4 missing or of another size; 5 missing, of another size or newer.
        /// </summary>
        public bool SyncRemoteTree(string localRoot, int mode)
        {
            return Do(() =>
            {
                bool ok = true;
                string root = client.GetWorkingDirectory().TrimEnd('/');
                var remote = RemoteTree();
                foreach (string local in Directory.GetFiles(localRoot, "*", SearchOption.AllDirectories))
                {
                    string relative = local.Substring(localRoot.TrimEnd(Path.DirectorySeparatorChar).Length + 1).Replace(Path.DirectorySeparatorChar, '/');
                    FtpListItem file;
                    bool exists = remote.TryGetValue(relative, out file);
                    bool newer = exists && File.GetLastWriteTime(local) > file.Modified;
                    bool resized = exists && new FileInfo(local).Length != file.Size;
                    if (mode == 0 || mode == 1 && !exists || mode == 2 && (!exists || newer) || mode == 3 && newer
                        || mode == 4 && (!exists || resized) || mode == 5 && (!exists || resized || newer))
                    {
                        ok &= client.UploadFile(local, root + "/" + relative, FtpRemoteExists.Overwrite, true) == FtpStatus.Success;
                    }
                }
                return ok;
            }, false);
        }

        public string Username { get; set; }

        /// <summary>The files under the working directory by their path relative to it ('/' between folders).</summary>
        private Dictionary<string, FtpListItem> RemoteTree()
        {
            string root = client.GetWorkingDirectory().TrimEnd('/');
            return client.GetListing(root.Length == 0 ? "/" : root, FtpListOption.Recursive)
                .Where(i => i.Type == FtpObjectType.File)
                .ToDictionary(i => i.FullName.Substring(root.Length).TrimStart('/'));
        }

        private List<FtpListItem> Listing()
        {
            return listing ?? (listing = client.GetListing(client.GetWorkingDirectory())
                .Where(i => Wildcard.Matches(string.IsNullOrEmpty(ListPattern) ? "*" : ListPattern, i.Name)).ToList());
        }

        private FtpReply Reply(FtpReply reply)
        {
            if (!reply.Success)
            {
                LastErrorText = reply.Code + " " + reply.Message;
            }
            return reply;
        }

        /// <summary>Runs a call on the open session; failed, with LastErrorText, when none is open or the call throws.</summary>
        private T Do<T>(Func<T> call, T failed)
        {
            if (client == null)
            {
                LastErrorText = "Not connected to an FTP server.";
                return failed;
            }
            try
            {
                LastErrorText = string.Empty;
                return call();
            }
            catch (Exception e)
            {
                LastErrorText = e.Message;
                return failed;
            }
        }
    }
}
