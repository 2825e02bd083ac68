/*
 * Keeps fixed string values for OrderPage, each spelled the same as its field.
 */
#region Using

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using CydeRex.Data.AppDb;
using System;
using System.Windows.Forms;

#endregion Using

namespace CydeRex.Store
{
    public partial class OrderPage : WELVANIX.UI.PluginModule
    {
        /// <summary>
        /// Nested and private, so only OrderPage's own code can read these values.
        /// </summary>
        private static class Constants
        {
            /// <summary>
            /// Renaming a field leaves its string unchanged, so any code matching on the text still
            /// sees the old value.
            /// </summary>
            public static readonly String ExistingRow = "ExistingRow";
            public static readonly String OnFile = "OnFile";
            public static readonly String Nof = "Nof";
            public static readonly String Xref = "Xref";
        }
    }
}
