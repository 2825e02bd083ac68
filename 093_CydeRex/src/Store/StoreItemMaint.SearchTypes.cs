/*
 * Holds a private search request for StoreItemMaint, pairing a search kind with a string list and
 * an SqlCommand.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Store.Args;

using WELVANIX.Data;


namespace CydeRex.Store
{
    public partial class StoreItemMaint : PluginModule
    {
        private class StoreItemMaintSearch
        {
            public StoreItemMaintSearchType SearchType { get; set; }
            public List<string> UpcList { get; set; }
            public System.Data.SqlClient.SqlCommand Query { get; set; }
        }

        /// <summary>
        /// Clipboard is the first member, so it is the value zero and the default SearchType of a
        /// new StoreItemMaintSearch.
        /// </summary>
        private enum StoreItemMaintSearchType
        {
            Clipboard,
            SqlCommand
        }
    }
}
