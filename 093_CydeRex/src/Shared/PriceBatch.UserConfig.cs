using WELVANIX.Framework;

namespace CydeRex.Shared
{
    public partial class PriceBatch
    {
        /// <summary>
        /// Per-user settings of the price batch screen. The shell creates it for each opened batch
        /// and fills it from the user's saved set; a user with none starts from the designer's view:
        /// no group panel, no auto filter row, product groups shown.
        /// </summary>
        private class PriceBatchUserConfig : UserOptions
        {
            public bool ItemsGridView_OptionsView_ShowGroupPanel { get; set; }
            public bool ItemsGridView_OptionsView_ShowAutoFilterRow { get; set; }
            public bool ProductGroupsCheckEdit_Checked { get; set; } = true;
        }
    }
}
