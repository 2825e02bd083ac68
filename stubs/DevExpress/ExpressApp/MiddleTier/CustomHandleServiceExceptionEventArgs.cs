// Stand-in for DevExpress, which no registry serves: an exception a workflow server service reports, for the server's subscribers to handle.
using System;

namespace DevExpress.ExpressApp.MiddleTier
{
    public class CustomHandleServiceExceptionEventArgs : EventArgs
    {
        public CustomHandleServiceExceptionEventArgs(object service, Exception exception)
        {
            Service = service;
            Exception = exception;
        }

        public object Service { get; }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }
}
