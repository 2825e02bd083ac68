// Stand-in for Chilkat, which no registry serves: an entry of a zip archive (see Zip), extracted under a directory by
// its name in the archive. The QuabeRa proxies reach it only behind their refused Global.UnlockBundle.
using System;
using System.IO;

namespace Chilkat
{
    public class ZipEntry
    {
        private readonly Zip zip;

        internal ZipEntry(Zip zip, string fileName, bool isDirectory, DateTime modified, Func<byte[]> content)
        {
            this.zip = zip;
            FileName = fileName;
            IsDirectory = isDirectory;
            Modified = modified;
            Content = content;
        }

        /// <summary>The entry's path in the archive, folders separated by '/' (a directory's ends with '/').</summary>
        public string FileName { get; }

        public bool IsDirectory { get; }

        internal DateTime Modified { get; }

        internal Func<byte[]> Content { get; }

        internal string TargetPath(string dirPath)
        {
            return Path.Combine(dirPath, FileName.TrimEnd('/').Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>Writes the entry under the directory (replacing a file there), with the folders of its name.</summary>
        public bool ExtractInto(string dirPath)
        {
            try
            {
                string target = TargetPath(dirPath);
                if (IsDirectory)
                {
                    Directory.CreateDirectory(target);
                    return true;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.WriteAllBytes(target, Content());
                File.SetLastWriteTime(target, Modified);
                return true;
            }
            catch (Exception ex) when (FileAccess.IsFileError(ex) || ex is ICSharpCode.SharpZipLib.SharpZipBaseException)
            {
                zip.Fail(ex);
                return false;
            }
        }
    }
}
