// Stand-in for Chilkat, which no registry serves: file reading and writing. The uses through a FileItem sit behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to those members; the
// properties keep what is set and the methods report that the library is not there. FileItem.WriteFile is static and
// calls no unlock: the two whole-file writes it uses are done here with System.IO.
using System;

namespace Chilkat
{
    public class FileAccess : IDisposable
    {
        public void Dispose()
        {
        }

        public dynamic AppendAnsi(params object[] args)
        {
            throw Unavailable.Member("FileAccess.AppendAnsi");
        }

        public dynamic AppendText(params object[] args)
        {
            throw Unavailable.Member("FileAccess.AppendText");
        }

        public dynamic DirCreate(params object[] args)
        {
            throw Unavailable.Member("FileAccess.DirCreate");
        }


        public dynamic FileClose(params object[] args)
        {
            throw Unavailable.Member("FileAccess.FileClose");
        }

        public dynamic FileCopy(params object[] args)
        {
            throw Unavailable.Member("FileAccess.FileCopy");
        }

        public dynamic FileDelete(params object[] args)
        {
            throw Unavailable.Member("FileAccess.FileDelete");
        }

        public dynamic FileOpenErrorMsg { get; set; }

        public dynamic FileRename(params object[] args)
        {
            throw Unavailable.Member("FileAccess.FileRename");
        }

        public dynamic FileSize(params object[] args)
        {
            throw Unavailable.Member("FileAccess.FileSize");
        }

        public dynamic GetFileTime(params object[] args)
        {
            throw Unavailable.Member("FileAccess.GetFileTime");
        }

        public dynamic OpenForAppend(params object[] args)
        {
            throw Unavailable.Member("FileAccess.OpenForAppend");
        }

        public dynamic OpenForRead(params object[] args)
        {
            throw Unavailable.Member("FileAccess.OpenForRead");
        }

        public dynamic OpenForReadWrite(params object[] args)
        {
            throw Unavailable.Member("FileAccess.OpenForReadWrite");
        }

        public dynamic OpenForWrite(params object[] args)
        {
            throw Unavailable.Member("FileAccess.OpenForWrite");
        }

        public dynamic ReadBinaryToEncoded(params object[] args)
        {
            throw Unavailable.Member("FileAccess.ReadBinaryToEncoded");
        }

        public dynamic ReadEntireFile(params object[] args)
        {
            throw Unavailable.Member("FileAccess.ReadEntireFile");
        }

        public dynamic ReadEntireTextFile(params object[] args)
        {
            throw Unavailable.Member("FileAccess.ReadEntireTextFile");
        }

        public dynamic TreeDelete(params object[] args)
        {
            throw Unavailable.Member("FileAccess.TreeDelete");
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
