// Stand-in for WixSharp, which no registry serves: a shortcut to a file, in a folder such as %Desktop% or %ProgramMenu%.
namespace WixSharp
{
    public class FileShortcut : WixEntity
    {
        public FileShortcut(string name, string location)
        {
            Name = name;
            Location = location;
        }

        public string Location { get; }

        public string IconFile { get; set; }
    }
}
