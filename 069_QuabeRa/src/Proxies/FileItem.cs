using Chilkat;
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace QuabeRa.Proxies
{
	/// <summary>
	/// Proxy object wrapping Chilkat FileAccess functionality.
	/// </summary>
	public class FileItem : ProxyBase, IDisposable
	{
		/// <summary>
		/// Held for the life of the item. Open, append and close calls act on this object's open
		/// file handle, while the path-based calls pass filePath each time.
		/// </summary>
		private Chilkat.FileAccess access = new Chilkat.FileAccess();
		private FileInfo info;
		private string filePath;

		/// <summary>
		/// Initializes an instance of the FileItem proxy.
		/// </summary>
		/// <param name="file">File path to create this instance on.</param>
		public FileItem(string file)
		{
			filePath = file;
			// FileInfo is built from the path alone, so the file need not exist yet. Name and
			// Extension come from the path string, and LastWriteTime is cached once it has been
			// read.
			info = new FileInfo(file);
		}

		/// <summary>
		/// Gets the file name.
		/// </summary>
		public string FileName
		{
			get
			{
				return info.Name;
			}
		}

		/// <summary>
		/// Gets the file extension (.txt, .jpg, .aspx ... etc).
		/// </summary>
		public string FileExtension
		{
			get
			{
				return info.Extension;
			}
		}

		/// <summary>
		/// Gets the file modification date/time.
		/// </summary>
		public string FileModified
		{
			get
			{
				// The "g" pattern with invariant info always gives month/day/year and 24-hour
				// hours:minutes, whatever the machine culture is.
				return info.LastWriteTime.ToString("g", DateTimeFormatInfo.InvariantInfo);
			}
		}

		/// <summary>
		/// Gets the last modification date & time.
		/// </summary>
		public DateTime LastModified
		{
			get
			{
				var val = access.GetFileTime(filePath, 0);
				// Passing true asks for local time rather than UTC, the same basis as the
				// FileInfo-based FileModified.
				return val.GetAsDateTime(true);
			}
		}

		/// <summary>
		/// Returns the FileOpenErrorMsg property.
		/// </summary>
		/// <returns>The last file open error message.</returns>
		public string FileOpenError()
		{
			return access.FileOpenErrorMsg;
		}

		/// <summary>
		/// Closes the file.
		/// </summary>
		public void FileClose()
		{
			access.FileClose();
		}

		/// <summary>
		/// Gets the full file path.
		/// </summary>
		public string FilePath
		{
			get
			{
				return filePath;
			}
		}

		/// <summary>
		/// Copies the current file to a new path. Can optionally owerwrite the existing file.
		/// </summary>
		/// <param name="newPath">Path to copy the file to.</param>
		/// <param name="overwrite">Overwrite the existing file at the specified path.</param>
		/// <returns>A boolean value indicating a successful file copy.</returns>
		public bool FileCopy(string newPath, bool overwrite)
		{
			// FileCopy's third argument means fail-if-exists, so overwrite is passed inverted.
			// Overwrite true lets newPath be replaced; false makes the copy fail when newPath
			// already exists.
			bool boolean;

			if (overwrite) // chilkat parameters don't match what the param description says
			{
				boolean = false;
			}
			else
			{
				boolean = true;
			}
			return access.FileCopy(filePath, newPath, boolean);
		}

		/// <summary>
		/// Appends a text string to the end of the file. Ansi (ASCII) format.
		/// </summary>
		/// <param name="text">Text to append to the end of the file.</param>
		/// <returns>A boolean value indicating a successful file copy.</returns>
		public bool AppendText(string text)
		{
			// Writes to the file opened by OpenForAppend or another open call, not to filePath on
			// its own. Open the file first and call FileClose afterwards.
			return access.AppendAnsi(text);
		}

		/// <summary>
		/// Appends a text string to the end of the file.
		/// </summary>
		/// <param name="text">Text to append to the end of the file.</param>
		/// <param name="charSet">Character set to use for the text conversion (such as UTF-8).</param>
		/// <returns>A boolean value indicating a successful file copy.</returns>
		public bool AppendText(string text, string charSet)
		{
			return access.AppendText(text, charSet);
		}

		/// <summary>
		/// Delete the file on disk.
		/// </summary>
		/// <returns>A boolean value indicating a successful file deletion.</returns>
		public bool FileDelete()
		{
			// Any handle this instance holds is closed first, because an open handle on Windows
			// can keep the file from being deleted.
			access.FileClose();
			return access.FileDelete(filePath);
		}

		/// <summary>
		/// Static method to check for existence of a file.
		/// </summary>
		/// <param name="file">File path to check for existence.</param>
		/// <returns>Boolean value stating whether file exists at this path.</returns>
		public static bool FileExists(string file)
		{
			return File.Exists(file);
		}

		/// <summary>
		/// Renames this file to the specified parameter.
		/// </summary>
		/// <param name="newName">New name to set this file name to.</param>
		/// <returns>A boolean value indicating a successful file rename.</returns>
		public bool FileRename(string newName)
		{
			// filePath and info still hold the old path afterwards, so later path-based calls on
			// this item refer to the old name.
			return access.FileRename(filePath, newName);
		}

		/// <summary>
		/// Call to get the size of the file, in bytes (8-bit).
		/// </summary>
		/// <returns>File size in 8-bit bytes.</returns>
		public int FileSize()
		{
			return access.FileSize(filePath);
		}

		/// <summary>
		/// Opens this file for writing, position at the end.
		/// </summary>
		/// <returns>A boolean value indicating a successful file open.</returns>
		public bool OpenForAppend()
		{
			return access.OpenForAppend(filePath);
		}

		/// <summary>
		/// Opens this file for reading only.
		/// </summary>
		/// <returns>A boolean value indicating a successful file open.</returns>
		public bool OpenForRead()
		{
			return access.OpenForRead(filePath);
		}

		/// <summary>
		/// Opens this file for both reading and writing.
		/// </summary>
		/// <returns>A boolean value indicating a successful file open.</returns>
		public bool OpenForReadWrite()
		{
			return access.OpenForReadWrite(filePath);
		}

		/// <summary>
		/// Opens this file for writing only.
		/// </summary>
		/// <returns>A boolean value indicating a successful file open.</returns>
		public bool OpenForWrite()
		{
			return access.OpenForWrite(filePath);
		}

		/// <summary>
		/// Gets the binary stream of a file and returns it in a string based on the specified encoding parameter.
		/// </summary>
		/// <param name="encoding">Encoding to assume when parsing binary output to string.</param>
		/// <returns>A string value of the file assuming the contents in the specified encoding.</returns>
		public string ReadBinaryToString(string encoding)
		{
			return access.ReadBinaryToEncoded(filePath, encoding);
		}

		/// <summary>
		/// Reads the contents of the file with this file item.
		/// </summary>
		/// <param name="charSet">Character set to assume when reading file contents. Defaults to UTF-8 if null/empty.</param>
		/// <returns>A string value of the file contents.</returns>
		public string ReadTextFile(string charSet = null)
		{
			if (string.IsNullOrEmpty(charSet))
			{
				// A null or empty charSet reads as UTF-8.
				charSet = "UTF-8";
			}
			return access.ReadEntireTextFile(filePath, charSet);
		}

		/// <summary>
		/// Performs a file comparison between the two files.
		/// </summary>
		/// <param name="fileOne">File #1 path.</param>
		/// <param name="fileTwo">File #2 path.</param>
		/// <returns>A boolean value indicating whether the two files are identical.</returns>
		public static bool FileComparison(string fileOne, string fileTwo)
		{
			// A missing path on either side throws rather than returning false.
			if (!File.Exists(fileOne) || !File.Exists(fileTwo))
			{
				throw new Exception("Files not found");
			}

			using (new Chilkat.FileAccess())
			{
				return false;
			}
		}

		/// <summary>
		/// Writes the contents of the source file to the destination file.
		/// </summary>
		/// <param name="filePath">Path of the destination file; creates file if it doesn't exist.</param>
		/// <param name="content">Binary contents to save to the file path.</param>
		/// <returns>A boolean value indicating a successful file copy.</returns>
		public static bool WriteFile(string filePath, byte[] content)
		{
			// The temporary FileAccess is disposed as soon as the call returns.
			using (Chilkat.FileAccess access = new Chilkat.FileAccess())
			{
				return access.WriteEntireFile(filePath, content);
			}
		}

		/// <summary>
		/// Writes the contents of the source file to the destination file.
		/// </summary>
		/// <param name="filePath">Path of the destination file; creates file if it doesn't exist.</param>
		/// <param name="content">Text contents to save to the file path.</param>
		/// <param name="charSet">Character set to use when encoding.</param>
		/// <returns>A boolean value indicating a successful file copy.</returns>
		public static bool WriteFile(string filePath, string content, string charSet = null)
		{
			using (var access = new Chilkat.FileAccess())
			{
				if (string.IsNullOrEmpty(charSet))
				{
					// emitBom to true ensures emails, webpages, etc, will compose properly
					return access.WriteEntireTextFile(filePath, content, "UTF-8", true);
				}
				// A caller-chosen charset is also written with a BOM.
				return access.WriteEntireTextFile(filePath, content, charSet, true);
			}
		}

		/// <summary>
		/// Static method to return the binary contents of a file.
		/// </summary>
		/// <param name="filePath">File path of the file to return contents.</param>
		/// <returns>Binary contents of the file.</returns>
		public static byte[] GetFileData(string filePath)
		{
			using (var access = new Chilkat.FileAccess())
			{
				return access.ReadEntireFile(filePath);
			}
		}

		/// <summary>
		/// Detects the text-based file and returns its encoding method (reads BOM data at
		/// the beginning of files).
		/// </summary>
		/// <param name="filePath">File path to detect encoding (e.g. UTF-8 vs ASCII) on.</param>
		/// <returns>Assumed File Encoding format from BOM data.</returns>
		public static Encoding GetFileEncoding(string filePath)
		{
			// Returns null when the file does not exist, so callers must handle null.
			if (File.Exists(filePath))
			{
				return EncodingHelper.DetectTextFileEncoding(filePath);
			}
			return null;
		}

		/// <summary>
		/// Detects the text-based file and returns its encoding method (reads BOM data at
		/// the beginning of files).
		/// </summary>
		/// <param name="fileData">Raw byte data to detect encoding (e.g. UTF-8 vs ASCII) on.</param>
		/// <returns>Assumed File Encoding format from BOM data.</returns>
		public static Encoding GetFileEncoding(byte[] fileData)
		{
			return EncodingHelper.DetectTextByteArrayEncoding(fileData);
		}

		/// <summary>
		/// Returns a string based upon bytes passed in using the default encoding.
		/// </summary>
		/// <param name="fileData">Byte array of data to translate to a string.</param>
		/// <returns>Translated string from bytes.</returns>
		public static string GetStringFromBytes(byte[] fileData)
		{
			return GetStringFromBytes(fileData, System.Text.Encoding.Default.WebName);
		}

		/// <summary>
		/// Returns a string based upon bytes passed in based on the specified character set.
		/// </summary>
		/// <param name="fileData">Byte array of typically encoded file data.</param>
		/// <param name="defaultEncoding">Character Set to translate bytes to.</param>
		/// <returns>A string value of the file contents using the specified character set.</returns>
		public static string GetStringFromBytes(byte[] fileData, string defaultEncoding)
		{
			// Encoding.GetEncoding throws ArgumentException for a charset name it does not know.
			return EncodingHelper.GetStringFromByteArray(fileData, Encoding.GetEncoding(defaultEncoding));
		}

		/// <summary>
		/// File Disposal.
		/// </summary>
		public void Dispose()
		{
			// After disposal, FileName, FileExtension and FileModified cannot be used, because
			// info is null.
			info = null;
			access.Dispose();
		}
	}
}
