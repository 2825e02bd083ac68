// Stand-in for DevExpress, which no registry serves: a value an editor could not take, and what to do about it.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value)
        {
            ErrorText = errorText;
            Value = value;
        }

        public string ErrorText { get; set; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; }
        public System.Exception Exception { get; set; }
    }
}
