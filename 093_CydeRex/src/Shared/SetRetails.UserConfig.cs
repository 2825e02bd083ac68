/*
 * Defines a private settings type nested in the SetRetails plugin module, holding two boolean user
 * preferences on top of UserOptions.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Shared;
using CydeRex.Shared.Args;

namespace CydeRex.Shared
{
    public partial class SetRetails : PluginModule
    {
        #region User Configuration

        /// <summary>
        /// Being private and nested, only SetRetails code can create or read these options.
        /// </summary>
        private class SetRetailsUserConfig : UserOptions
        {
            public bool SeparateByDepartment { get; set; }
            public bool CheckProductGroups { get; set; }
        }

        #endregion

    }
}
