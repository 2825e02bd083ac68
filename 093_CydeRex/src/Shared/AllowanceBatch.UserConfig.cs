/*
 * Extends the AllowanceBatch plugin module with a private nested per-user options type that
 * records a default allowance entry mode.
 */
using DevExpress.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using CydeRex.Reports;
using CydeRex.UiCore;
using WELVANIX;
using WELVANIX.Common;
using WELVANIX.UI;
using WELVANIX.Framework;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;
using CydeRex.Shared.Args;
using System.ComponentModel.DataAnnotations;


namespace CydeRex.Shared
{
    [SmallImage("book_red_16")]
    [Caption("Allowance Batch", "Supplier")]
    [SecurityRole("Suppliers")]
    [ProhibitAutoStart]
    [StartArgsType(typeof(AllowanceBatchStartArgs))]
    public partial class AllowanceBatch : PluginModule
    {
        /// <summary>
        /// Being private and nested, this options type is reachable only from code inside
        /// AllowanceBatch.
        /// </summary>
        private class AllowanceBatchUserConfig : UserOptions
        {
            /// <summary>
            /// A newly constructed instance holds Allowance until the public setter assigns another
            /// mode.
            /// </summary>
            public AllowanceEntryMode DefaultMode { get; set; } = AllowanceEntryMode.Allowance;
        }

    }
}
