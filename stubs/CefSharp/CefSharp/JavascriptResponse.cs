// Stand-in for CefSharp, which no registry serves: the outcome of a script evaluated in a page.
namespace CefSharp
{
    public class JavascriptResponse
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public object Result { get; set; }
    }
}
