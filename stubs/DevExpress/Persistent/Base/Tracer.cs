// Stand-in for DevExpress, which no registry serves: XAF's trace log: errors go to standard error with the context that Tracing's subscribers supply.
using System;

namespace DevExpress.Persistent.Base
{
    public static class Tracer
    {
        public static void LogError(Exception exception)
        {
            Console.Error.WriteLine(Tracing.Prefix() + exception);
        }

        public static void LogValue(string name, object value)
        {
            Console.Error.WriteLine(Tracing.Prefix() + name + " = " + value);
        }

        public static void LogText(string text)
        {
            Console.Error.WriteLine(Tracing.Prefix() + text);
        }
    }
}
