// Stand-in for CefSharp, which no registry serves: how much the browser runtime logs.
namespace CefSharp
{
    public enum LogSeverity
    {
        Default,
        Verbose,
        Info,
        Warning,
        Error,
        Disable = 99
    }
}
