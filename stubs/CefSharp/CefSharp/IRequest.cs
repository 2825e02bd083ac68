// Stand-in for CefSharp, which no registry serves: a request the browser makes.
namespace CefSharp
{
    public interface IRequest
    {
        string Url { get; }
    }
}
