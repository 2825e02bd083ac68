// Stand-in for the QuabeRa licensing server, which these machines lack: starts the refusing server on a local prefix.
using System;
using System.Threading;

namespace QuabeRaLicenseServer
{
    public static class Program
    {
        /// <summary>
        /// QuabeRaLicenseServer.exe [prefix], e.g. http://localhost:5081/; runs until the process is ended.
        /// </summary>
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://localhost:5081/";
            using (var server = new LicenseServer(Console.WriteLine))
            {
                server.Start(prefix);
                Console.WriteLine("Licence server stand-in listening on " + prefix + " (it refuses every licence).");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
