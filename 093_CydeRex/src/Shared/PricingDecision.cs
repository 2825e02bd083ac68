using WELVANIX.Framework;
using WELVANIX.UI;

namespace CydeRex.Shared
{
    public partial class PricingDecision : PluginModule
    {
        #region UserConfig
        /// <summary>
        /// User Config class for the Pricing Decision form
        /// </summary>
        private class PricingDecisionUserConfig : UserOptions
        {
            /// <summary>
            /// Should be separated by department
            /// </summary>
            public bool SeparateByDepartment { get; set; }

            /// <summary>
            /// Should check product groups
            /// </summary>
            public bool CheckProductGroups { get; set; }
        }
        #endregion UserConfig
    }
}
