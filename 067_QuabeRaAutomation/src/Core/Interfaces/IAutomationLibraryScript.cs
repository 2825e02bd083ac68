/*
 * A stored library script that is also an ILibrary, with a caption, description, category, group
 * and XAML.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Automation.Core.Interfaces
{
    public interface IAutomationLibraryScript : IDatabaseObject, ILibrary
    {
        string Caption { get; set; }
        string Description { get; set; }
        string Category { get; set; }
        string Group { get; set; }
        string Xaml { get; set; }
    }
}
