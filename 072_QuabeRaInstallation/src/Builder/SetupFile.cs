/*
 * Holds one file to install: its source Location and a Target folder.
 */
namespace QuabeRa.Installation.Builder;

public class SetupFile
{
    public SetupFile()
    {
    }

    public string Name { get; set; }
    public string Location { get; set; }
    public string Target { get; set; }
}
