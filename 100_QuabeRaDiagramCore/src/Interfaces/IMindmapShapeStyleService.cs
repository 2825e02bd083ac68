/*
 * Applies mind-map styling to a shape, with a flag requesting recursive application.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IMindmapShapeStyleService
    {
        void SetStyle(IMindmapShape shape, bool recursive);
    }
}
