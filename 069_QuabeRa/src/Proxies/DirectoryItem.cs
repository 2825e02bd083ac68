/*
 * Represents one directory by its path and lets callers list, create and delete it. Listing uses
 * System.IO and searches the whole subtree with a pattern. It returns either full paths or a
 * FileItem wrapping each path. Creating the directory and deleting its tree go through Chilkat
 * FileAccess, while removing the directory itself uses DirectoryInfo. A successful DirectoryDelete
 * empties the stored path and Dispose sets it to null, so later calls on the same instance no
 * longer refer to the directory.
 */
using System;
using Chilkat;
using System.Collections.Generic;
using System.IO;

namespace QuabeRa.Proxies
{
    public class DirectoryItem : ProxyBase, IDisposable
    {
        string dirPath;
        /// <summary>
        /// Used only by DeleteDirFiles and released in Dispose. The static DirectoryCreate makes
        /// its own FileAccess because it has no instance.
        /// </summary>
        Chilkat.FileAccess access = new Chilkat.FileAccess();

        public DirectoryItem(string directory)
        {
            dirPath = directory;
        }

        /// <summary>
        /// The pattern "*" matches every file name. Because GetFileList searches all directories,
        /// the result also includes files in every subdirectory.
        /// </summary>
        public IList<string> GetAllFiles()
        {
            return GetFileList("*");
        }

        public IList<string> GetAllFiles(string searchPattern)
        {
            return GetFileList(searchPattern);
        }

        private IList<string> GetFileList(string search)
        {
            DirectoryInfo info = new DirectoryInfo(dirPath);
            // AllDirectories walks the entire subtree. If the directory is missing or cannot be
            // read, GetFiles throws, and nothing in this class catches that.
            FileInfo[] fileInfo = info.GetFiles(search, SearchOption.AllDirectories);
            List<string> pathes = new List<string>();
            foreach (var item in fileInfo)
            {
                pathes.Add(item.FullName);
            }
            return pathes;
        }

        public IList<FileItem> GetFileItems()
        {
            return GetFileItemsList("*");
        }

        public IList<FileItem> GetFileItems(string searchPattern)
        {
            return GetFileItemsList(searchPattern);
        }

        private IList<FileItem> GetFileItemsList(string search)
        {
            // Each path from GetFileList becomes one FileItem, kept in the same order.
            IList<string> files = GetFileList(search);
            List<FileItem> items = new List<FileItem>();
            foreach (var item in files)
            {
                items.Add(new FileItem(item));
            }
            return items;
        }

        /// <summary>
        /// If directory doesnt exist, it create else return dir info
        /// </summary>
        /// <param name="dir">Root path of dir</param>
        /// <returns>New DirectoryItem</returns>
        public static DirectoryItem DirectoryCreate(string dir)
        {
            // A DirectoryItem for dir is returned whether or not the directory already existed.
            // The bool result of DirCreate is not examined.
            if (!DirectoryExists(dir))
            {
                var access = new Chilkat.FileAccess();
                access.DirCreate(dir);
                return new DirectoryItem(dir);
            }
            return new DirectoryItem(dir);
        }

        public bool DirectoryDelete()
        {
            try
            {
                // DirectoryInfo.Delete with no arguments removes only an empty directory. A
                // non-empty or missing one throws, and the catch turns that into false.
                DirectoryInfo info = new DirectoryInfo(Path);
                info.Delete();
                // The path is cleared only after a successful delete, so a failed attempt leaves
                // the instance still pointing at the directory.
                dirPath = string.Empty;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool DirectoryExists(string dir)
        {
            return Directory.Exists(dir);
        }

        public bool DeleteDirFiles()
        {
            // TreeDelete is handed the stored path and its bool result is returned as it is.
            return access.TreeDelete(dirPath);
        }

        public string Path
        {
            get { return this.dirPath; }
        }

        public void Dispose()
        {
            // Clearing the path before releasing FileAccess means later calls get a null path.
            this.dirPath = null;
            access.Dispose();
        }
    }
}
