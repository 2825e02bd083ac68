/*
 * Walks a directory tree one entry at a time through a Chilkat DirTree. Callers set
 * StartingDirectory and RecursiveSearch, then call StartSearch. They read the current entry
 * through CurrentPath, IsDirectory, FileSize, GetDirectory or GetFile, and call Next until
 * Finished reports true. All position state lives inside the DirTree, so entry readers only make
 * sense between StartSearch and the end of the walk.
 */
using System;
using Chilkat;

namespace QuabeRa.Proxies
{
    public class DirectorySearchItem : ProxyBase, IDisposable
    {
        DirTree tree = new DirTree();

        public DirectorySearchItem()
        {

        }

        public string StartingDirectory
        {
            get { return tree.BaseDir; }
            set { tree.BaseDir = value; }
        }

        public bool RecursiveSearch
        {
            get { return tree.Recurse; }
            set { tree.Recurse = value; }
        }

        public bool Finished()
        {
            return tree.DoneIterating;
        }

        /// <summary>
        /// This reads the 32-bit size property, so it cannot represent a size above int.MaxValue
        /// (2,147,483,647 bytes).
        /// </summary>
        public int FileSize()
        {
            return tree.FileSize32;
        }

        public string CurrentPath()
        {
            return tree.FullPath;
        }

        public bool IsDirectory()
        {
            return tree.IsDirectory;
        }

        /// <summary>
        /// GetDirectory and GetFile complement each other: for any current entry, exactly one of
        /// them returns an object and the other returns null.
        /// </summary>
        public DirectoryItem GetDirectory()
        {
            if (IsDirectory())
            {
                return new DirectoryItem(CurrentPath());
            }
            return null;
        }

        public FileItem GetFile()
        {
            if (!IsDirectory())
            {
                return new FileItem(CurrentPath());
            }
            return null;
        }

        public string LastError()
        {
            return tree.LastErrorText;
        }

        public bool StartSearch()
        {
            return tree.BeginIterate();
        }

        public bool Next()
        {
            return tree.AdvancePosition();
        }

        public bool SaveLastError(string filePath)
        {
            return tree.SaveLastError(filePath);
        }

        public void Dispose()
        {
            tree.Dispose();
        }
    }
}
