/*
 * Module object that adds a free-text category.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface IMainObject : IModuleObject
    {
        string Category { get; set; }
    }
}
