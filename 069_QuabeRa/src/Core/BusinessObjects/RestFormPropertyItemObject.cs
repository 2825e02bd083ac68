/*
 * Stores a caption and a value string owned by one RestFormPropertyObject. The owner aggregates
 * these items in PropertyItems, so they are deleted along with it. Deferred deletion is off here,
 * so deleting an item removes its row at once rather than marking it.
 */
using System.ComponentModel;

using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    [DesignerObject]
    [MemberDesignTimeVisibility(false)]
    [OptimisticLocking(false)]
    [Browsable(false)]
    [DeferredDeletion(false)]
    public class RestFormPropertyItemObject : CalneMex, IPropertyEditorItem, IPropertyItem
    {
        string _Caption;
        string _ItemValue;
        RestFormPropertyObject _Property;

        public RestFormPropertyItemObject(Session session) : base(session) { }

        public string Caption
        {
            get
            {
                return _Caption;
            }
            set
            {
                SetPropertyValue("Caption", ref _Caption, value);
            }
        }
        public string ItemValue
        {
            get
            {
                return _ItemValue;
            }
            set
            {
                SetPropertyValue("ItemValue", ref _ItemValue, value);
            }
        }
        /// <summary>
        /// The name must match RestFormPropertyObject.PropertyItems. Setting this reference moves
        /// the item into that owner's collection, and adding the item to the collection sets this
        /// reference.
        /// </summary>
        [Association("RestProperty-RestPropertyItems")]
        public RestFormPropertyObject Property
        {
            get
            {
                return _Property;
            }
            set
            {
                SetPropertyValue("Property", ref _Property, value);
            }
        }
    }
}
