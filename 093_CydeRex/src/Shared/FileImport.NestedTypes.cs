/*
 * Declares two private helper types nested in the partial FileImport plugin module. One is a
 * settings class that gets per-user saving from WELVANIX.Framework.UserOptions; the other is a
 * small record that pairs a supplier's text id and name with a numeric id. Both are plain property
 * bags with no behaviour of their own.
 */
using WELVANIX.Framework;
using WELVANIX.UI;

namespace CydeRex.Shared
{
    public partial class FileImport : WELVANIX.UI.PluginModule
    {
        #region Configuration
        /// <summary>
        /// Saved per user through WELVANIX.Framework.UserOptions; each import kind pairs an on/off flag
        /// with its own description prefix and, for retail, freeze and order-value kinds, a batch
        /// type id.
        /// </summary>
        private class FileImportUserConfig : WELVANIX.Framework.UserOptions
        {
            /// <summary>
            /// Item additions carry a supplier id and two supplier-related flags, but no
            /// description prefix or batch type, unlike the retail kinds below.
            /// </summary>
            public bool Host_ItemAdditions { get; set; }
            public string Host_SupplierId { get; set; }
            public bool LinkNewSupplier { get; set; }
            public bool ReplaceRegularRetail { get; set; }
            public bool Host_ItemChanges { get; set; }
            public bool Host_CstAdditions { get; set; }
            public string Host_CstDescrPrefix { get; set; }
            /// <summary>
            /// Allowance additions and deletions share one on/off pair and a single prefix between
            /// them.
            /// </summary>
            public bool Host_AllowAdditions { get; set; }
            public bool Host_AllowDeletes { get; set; }
            public string Host_AllowDescrPrefix { get; set; }
            public bool Host_RegRetailAdditions { get; set; }
            public string Host_RegRetailDescrPrefix { get; set; }
            public int Host_RegRetailBatchTypeId { get; set; }
            public bool Host_AdRetailAdditions { get; set; }
            public string Host_AdRetailDescrPrefix { get; set; }
            public int Host_AdRetailBatchTypeId { get; set; }
            public bool Host_PromotionalRetailAdditions { get; set; }
            public string Host_PromotionalRetailDescrPrefix { get; set; }
            public int Host_PromotionalRetailBatchTypeId { get; set; }
            /// <summary>
            /// Price freeze and the two order-value kinds name their fields Prefix and BatchType
            /// rather than DescrPrefix and BatchTypeId, so a pattern match on names must allow for
            /// both forms.
            /// </summary>
            public bool Host_PriceFreeze { get; set; }
            public string Host_PriceFreezePrefix { get; set; }
            public int Host_PriceFreezeBatchType { get; set; }
            public bool Host_Bov { get; set; }
            public string Host_BovPrefix { get; set; }
            public int Host_BovBatchType { get; set; }
            public bool Host_Wov { get; set; }
            public string Host_WovPrefix { get; set; }
            public int Host_WovBatchType { get; set; }
            /// <summary>
            /// A lone flag with no prefix or batch type.
            /// </summary>
            public bool SN_NonSilPriceChanges { get; set; }
        }
        #endregion


        #region Data Structures

        /// <summary>
        /// Holds the supplier id twice, as text and as long; nothing here keeps the two in step.
        /// </summary>
        private class SupplierLookup
        {
            public string SupplierId { get; set; }
            public string SupplierName { get; set; }
            public long SupplierIdInt { get; set; }
        }
        #endregion
    }
}
