// Stand-in for WixSharp, which no registry serves: an install directory; a path of several parts becomes nested directories, the identifier going to the innermost.
using System.Collections.Generic;
using System.Linq;

namespace WixSharp
{
    public class Dir : WixEntity
    {
        public Dir(string targetPath) : this(null, targetPath)
        {
        }

        public Dir(Id id, string targetPath)
        {
            string[] parts = targetPath.Split(new[] { '\\', '/' }, System.StringSplitOptions.RemoveEmptyEntries);
            Name = parts.Length == 0 ? targetPath : parts[0];
            if (parts.Length > 1)
                Dirs.Add(new Dir(id, string.Join("\\", parts.Skip(1))));
            else if (id != null)
                Id = id.Value;
        }

        public bool IsInstallDir { get; set; }

        public List<Dir> Dirs { get; } = new List<Dir>();

        public List<File> Files { get; } = new List<File>();

        public List<Files> FileCollections { get; } = new List<Files>();

        public void AddDir(Dir dir)
        {
            Dirs.Add(dir);
        }

        public void AddFile(File file)
        {
            Files.Add(file);
        }

        public void AddFileCollection(Files files)
        {
            FileCollections.Add(files);
        }
    }
}
