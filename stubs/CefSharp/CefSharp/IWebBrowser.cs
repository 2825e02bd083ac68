// Stand-in for CefSharp, which no registry serves: a browser control as handlers see it.
namespace CefSharp
{
    public interface IWebBrowser
    {
        string Address { get; }

        void Load(string url);
    }
}
