// Stand-in for Chilkat, which no registry serves: a walk over the files and subdirectories under BaseDir (and, with
// Recurse, theirs), done with System.IO. The QuabeRa proxies reach it only behind their refused Global.UnlockBundle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Chilkat
{
    public class DirTree : IDisposable
    {
        private List<FileSystemInfo> entries = new List<FileSystemInfo>();
        private int position;

        public void Dispose()
        {
        }

        public string BaseDir { get; set; }

        public bool Recurse { get; set; }

        /// <summary>True once the walk has gone past its last entry (or found none).</summary>
        public bool DoneIterating
        {
            get { return position >= entries.Count; }
        }

        public string FullPath
        {
            get { return DoneIterating ? null : entries[position].FullName; }
        }

        public bool IsDirectory
        {
            get { return !DoneIterating && entries[position] is DirectoryInfo; }
        }

        public int FileSize32
        {
            get { return DoneIterating || IsDirectory ? 0 : (int)((FileInfo)entries[position]).Length; }
        }

        public string LastErrorText { get; private set; } = string.Empty;

        /// <summary>Starts the walk at the first entry; false when BaseDir cannot be read.</summary>
        public bool BeginIterate()
        {
            entries.Clear();
            position = 0;
            try
            {
                var directory = new DirectoryInfo(BaseDir);
                entries = directory.EnumerateFileSystemInfos("*", Recurse ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).ToList();
                return true;
            }
            catch (Exception ex) when (FileAccess.IsFileError(ex) || ex is System.Security.SecurityException)
            {
                LastErrorText = ex.Message;
                return false;
            }
        }

        /// <summary>Moves to the next entry; false when there is none.</summary>
        public bool AdvancePosition()
        {
            if (!DoneIterating) position++;
            return !DoneIterating;
        }

        public bool SaveLastError(string path)
        {
            try
            {
                File.WriteAllText(path, LastErrorText);
                return true;
            }
            catch (Exception ex) when (FileAccess.IsFileError(ex))
            {
                return false;
            }
        }
    }
}
