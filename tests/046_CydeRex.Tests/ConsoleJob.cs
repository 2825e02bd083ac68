using System;
using Serilog.Events;

namespace CydeRex.Tests
{
    /// <summary>
    /// A console program started the way the CydeRex console jobs start: ConsoleApp with the
    /// arguments, then the job, with any failure handed to the exception handler.
    /// </summary>
    public static class ConsoleJob
    {
        public static int Main(string[] args)
        {
            try
            {
                using (var app = new ConsoleApp(args))
                {
                    Console.WriteLine("job ran for store {0}, params {1}", app.CommandLineParser["store"], app.CommandLineParser.Params.Count);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, null, LogEventLevel.Fatal);
                return -1;
            }
        }
    }
}
