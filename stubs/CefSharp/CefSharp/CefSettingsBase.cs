// Stand-in for CefSharp, which no registry serves: the settings the browser runtime starts with; kept, not used.
namespace CefSharp
{
    public abstract class CefSettingsBase
    {
        public int RemoteDebuggingPort { get; set; }

        public LogSeverity LogSeverity { get; set; }
    }
}
