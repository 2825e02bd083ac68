// Stand-in for WixSharp, which no registry serves: the files a wildcard path matches, taken when the source is written.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WixSharp
{
    public class Files
    {
        public Files(string sourcePath)
        {
            SourcePath = sourcePath;
        }

        public string SourcePath { get; }

        public IEnumerable<File> GetFiles()
        {
            string path = SourcePath.Replace('\\', Path.DirectorySeparatorChar);
            string folder = Path.GetDirectoryName(path);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return Enumerable.Empty<File>();
            return Directory.GetFiles(folder, Path.GetFileName(path)).OrderBy(f => f).Select(f => new File(f));
        }
    }
}
