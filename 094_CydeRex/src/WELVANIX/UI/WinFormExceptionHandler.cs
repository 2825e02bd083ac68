using System;
using System.Windows.Forms;
using CydeRex;
using Serilog;
using WELVANIX.Common;

namespace WELVANIX.UI
{
    /// <summary>
    /// Handles an exception that a screen did not: logs it, writes its report to the ErrorLog table
    /// once a user has logged in (ConnectString set), and shows its message.
    /// </summary>
    public static class WinFormExceptionHandler
    {
        public static string ConnectString { get; set; } = "";

        public static void HandleException(Exception ex)
        {
            Log.Error(ex, "{extype}: {exmsg}", ex.GetType().Name, ex.Message);
            if (!string.IsNullOrEmpty(ConnectString))
                new ExceptionReport(ex).SaveToDb(ConnectString);
            MessageBox.Show(App.Instance.ShellForm as Form, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
