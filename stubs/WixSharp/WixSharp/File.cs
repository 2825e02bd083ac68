// Stand-in for WixSharp, which no registry serves: a file to install, with its shortcuts.
using System.Collections.Generic;
using System.IO;

namespace WixSharp
{
    public class File : WixEntity
    {
        public File(Id id, string sourcePath)
        {
            Id = id.Value;
            Source = sourcePath;
            Name = Path.GetFileName(sourcePath);
        }

        public File(string sourcePath)
        {
            Source = sourcePath;
            Name = Path.GetFileName(sourcePath);
        }

        public string Source { get; }

        public List<FileShortcut> Shortcuts { get; } = new List<FileShortcut>();

        public void AddShortcut(FileShortcut shortcut)
        {
            Shortcuts.Add(shortcut);
        }
    }
}
