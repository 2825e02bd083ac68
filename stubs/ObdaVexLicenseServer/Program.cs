// Stand-in for the ObdaVex Cloud licence server, which these machines lack: starts the refusing server on a local prefix.
using System;
using System.Threading;

namespace ObdaVexLicenseServer
{
    public static class Program
    {
        /// <summary>
        /// ObdaVexLicenseServer.exe [prefix], e.g. http://localhost:5080/; runs until the process
        /// is ended.
        /// </summary>
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://localhost:5080/";
            using (var server = new LicenseServer(Console.WriteLine))
            {
                server.Start(prefix);
                Console.WriteLine("Licence server stand-in listening on " + prefix + " (it refuses every licence).");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
