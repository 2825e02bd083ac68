using System.Collections.Generic;
using System.Data.SqlClient;
using WELVANIX.Framework;
using WELVANIX.UI;

namespace CydeRex.Hq
{
    public partial class HqItemMaint : PluginModule
    {
        /// <summary>
        /// Describes one item search, kept so the search button can refresh it; SearchType says
        /// whether UpcList (barcodes pasted from the clipboard) or Query (a prepared database
        /// command) supplies the items.
        /// </summary>
        private class HqItemMaintSearch
        {
            public HqItemMaintSearchType SearchType { get; set; }
            public List<string> UpcList { get; set; }
            public SqlCommand Query { get; set; }
        }

        /// <summary>
        /// Source of an item search.
        /// </summary>
        private enum HqItemMaintSearchType
        {
            Clipboard,
            SqlCommand
        }

        /// <summary>
        /// One barcode's regular price text per store id, read once for the search grid's store
        /// price columns.
        /// </summary>
        private class UpcAndPrices
        {
            public UpcAndPrices(string upc)
            {
                Upc = upc;
            }

            public string Upc { get; }
            public Dictionary<short, string> Prices { get; } = new Dictionary<short, string>();
        }

        // User Configuration: the registry fills the UserConfig field with this type when the
        // module is created, and saves it when the module closes.
        private class HqItemMaintUserConfig : UserOptions
        {
            public bool ExpandCrPrNormalPricing { get; set; }
            public bool ExpandCrPrCurrentPricing { get; set; }
            public bool ExpandCrPrSupplierInfo { get; set; }
            public bool ExpandCrPrMiscellaneous { get; set; }
            public bool ExpandCrIbmAllowPaymentBy { get; set; }
            public bool ExpandCrIbmRestrictions { get; set; }
            public bool ExpandCrIbmTaxFlags { get; set; }
            public bool ExpandCrIbmOtherFlags { get; set; }
            public bool ExpandCrIbmCoupons { get; set; }
            public bool ExpandCrIbmMiscellaneous { get; set; }
            public bool IncludePricing { get; set; }
        }
    }
}
