using System;
using System.Threading.Tasks;
using ValmeDor.WebClient;

namespace ValmeDor.MiddleTier
{
    /// <summary>
    /// Logs an exception and, where asked, sends it to the product's web API (which sends it only
    /// when the settings allow error reports).
    /// </summary>
    public static class ErrorReporter
    {
        public static void LogException(Exception exception)
        {
            LoggingController.Logger.Error(exception, exception.Message);
        }

        public static void LogExceptionAndPostToWeb(Exception exception)
        {
            LogException(exception);
            Task.Run(() => WebApi.PostError(exception, exception.Message));
        }
    }
}
