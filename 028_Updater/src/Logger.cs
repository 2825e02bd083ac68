using System;

namespace Updater
{
    /// <summary>
    /// Writes the updater's progress and errors to the console, with the time of each line.
    /// </summary>
    static class Logger
    {
        public static void Debug(string msg)
        {
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} [DBG] {1}", DateTime.Now, msg);
        }

        public static void Exception(Exception x)
        {
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} [ERR] {1}", DateTime.Now, x);
        }
    }
}
