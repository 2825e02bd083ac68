// Stand-in for edtFTPnet, which no registry serves: the library-wide log of the FTP client; FTPConnection writes the FTP
// conversation here, to the console when LogToConsole is set and to every LogMessageReceived listener.
using System;

namespace EnterpriseDT.Util.Debug
{
    public static class Logger
    {
        public static bool LogToConsole { get; set; }

        public static event EventHandler<LogMessageEventArgs> LogMessageReceived;

        internal static void Log(string text)
        {
            if (LogToConsole)
                Console.WriteLine(text);
            LogMessageReceived?.Invoke(null, new LogMessageEventArgs(text));
        }
    }
}
