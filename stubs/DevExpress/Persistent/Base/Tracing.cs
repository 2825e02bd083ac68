// Stand-in for DevExpress, which no registry serves: the trace log's settings: subscribers of NeedContextInformation add context (such as a thread id) to each entry.
using System;

namespace DevExpress.Persistent.Base
{
    public static class Tracing
    {
        public static event EventHandler<NeedContextInformationEventArgs> NeedContextInformation;

        internal static string Prefix()
        {
            var args = new NeedContextInformationEventArgs();
            NeedContextInformation?.Invoke(null, args);
            return string.IsNullOrEmpty(args.ContextInformation) ? string.Empty : "[" + args.ContextInformation + "] ";
        }
    }
}
