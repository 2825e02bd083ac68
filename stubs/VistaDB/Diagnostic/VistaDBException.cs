// Stand-in for VistaDB, which no registry serves: the engine's error, carrying the SQLite error code of the failure.
using System;
using System.Data.Common;

namespace VistaDB.Diagnostic
{
    [Serializable]
    public class VistaDBException : DbException
    {
        public VistaDBException(long errorCode, string message, Exception inner = null)
            : base(message, inner)
        {
            ErrorCode = errorCode;
        }

        public new long ErrorCode { get; private set; }

        /// <summary>
        /// True when this error or one it wraps has the code.
        /// </summary>
        public bool Contains(long errorCode)
        {
            for (Exception ex = this; ex != null; ex = ex.InnerException)
            {
                var vistaException = ex as VistaDBException;
                if (vistaException != null && vistaException.ErrorCode == errorCode)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
