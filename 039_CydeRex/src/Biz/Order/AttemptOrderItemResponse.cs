/*
 * A plain data class: XmlSerializer maps each public field to an XML element under the type's
 * declared namespace, and no code here computes or checks any value.
 */
using System.Diagnostics;
using System.Xml.Serialization;
namespace CydeRex.Biz.Order
{
    using System.Xml.Serialization;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class AttemptOrderItemResponse
    {

        public bool NeedsConfirm;

        public ResponseStatus Status;

        public OrdDetailGridRow Row;

        public int CaseCount;

        public int LineCount;

        public decimal TotalCost;

        public int EndingAllowanceCount;

        public int StartingAllowanceCount;

        public string NextCostChange;

        public bool Added;

        /// <summary>
        /// Item declares its own, different XML type namespace, so the elements inside this field
        /// are qualified by that namespace rather than by this class's namespace.
        /// </summary>
        public CydeRex.Biz.Order.Item Item;

        public ProductXref[] UpcXrefs;

        public ProductXref[] SkuXrefs;

        public OrdDetailHistory[] RecentOrders;
    }
}
