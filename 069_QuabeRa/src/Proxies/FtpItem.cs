using Chilkat;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using QuabeRa.Core.Extensions;

namespace QuabeRa.Proxies
{
	/// <summary>
	/// Proxy object wrapping Chilkat Ftp2 functionality.
	/// </summary>
	public class FtpItem : ProxyBase, IDisposable
	{
		/// <summary>
		/// One Ftp2 session serves every method here, including the directory listing that the
		/// index-based getters read from.
		/// </summary>
		private Chilkat.Ftp2 ftp;

		/// <summary>
		/// Synchronization modes for local FTP operations.
		/// </summary>
		public static IList<SyncMode> SyncLocalTree = new List<SyncMode>()
		{
			new SyncMode {Mode = 0, Description = "All files"}, 
			new SyncMode {Mode = 1, Description = "All files that do not exist locally"}, 
			new SyncMode {Mode = 2, Description = "Newer or non-existant files"}, 
			new SyncMode {Mode = 3, Description = "Newer files that already exists"}, 
			new SyncMode {Mode = 5, Description = "Missing files, different sizes"}, 
			new SyncMode {Mode = 6, Description = "Missing files, different sizes, newer files"}, 
			new SyncMode {Mode = 99, Description = "Delete local files that do not exist on the server"}
		};

		/// <summary>
		/// Remote (server) synchronization modes.
		/// </summary>
		public static IList<SyncMode> SyncRemoteTree = new List<SyncMode>()
		{
			new SyncMode {Mode = 0, Description = "All files"}, 
			new SyncMode {Mode = 1, Description = "All files that do not exist on the server"}, 
			new SyncMode {Mode = 2, Description = "Newer or non-existant files"}, 
			new SyncMode {Mode = 3, Description = "Newer files that already exists"}, 
			new SyncMode {Mode = 4, Description = "Missing files, different sizes"}, 
			new SyncMode {Mode = 5, Description = "Missing files, different sizes, newer files"}
		};
		

		/// <summary>
		/// Creates an instance of the FtpItem. Required to connect a FTP session and perform FTP actions.
		/// </summary>
		public FtpItem()
		{
			ftp = new Chilkat.Ftp2();
			ftp.ConnectTimeout = 0;
			// Directory listings are decoded as UTF-8, so non-ASCII file names come back intact.
			ftp.DirListingCharset = "utf-8";
			// 21 is the standard FTP control port. Set Port before Connect to use another.
			ftp.Port = 21;
		}

		/// <summary>
		/// Gets or sets the FTP host.
		/// </summary>
		public string Host
		{
			get
			{
				return ftp.Hostname;
			}
			set
			{
				ftp.Hostname = value;
			}
		}

		/// <summary>
		/// Gets or sets the FTP username.
		/// </summary>
		public string UserName
		{
			get
			{
				return ftp.Username;
			}
			set
			{
				ftp.Username = value;
			}
		}

		/// <summary>
		/// Gets or sets the FTP password.
		/// </summary>
		public string Password
		{
			get
			{
				return ftp.Password;
			}
			set
			{
				ftp.Password = value;
			}
		}

		/// <summary>
		/// Gets or sets the FTP port.
		/// </summary>
		public int Port
		{
			get
			{
				return ftp.Port;
			}
			set
			{
				ftp.Port = value;
			}
		}

		/// <summary>
		/// Gets whether the FTP client is connected.
		/// </summary>
		public bool IsConnected
		{
			get
			{
				return ftp.IsConnected;
			}
		}

		/// <summary>
		/// Gets the count of directories from the current FTP directory.
		/// </summary>
		/// <returns>The count of directories in the sub directory of the current working directory.</returns>
		public int GetDirectoryCount()
		{
			// Counts the entries of the current remote directory that match ListPattern. Valid
			// indexes for GetFileName, GetFileSize, GetLastModified and IsDirectoryCheck run from
			// 0 to this count minus 1.
			return ftp.GetDirCount();
		}

		/// <summary>
		/// Gets the name of the current directory.
		/// </summary>
		/// <returns>A string value of the current working directory path</returns>
		public string GetCurrentDirectory()
		{
			return ftp.GetCurrentRemoteDir();
		}

		/// <summary>
		/// Gets the file name from the specified index.
		/// </summary>
		/// <param name="index">File index position in the FTP tree to return the filename for.</param>
		/// <returns>The file name.</returns>
		public string GetFileName(int index)
		{
			return ftp.GetFilename(index);
		}

		/// <summary>
		/// Gets the file size from the specified index.
		/// </summary>
		/// <param name="index">File index position in the FTP tree to return the file size.</param>
		/// <returns>The size of the file in bytes.</returns>
		public int GetFileSize(int index)
		{
			return ftp.GetSize(index);
		}

		/// <summary>
		/// Gets the last modified date for the file at the specified index.
		/// </summary>
		/// <param name="index">File index position in the FTP tree to return the last modified date.</param>
		/// <returns>The last modified date as a string value.</returns>
		public string GetLastModified(int index)
		{
			var date = ftp.GetLastModDt(index).GetAsDateTime();
			// "d" gives the short date of the current culture only, so the time of day is dropped.
			return date.ToString("d");
		}

		/// <summary>
		/// Determines whether the file at the specified index is a directory.
		/// </summary>
		/// <param name="index">File index position in the FTP tree to determine whether it's a directory.</param>
		/// <returns>A boolean value indicating whether the file is a directory.</returns>
		public bool IsDirectoryCheck(int index)
		{
			return ftp.GetIsDirectory(index);
		}

		/// <summary>
		/// Gets the XML directory tree as a string for the active FTP instance.
		/// </summary>
		/// <returns>Xml string describing the FTP directory tree.</returns>
		public string GetDirectoryTree()
		{
			// The XML covers only the entries that match the current ListPattern.
			return ftp.GetXmlDirListing(ftp.ListPattern);
		}

		/// <summary>
		/// Changes the FTP working directory on the remote FTP server.
		/// </summary>
		/// <param name="directory">Directory to change the working directory to.</param>
		/// <returns>A boolean value indicating whether the directory was changed.</returns>
		public bool ChangeDirectory(string directory)
		{
			return ftp.ChangeRemoteDir(directory);
		}

		/// <summary>
		/// Creates a remote FTP directory.
		/// </summary>
		/// <param name="directory">Directory to create on the FTP server.</param>
		/// <returns>A boolean value indicating whether the directory was created.</returns>
		public bool CreateDirectory(string directory)
		{
			return ftp.CreateRemoteDir(directory);
		}

		/// <summary>
		/// Gets the last error for the FTP instance (if any).
		/// </summary>
		/// <returns>A string value of the last FTP error, if one occurred.</returns>
		public string GetLastError()
		{
			return ftp.LastErrorText;
		}

		/// <summary>
		/// Deletes matching pattern from the remote FTP directory.
		/// </summary>
		/// <param name="pattern">Pattern to match deleted files to.</param>
		public void DeleteMatchingPattern(string pattern)
		{
			ftp.DeleteMatching(pattern);
		}

		/// <summary>
		/// Deletes a remote FTP directory by deleting all files within the directory, changing the active FTP directory
		/// to the parent directory, and deleting the target directory.
		/// </summary>
		/// <param name="directory">Directory to delete.</param>
		/// <returns>A boolean value indicating whether the directory was deleted.</returns>
		public bool DeleteRemoteDirectory(string directory)
		{
			// Nothing is deleted unless the change into the directory succeeds. Otherwise the
			// result is false.
			if (ftp.ChangeRemoteDir(directory))
			{
				var dir = GetCurrentDirectory();
				var target = dir;
				// Deletes everything under the current directory. The session then moves to the
				// parent, so the emptied directory is no longer the working directory when it is
				// removed.
				ftp.DeleteTree();
				ftp.ChangeRemoteDir("..");

				dir = GetCurrentDirectory();
				return ftp.RemoveRemoteDir(target);
			}
			return false;
		}

		/// <summary>
		/// Downloads the remote files matching the pattern to a local directory.
		/// </summary>
		/// <param name="pattern">Pattern the remote files must match.</param>
		/// <param name="localDirectory">Local directory path to download remote FTP files to.</param>
		public void DownloadMatchingPattern(string pattern, string localDirectory)
		{
			ftp.MGetFiles(pattern, localDirectory);
		}

		/// <summary>
		/// Downloads the entire directory tree to a local directory.
		/// </summary>
		/// <param name="localDirectory">Local directory path to download remote FTP directory to.</param>
		/// <returns>A boolean value indicating whether the FTP directory was downloaded.</returns>
		public bool DownloadRemoteDirectory(string localDirectory)
		{
			return ftp.DownloadTree(localDirectory);
		}

		/// <summary>
		/// Downloads the entire directory tree to a local directory.
		/// </summary>
		/// <param name="localDirectory">Local directory path to download remote FTP directory to.</param>
		/// <returns>A boolean value indicating whether the FTP directory was downloaded.</returns>
		public bool DownloadRemoteDirectory(string localDirectory, string remoteDirectory)
		{
			var current = ftp.GetCurrentRemoteDir();
			if (!ftp.ChangeRemoteDir(remoteDirectory))
			{
				return false;
			}
			var result = ftp.DownloadTree(localDirectory);
			ftp.ChangeRemoteDir(current);
			return result;
		}
		/// <summary>
		/// Downloads a remote FTP file to the local FTP client.
		/// </summary>
		/// <param name="fileName">File path of the remote file to download.</param>
		/// <param name="localFile">File path to save the downloaded file to.</param>
		/// <returns>A boolean value indicating whether the FTP file was downloaded.</returns>
		public bool DownloadRemoteFile(string fileName, string localFile)
		{
			return ftp.GetFile(fileName, localFile);
		}

		/// <summary>
		/// Deletes a remote file from the FTP server.
		/// </summary>
		/// <param name="file">File path of the remote file to delete.</param>
		/// <returns>A boolean value indicating whether the FTP file was deleted.</returns>
		public bool DeleteRemoteFile(string file)
		{
			return ftp.DeleteRemoteFile(file);
		}

		/// <summary>
		/// Sets the file permissions for the specified file path.
		/// </summary>
		/// <param name="cmod">The C-Mod (Change-Mode in Linux) command used to set the file permissions.</param>
		/// <param name="file">File path to set CMOD for.</param>
		public void SetFilePermission(string cmod, string file)
		{
			// The values are joined with single spaces. For example, cmod "755" and file "a.txt"
			// give "SITE CHMOD 755 a.txt". Whether SITE CHMOD is accepted is up to the server.
			ftp.SendCommand(string.Format("SITE CHMOD {0} {1}", StripLineBreaks(cmod), StripLineBreaks(file)));
		}

		/// <summary>
		/// Removes line breaks so a value cannot add further commands to the control connection.
		/// </summary>
		/// <param name="value">Value to clean.</param>
		/// <returns>The value without carriage returns or line feeds.</returns>
		private static string StripLineBreaks(string value)
		{
			// Null passes through unchanged. "a\r\nb" becomes "ab".
			return value == null ? null : value.Replace("\r", string.Empty).Replace("\n", string.Empty);
		}

		/// <summary>
		/// Synchronizes the local directory to the remote FTP directory.
		/// </summary>
		/// <param name="localDirectory">Directory path to synchronize to remote FTP.</param>
		/// <param name="syncMode">Mode to select which files to update.</param>
		/// <returns>A boolean value indicating whether the directory synchronized successfully.</returns>
		public bool SynchronizeLocalDirectory(string localDirectory, string syncMode)
		{
			// Null or empty arguments return false without contacting the server.
			if (string.IsNullOrEmpty(localDirectory) || string.IsNullOrEmpty(syncMode))
			{
				return false;
			}
			// Single needs an exact, case-sensitive match on one Description, so descriptions must
			// stay unique. An unknown text throws InvalidOperationException. The Mode value goes
			// to Ftp2 unchanged.
			var syncmode = SyncLocalTree.Single(s => s.Description == syncMode);
			return ftp.SyncLocalTree(localDirectory, syncmode.Mode);
		}

		/// <summary>
		/// Synchronizes the entire FTP directory to the local disk.
		/// </summary>
		/// <param name="localDirectory">Local directory path to download FTP to.</param>
		/// <param name="syncMode">Sync mode that determines update criteria.</param>
		/// <returns>A boolean value indicating whether the FTP directory has successfully synchronized.</returns>
		public bool SynchronizeRemoteDirectory(string localDirectory, string syncMode)
		{
			if (string.IsNullOrEmpty(localDirectory) || string.IsNullOrEmpty(syncMode))
			{
				return false;
			}
			// The same rule applies here as for local sync, but against SyncRemoteTree, whose Mode
			// numbers differ for the same descriptions.
			var syncmode = SyncRemoteTree.Single(s => s.Description == syncMode);
			return ftp.SyncRemoteTree(localDirectory, syncmode.Mode);
		}

		/// <summary>
		/// Uploads an entire directory to the FTP server with the same directory name and path.
		/// </summary>
		/// <param name="directory">Directory path to upload to FTP server.</param>
		/// <returns>A boolean value indicating a successful FTP directory upload.</returns>
		public bool UploadDirectory(string directory)
		{
			return ftp.PutTree(directory);
		}

		/// <summary>
		/// Uploads an entire directory to the FTP server with the same directory name and path.
		/// </summary>
		/// <param name="directory">Directory path to upload to FTP server.</param>
		/// <returns>A boolean value indicating a successful FTP directory upload.</returns>
		public async Task<bool> UploadDirectoryAsync(string directory)
		{
			// The blocking PutTree runs on a thread-pool thread, but it uses the same Ftp2 session
			// as every other method on this item.
			return await System.Threading.Tasks.Task.Run(() => ftp.PutTree(directory));
		}

		/// <summary>
		/// Uploads a file to the remote FTP server.
		/// </summary>
		/// <param name="filePath">Local file path to read file content and data to upload.</param>
		/// <param name="remoteFileName">File name on the FTP server.</param>
		/// <returns>A boolean value indicating a successful file upload.</returns>
		public bool UploadFile(string filePath, string remoteFileName)
		{
			return ftp.PutFile(filePath, remoteFileName);
		}

		/// <summary>
		/// Uploads the string value to the desired remote file name.
		/// </summary>
		/// <param name="value">String value to upload to remote FTP file.</param>
		/// <param name="remoteFileName">File name on the remote FTP site.</param>
		/// <param name="charSet">Character set to upload file as - default is UTF-8.</param>
		/// <returns>A boolean value indicating a successful upload.</returns>
		public bool UploadStringToFile(string value, string remoteFileName, string charSet = "utf-8")
		{
			return ftp.PutFileFromTextData(remoteFileName, value, charSet);
		}

		/// <summary>
		/// Uploads the files that match the pattern.
		/// </summary>
		/// <param name="dir">The directory path of the files to upload.</param>
		/// <param name="pattern">Files will match pattern; such as *.txt, *.*, .gif ...</param>
		public void UploadMatchingPattern(string dir, string pattern)
		{
			// For example, "C:\out" and "*.txt" give "C:\out\*.txt". If pattern is a rooted path,
			// Path.Combine returns pattern alone.
			string s = Path.Combine(dir, pattern);
			ftp.MPutFiles(s);
		}

		/// <summary>
		/// Sleeps the thread in milliseconds
		/// </summary>
		/// <param name="milliseconds">The milliseconds.</param>
		public void Sleep(int milliseconds)
		{
			// Blocks the calling thread for the whole interval.
			ftp.SleepMs(milliseconds);
		}

		/// <summary>
		/// Gets and sets whether SSL has been enabled in this FTP session.
		/// </summary>
		public bool Ssl
		{
			get
			{
				return ftp.Ssl;
			}
			set
			{
				// Port is not changed here. Implicit FTPS servers usually listen on 990 rather
				// than the 21 set in the constructor.
				ftp.Ssl = value;
			}
		}

		/// <summary>
		/// Gets and sets whether AUTH SSL has been enabled in this FTP session.
		/// </summary>
		public bool AuthSsl
		{
			get
			{
				return ftp.AuthSsl;
			}

			set
			{
				ftp.AuthSsl = value;
			}
		}

		/// <summary>
		/// Renames a remote FTP file.
		/// </summary>
		/// <param name="file">Remote file to rename.</param>
		/// <param name="newName">New name to set the file name to.</param>
		/// <returns>A boolean value indicating whether the file was successfully renamed.</returns>
		public bool RenameRemoteFile(string file, string newName)
		{
			return ftp.RenameRemoteFile(file, newName);
		}

		/// <summary>
		/// Connects and opens the FTP session.
		/// </summary>
		/// <returns>A boolean value indicating whether the connection was successful.</returns>
		public bool Connect()
		{
			// An existing session is kept as it is, so changes to Host or the credentials take
			// effect only after Disconnect.
			if (ftp.IsConnected)
			{
				return true;
			}
			try
			{
				// Any exception becomes a false result. When Connect itself returns false,
				// GetLastError holds the details.
				if (ftp.Connect())
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// Disconnects the open FTP session.
		/// </summary>
		/// <returns>A boolean value indicating whether the connection was successful.</returns>
		public bool Disconnect()
		{
			return ftp.Disconnect();
		}

		/// <summary>
		/// Disposes of FTP session and related objects.
		/// </summary>
		public void Dispose()
		{
			// Disconnect is called even when no session is open, then the native object is
			// released.
			ftp.Disconnect();
			ftp.Dispose();
		}
	}
}
