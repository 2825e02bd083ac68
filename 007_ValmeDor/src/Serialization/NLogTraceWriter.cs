using System;
using System.Diagnostics;
using Newtonsoft.Json.Serialization;
using NLog;

namespace ValmeDor.Serialization
{
    /// <summary>
    /// Hands Json.NET's trace messages to the program's log.
    /// </summary>
    public class NLogTraceWriter : ITraceWriter
    {
        private static readonly Logger Logger = LogManager.GetLogger("ValmeDor.Serialization");

        public TraceLevel LevelFilter => TraceLevel.Warning;

        public void Trace(TraceLevel level, string message, Exception ex)
        {
            LogLevel logLevel = level == TraceLevel.Error ? LogLevel.Error
                : level == TraceLevel.Warning ? LogLevel.Warn
                : level == TraceLevel.Info ? LogLevel.Info : LogLevel.Debug;
            Logger.Log(logLevel, ex, message);
        }
    }
}
