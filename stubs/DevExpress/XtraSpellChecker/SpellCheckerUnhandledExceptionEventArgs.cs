// Stand-in for DevExpress, which no registry serves: the arguments of an error inside the spell checker.
using System;

namespace DevExpress.XtraSpellChecker
{
    public class SpellCheckerUnhandledExceptionEventArgs : EventArgs
    {
        public SpellCheckerUnhandledExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }
}
