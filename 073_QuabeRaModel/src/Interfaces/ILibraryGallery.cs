using QuabeRa.Model.ToolBox;

namespace QuabeRa.Model.Interfaces;

/// <summary>
/// Library Gallery interface.
/// </summary>
public interface ILibraryGallery : IGalleryViewModel
{
    /// <summary>
    /// Remove item from gallery.
    /// </summary>
    /// <param name="item"></param>
    void RemoveItem(LibraryToolboxItem item);

    /// <summary>
    /// Rename forn Form Library.
    /// </summary>
    /// <param name="item"></param>
    void RenameItem(LibraryToolboxItem item);
}
