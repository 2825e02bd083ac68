/*
 * Decodes an item extension record. It gives the deal and pricing fields as text, the sale
 * quantity and quantity-or-weight as numbers, and field 7 as keyed-entry flags. When built with an
 * item, it registers itself as that item's Extension, so ItemEntryString.Quantity reads through
 * it, and QtyOrWeight in turn asks the item whether it is a weight item. Properties decode their
 * field on every read.
 */
using System;

namespace CydeRex.Pos.Ibm4690
{
    public class ItemExtensionString
    {
        /// <summary>
        /// Set only by the two-argument constructor; QtyOrWeight reads it, and ParentItem exposes
        /// it.
        /// </summary>
        private ItemEntryString _item;
        private string[] _substrings;

        public ItemExtensionString()
        {
        }

        public ItemExtensionString(string[] substrings)
        {
            _substrings = substrings;
        }

        /// <summary>
        /// A null item is accepted and leaves the extension unlinked. Otherwise the link is made in
        /// both directions here, replacing any extension the item already had.
        /// </summary>
        public ItemExtensionString(string[] substrings, ItemEntryString item)
        {
            _substrings = substrings;
            if (item != null)
            {
                _item = item;
                _item.Extension = this;
            }
        }

        public override string ToString()
        {
            // With no fields, ToString returns just the tag instead of reading fields that are not
            // there.
            if (_substrings == null) return "[Extension]";
            return string.Format("[Extension] QtyOrWeight:{0:n3}, SaleQty:{1:n2}, MpGroup:{2}"
                , QtyOrWeight, SaleQuantity, MPGroup);
        }

        public ItemEntryString ParentItem
        {
            get { return _item; }
        }

        public string MPGroup
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[1]); }
        }

        public string DealQuantity
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[2]); }
        }

        public string PriceMethod
        {
            get { return TlogHelpers.DecodePackedDecimal(_substrings[3]); }
        }
        
        public decimal SaleQuantity
        {
            get 
            {
                // A zero or negative decoded value is reported as one. No property reads field 5.
                decimal amt = decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[4]));
                return (amt > new decimal(0.0)) ? amt : Decimal.One;
            }
        }

        public decimal QtyOrWeight
        {
            get 
            {
                // Without a parent item the value is treated as a count.
                decimal amt = decimal.Parse(TlogHelpers.DecodePackedDecimal(_substrings[6]));
                // The parent's WeightItem flag, taken from the parent's field 5, decides the
                // scaling: 250 becomes 2.50 for a weight item and stays 250 otherwise.
                if (_item != null && _item.WeightItem)
                {
                    amt /= new decimal(100);
                }
                return amt; 
            }
        }

        public bool WeightKeyed
        {
            get
            {
                if (_substrings == null) return false;

                // Every flag property here re-decodes field 7, parses it as UInt16 and tests one
                // ItemEntryExtensionIndicat1Enum bit; with no fields it reads as false.
                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[7]));
                int n = (flags & (int)ItemEntryExtensionIndicat1Enum.WeightKeyed);
                return (n > 0);
            }
        }

        public bool QuantityKeyed
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[7]));
                int n = (flags & (int)ItemEntryExtensionIndicat1Enum.QuantityKeyed);
                return (n > 0);
            }
        }

        public bool TareCodeKeyed
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[7]));
                int n = (flags & (int)ItemEntryExtensionIndicat1Enum.TareCodeKeyed);
                return (n > 0);
            }
        }

        public bool WeightFromScale
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[7]));
                int n = (flags & (int)ItemEntryExtensionIndicat1Enum.WeightFromScale);
                return (n > 0);
            }
        }

        public bool QuantityRequired
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[7]));
                int n = (flags & (int)ItemEntryExtensionIndicat1Enum.QuantityRequired);
                return (n > 0);
            }
        }

        public bool QuantityThroughMergingOfConsecutiveIdenticalEntries
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[7]));
                int n = (flags & (int)ItemEntryExtensionIndicat1Enum.QuantityThroughMergeConsecutiveIdenticalEntries);
                return (n > 0);
            }
        }

        public bool CouponEnlargedQuantity
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[7]));
                int n = (flags & (int)ItemEntryExtensionIndicat1Enum.CouponEnlargedQuantity);
                return (n > 0);
            }
        }
    }
}
