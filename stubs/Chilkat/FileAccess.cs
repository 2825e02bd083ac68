// Stand-in for Chilkat, which no registry serves: file reading and writing. Every use of Chilkat in this program sits behind
// Global.UnlockBundle, which the stand-in refuses, so no caller gets past the licence check to these members; the
// properties keep what is set and the methods report that the library is not there.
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

        public dynamic WriteEntireFile(params object[] args)
        {
            throw Unavailable.Member("FileAccess.WriteEntireFile");
        }

        public dynamic WriteEntireTextFile(params object[] args)
        {
            throw Unavailable.Member("FileAccess.WriteEntireTextFile");
        }
    }
}
