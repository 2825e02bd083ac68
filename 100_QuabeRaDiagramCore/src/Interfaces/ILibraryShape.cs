/*
 * Custom shape that refers to a library image by string identifier.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface ILibraryShape : ICustomShape
    {
        string LibraryImageId { get; set; }
    }
}
