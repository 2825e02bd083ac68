// Stand-in for DevExpress, which no registry serves: the trace log's settings: subscribers of NeedContextInformation add context (such as a thread id) to each entry.
using System;

namespace DevExpress.Persistent.Base
{
    public static class Tracing
    {
        public static event EventHandler<NeedContextInformationEventArgs> NeedContextInformation;

        /// <summary>The trace log (Tracer), as an instance.</summary>
        public static Log Tracer { get; } = new Log();

        /// <summary>Writes to the trace log.</summary>
        public sealed class Log
        {
            public void LogError(Exception exception) => DevExpress.Persistent.Base.Tracer.LogError(exception);

            public void LogText(string text) => DevExpress.Persistent.Base.Tracer.LogText(text);
        }

        internal static string Prefix()
        {
            var args = new NeedContextInformationEventArgs();
            NeedContextInformation?.Invoke(null, args);
            return string.IsNullOrEmpty(args.ContextInformation) ? string.Empty : "[" + args.ContextInformation + "] ";
        }
    }
}
