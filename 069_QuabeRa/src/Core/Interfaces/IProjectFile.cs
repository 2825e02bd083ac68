/*
 * Module object that adds a location given as a string.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface IProjectFile : IModuleObject
    {
        string Location { get; set; }
    }
}
