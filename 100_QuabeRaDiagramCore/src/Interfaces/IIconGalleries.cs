/*
 * Shows icon galleries and reports whether an icon shape is selected.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IIconGalleries
    {
        void ShowIcons();

        bool IsIconShapeSelected { get; }
    }
}
