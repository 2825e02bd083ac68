// Stand-in for CefSharp, which no registry serves: the .NET objects made visible to a page's scripts.
namespace CefSharp
{
    public interface IJavascriptObjectRepository
    {
        void Register(string name, object objectToBind, bool isAsync);
    }
}
