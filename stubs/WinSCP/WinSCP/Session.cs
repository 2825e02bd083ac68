// Stand-in for WinSCP's .NET assembly, which no registry serves: a session to one server, SFTP through SSH.NET and FTP
// through FluentFTP, with the listing, download, upload, move and folder calls that the jobs make.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FluentFTP;
using Renci.SshNet;

namespace WinSCP
{
    public sealed class Session : IDisposable
    {
        SftpClient _sftp;
        FtpClient _ftp;

        public void Open(SessionOptions sessionOptions)
        {
            if (sessionOptions.Protocol == Protocol.Sftp)
            {
                var sftp = new SftpClient(sessionOptions.HostName, sessionOptions.UserName, sessionOptions.Password);
                sftp.HostKeyReceived += (sender, e) =>
                    e.CanTrust = HostKeys.Trust(sessionOptions.SshHostKeyPolicy, sessionOptions.HostName, e.FingerPrintSHA256);
                sftp.Connect();
                _sftp = sftp;
            }
            else
            {
                var ftp = new FtpClient(sessionOptions.HostName, sessionOptions.UserName, sessionOptions.Password);
                ftp.Connect();
                _ftp = ftp;
            }
        }

        /// <summary>
        /// The files of a remote folder whose names match a mask of * and ? (case ignored); folders are left out.
        /// </summary>
        public IEnumerable<RemoteFileInfo> EnumerateRemoteFiles(string path, string mask, EnumerationOptions options)
        {
            var pattern = new Regex("^" + Regex.Escape(mask).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            IEnumerable<RemoteFileInfo> files;
            if (_sftp != null)
                files = _sftp.ListDirectory(path).Where(f => f.IsRegularFile).Select(f => Info(f.FullName, f.Length, f.LastWriteTime));
            else
                files = _ftp.GetListing(path).Where(f => f.Type == FtpObjectType.File).Select(f => Info(f.FullName, f.Size, f.Modified));
            return files.Where(f => pattern.IsMatch(f.Name)).ToList();
        }

        /// <summary>
        /// Downloads one remote file. It is written to localPath.filepart first, so a failed transfer leaves no file
        /// under the final name.
        /// </summary>
        public void GetFiles(string remotePath, string localPath)
        {
            string partPath = localPath + ".filepart";
            if (_sftp != null)
            {
                using (var local = File.Create(partPath))
                    _sftp.DownloadFile(remotePath, local);
            }
            else if (_ftp.DownloadFile(partPath, remotePath) != FtpStatus.Success)
                throw new IOException("Download of " + remotePath + " failed");
            if (File.Exists(localPath)) File.Delete(localPath);
            File.Move(partPath, localPath);
        }

        public void GetFileToDirectory(string remoteFilePath, string localDirectory)
        {
            GetFiles(remoteFilePath, Path.Combine(localDirectory, remoteFilePath.Substring(remoteFilePath.LastIndexOf('/') + 1)));
        }

        public void PutFile(Stream stream, string remoteFilePath)
        {
            if (_sftp != null)
                _sftp.UploadFile(stream, remoteFilePath);
            else if (_ftp.UploadStream(stream, remoteFilePath) != FtpStatus.Success)
                throw new IOException("Upload of " + remoteFilePath + " failed");
        }

        public bool TryGetFileInfo(string path, out RemoteFileInfo fileInfo)
        {
            fileInfo = null;
            if (_sftp != null)
            {
                if (!_sftp.Exists(path)) return false;
                var attributes = _sftp.GetAttributes(path);
                fileInfo = Info(path, attributes.Size, attributes.LastWriteTime);
                return true;
            }
            if (_ftp.DirectoryExists(path))
            {
                fileInfo = Info(path, 0, DateTime.MinValue);
                return true;
            }
            if (!_ftp.FileExists(path)) return false;
            fileInfo = Info(path, _ftp.GetFileSize(path), _ftp.GetModifiedTime(path));
            return true;
        }

        public void MoveFile(string sourcePath, string targetPath)
        {
            if (_sftp != null)
                _sftp.RenameFile(sourcePath, targetPath);
            else
                _ftp.Rename(sourcePath, targetPath);
        }

        public void CreateDirectory(string path)
        {
            if (_sftp != null)
                _sftp.CreateDirectory(path);
            else
                _ftp.CreateDirectory(path);
        }

        public void Close()
        {
            _sftp?.Disconnect();
            _ftp?.Disconnect();
        }

        public void Dispose()
        {
            _sftp?.Dispose();
            _ftp?.Dispose();
            _sftp = null;
            _ftp = null;
        }

        static RemoteFileInfo Info(string fullName, long length, DateTime lastWriteTime)
        {
            return new RemoteFileInfo
            {
                FullName = fullName,
                Name = fullName.Substring(fullName.LastIndexOf('/') + 1),
                Length = length,
                LastWriteTime = lastWriteTime
            };
        }
    }
}
