// Stand-in for CefSharp, which no registry serves: the entries of the page's context menu before it is shown.
namespace CefSharp
{
    public interface IMenuModel
    {
        int Count { get; }

        bool Clear();
    }
}
