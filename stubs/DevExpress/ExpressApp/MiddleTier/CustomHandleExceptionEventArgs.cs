// Stand-in for DevExpress, which no registry serves: an exception a workflow host manager reports, for the server to handle.
using System;

namespace DevExpress.ExpressApp.MiddleTier
{
    public class CustomHandleExceptionEventArgs : EventArgs
    {
        public CustomHandleExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }
}
