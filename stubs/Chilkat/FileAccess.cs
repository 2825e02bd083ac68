// Stand-in for Chilkat, which no registry serves: file reading and writing, done with System.IO. The QuabeRa proxies
// reach it only behind their refused Global.UnlockBundle, except FileItem's static whole-file calls, which make no
// proxy. Appends go to the end of the file that the last open call opened, until FileClose.
using System;
using System.IO;
using System.Text;

namespace Chilkat
{
    public class FileAccess : IDisposable
    {
        public void Dispose()
        {
            FileClose();
        }

        private FileStream handle;

        /// <summary>Why the last open failed, empty after an open that succeeded.</summary>
        public string FileOpenErrorMsg { get; private set; } = string.Empty;

        public bool OpenForAppend(string path)
        {
            return Open(path, FileMode.Append, System.IO.FileAccess.Write);
        }

        public bool OpenForRead(string path)
        {
            return Open(path, FileMode.Open, System.IO.FileAccess.Read);
        }

        public bool OpenForReadWrite(string path)
        {
            return Open(path, FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
        }

        public bool OpenForWrite(string path)
        {
            return Open(path, FileMode.Create, System.IO.FileAccess.Write);
        }

        private bool Open(string path, FileMode mode, System.IO.FileAccess access)
        {
            FileClose();
            try
            {
                handle = new FileStream(path, mode, access, FileShare.ReadWrite | FileShare.Delete);
                FileOpenErrorMsg = string.Empty;
                return true;
            }
            catch (Exception ex) when (IsFileError(ex))
            {
                FileOpenErrorMsg = ex.Message;
                return false;
            }
        }

        public void FileClose()
        {
            handle?.Dispose();
            handle = null;
        }

        /// <summary>Writes the text at the end of the open file in the system's ANSI code page.</summary>
        public bool AppendAnsi(string text)
        {
            return Append(Encoding.Default.GetBytes(text));
        }

        /// <summary>Writes the text at the end of the open file in the named charset, without a byte-order mark.</summary>
        public bool AppendText(string str, string charset)
        {
            try
            {
                return Append(Encoding.GetEncoding(charset).GetBytes(str));
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        private bool Append(byte[] data)
        {
            if (handle == null || !handle.CanWrite) return false;
            try
            {
                handle.Seek(0, SeekOrigin.End);
                handle.Write(data, 0, data.Length);
                handle.Flush();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public bool DirCreate(string dirPath)
        {
            return Try(() => Directory.CreateDirectory(dirPath));
        }

        /// <summary>Copies the file; with failIfExists an existing destination is left and false returned.</summary>
        public bool FileCopy(string existingFilepath, string newFilepath, bool failIfExists)
        {
            return Try(() => File.Copy(existingFilepath, newFilepath, !failIfExists));
        }

        public bool FileDelete(string filePath)
        {
            return File.Exists(filePath) && Try(() => File.Delete(filePath));
        }

        public bool FileRename(string existingFilepath, string newFilepath)
        {
            return Try(() => File.Move(existingFilepath, newFilepath));
        }

        /// <summary>The file's size in bytes, or -1 when it cannot be read.</summary>
        public int FileSize(string filePath)
        {
            return File.Exists(filePath) ? (int)new FileInfo(filePath).Length : -1;
        }

        /// <summary>The file's time (0: last written, 1: last read, 2: created), or null when there is no such file.</summary>
        public CkDateTime GetFileTime(string path, int which)
        {
            if (!File.Exists(path)) return null;
            var time = new CkDateTime();
            time.SetFromDateTime(which == 1 ? File.GetLastAccessTimeUtc(path) : which == 2 ? File.GetCreationTimeUtc(path) : File.GetLastWriteTimeUtc(path));
            return time;
        }

        /// <summary>The file's bytes as base64 or hex text, or decoded in the named charset; null when it cannot be read.</summary>
        public string ReadBinaryToEncoded(string filePath, string encoding)
        {
            byte[] data = ReadEntireFile(filePath);
            if (data == null) return null;
            if (string.Equals(encoding, "base64", StringComparison.OrdinalIgnoreCase)) return Convert.ToBase64String(data);
            if (string.Equals(encoding, "hex", StringComparison.OrdinalIgnoreCase)) return BitConverter.ToString(data).Replace("-", "");
            try
            {
                return Encoding.GetEncoding(encoding).GetString(data);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public byte[] ReadEntireFile(string filePath)
        {
            try
            {
                return File.ReadAllBytes(filePath);
            }
            catch (Exception ex) when (IsFileError(ex))
            {
                return null;
            }
        }

        /// <summary>The file's text in the named charset (a byte-order mark is followed); null when it cannot be read.</summary>
        public string ReadEntireTextFile(string filePath, string charset)
        {
            try
            {
                return File.ReadAllText(filePath, Encoding.GetEncoding(charset));
            }
            catch (Exception ex) when (IsFileError(ex))
            {
                return null;
            }
        }

        /// <summary>Deletes the directory with all its files and subdirectories.</summary>
        public bool TreeDelete(string path)
        {
            return Directory.Exists(path) && Try(() => Directory.Delete(path, true));
        }

        private static bool Try(Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception ex) when (IsFileError(ex))
            {
                return false;
            }
        }

        internal static bool IsFileError(Exception ex)
        {
            return ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException;
        }

        /// <summary>Writes the bytes to the path (created or replaced); false when the file cannot be written.</summary>
        public bool WriteEntireFile(string path, byte[] fileData)
        {
            try
            {
                System.IO.File.WriteAllBytes(path, fileData);
                return true;
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                return false;
            }
        }

        /// <summary>Writes the text in the named charset, with its byte-order mark when includedPreamble is true.</summary>
        public bool WriteEntireTextFile(string path, string textData, string charset, bool includedPreamble)
        {
            try
            {
                System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(charset);
                if (!includedPreamble && encoding is System.Text.UTF8Encoding)
                {
                    encoding = new System.Text.UTF8Encoding(false);
                }
                System.IO.File.WriteAllText(path, textData, encoding);
                return true;
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                return false;
            }
        }
    }
}
