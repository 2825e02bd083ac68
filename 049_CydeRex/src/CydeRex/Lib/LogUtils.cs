using System;
using System.IO;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace CydeRex.Lib
{
    /// <summary>
    /// The handheld programs' log: each program hands its NLog logger to SetupLogging at start,
    /// and the library and the screens write through these methods. Without an NLog.config beside
    /// the program, entries go to &lt;logger name&gt;.log in the program's folder.
    /// </summary>
    public static class LogUtils
    {
        static Logger _logger = LogManager.GetLogger("CydeRex.Lib");

        public static void SetupLogging(Logger logger, string version)
        {
            if (LogManager.Configuration == null)
            {
                LoggingConfiguration config = new LoggingConfiguration();
                FileTarget file = new FileTarget("file")
                {
                    FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, logger.Name + ".log"),
                    Layout = "${longdate} ${level:uppercase=true} ${logger} ${message} ${exception:format=tostring}"
                };
                config.AddRule(LogLevel.Trace, LogLevel.Fatal, file);
                LogManager.Configuration = config;
            }
            _logger = logger;
            _logger.Info(string.Format("{0} {1} started", logger.Name, version));
        }

        public static void Trace(string message)
        {
            _logger.Trace(message);
        }

        public static void Debug(string message)
        {
            _logger.Debug(message);
        }

        public static void Info(string message)
        {
            _logger.Info(message);
        }

        public static void Warn(string message)
        {
            _logger.Warn(message);
        }

        public static void Error(string message)
        {
            _logger.Error(message);
        }

        public static void ErrorException(string message, Exception ex)
        {
            _logger.Error(ex, message);
        }
    }
}
