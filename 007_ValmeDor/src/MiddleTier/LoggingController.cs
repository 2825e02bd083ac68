using NLog;

namespace ValmeDor.MiddleTier
{
    /// <summary>
    /// The program's log (NLog); where it writes is set by NLog's own configuration.
    /// </summary>
    public static class LoggingController
    {
        public static Logger Logger { get; } = LogManager.GetLogger("ValmeDor");
    }
}
