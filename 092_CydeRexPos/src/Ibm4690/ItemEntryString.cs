/*
 * Decodes one item-sale record from its split fields and links it to the transaction header it
 * belongs to. The constructor decodes the item code, extended price, department and the third
 * indicator field once, into fields; the flag and family properties decode their fields again on
 * every read. Quantity comes from an attached ItemExtensionString when one exists, and that
 * class's two-argument constructor attaches it through Extension. Coupons and Deposits are empty
 * tables for callers to fill, and callers also assign SequenceId.
 */
using System;
using System.Collections;
using System.Text;

namespace CydeRex.Pos.Ibm4690
{
    public class ItemEntryString
    {
        private string[] _substrings;
        private ItemExtensionString _extension;
        private HeaderString _parent;
        private int _sequenceId;
        private string _itemCode;
        private decimal _extendedPrice;
        private short _department;
        private string _saleType;
        /// <summary>
        /// Both tables start empty and are only exposed for callers to fill; ToString reports their
        /// counts.
        /// </summary>
        private Hashtable _coupons = new Hashtable();
        private Hashtable _deposits = new Hashtable();
        private string _itemIndicat3 = "00";

        /// <summary>
        /// Parent is stored before the checks, so a null array or one with fewer than eight fields
        /// still gives an item tied to its header. Such an item has a null item code and sale type,
        /// a zero price and department, and a null _substrings, which the guarded properties report
        /// as empty or false.
        /// </summary>
        public ItemEntryString(string[] substrings, HeaderString parent)
        {
            _parent = parent;

            if (substrings == null) return;
            if (substrings.Length < 8) return;
            _substrings = substrings;

            //Item code
            _itemCode = TlogHelpers.Unpack(_substrings[1]);

            //concatenate bytes together
            byte[] b = System.Text.Encoding.GetEncoding(1252).GetBytes(_substrings[2]);
            // Each byte of field 2 adds exactly two decimal digits. For an F-prefixed hex text
            // only the low digit is kept, FF counts as zero, and for any other byte its hex text
            // is read as a decimal number. Bytes 0x01, 0x25, 0xF9 give 01, 25, 09, so 012509
            // parses to 12509 and divides to 125.09.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < b.Length; i++)
            {
                // ToString("X") does not pad, so 0x05 becomes "5"; the "00" format on the append
                // restores it to 05.
                string s = b[i].ToString("X");
                int n = 0;
                if (s == "FF")
                {
                    n = 0;
                }
                else if(s.Substring(0, 1) == "F")
                {
                    string sThisByte = s.Substring(1, 1);
                    n = Int32.Parse(sThisByte);
                }
                else
                {
                    // A hex letter left in the text here makes Int32.Parse throw FormatException.
                    n = Int32.Parse(s);
                }
                sb.Append(n.ToString("00"));
            }

            // An empty field 2 would leave nothing to parse; appending a single 0 makes the price
            // zero.
            if (sb.Length == 0) sb.Append('0');

            decimal extPrice = decimal.Parse(sb.ToString());
            extPrice /= new decimal(100);

            _extendedPrice = extPrice;

            //Department
            _department = Int16.Parse(TlogHelpers.DecodePackedDecimal(_substrings[3]));

            // The first character of this decoded text becomes SaleType; ItemCodeLookupMethod
            // re-decodes the same field and takes its second character.
            _itemIndicat3 = TlogHelpers.DecodePackedDecimal2(_substrings[7]);

            _saleType = _itemIndicat3.Substring(0,1);
        }

        public override string ToString()
        {
            // Quantity prints with n0, so fractional quantities show rounded to whole numbers; the
            // two key flags print as text only when they are set.
            return string.Format("\r\n[ItemEntry] ItemCode:{3,-12}, {5:n0}@${6:n2}, {9} {10} Seq:{2}, SaleType:{4}, Coupons:{7}, Deposits:{8}, Terminal:{0}, Trans:{1}"
                , Parent.Terminal, Parent.TransNum
                , SequenceId, ItemCode, SaleType, Quantity, ExtendedPrice, Coupons.Count, Deposits.Count
                , CancelKeyPressed ? "CANCEL KEY" : "", RefundKeyPressed ? "REFUND KEY" : "");
        }


        #region public properties
        public int SequenceId
        {
            get { return _sequenceId; }
            set { _sequenceId = value; }
        }

        public HeaderString Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public ItemExtensionString Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        public Hashtable Coupons
        {
            get { return _coupons; }
        }
        public Hashtable Deposits
        {
            get { return _deposits; }
        }

        public string ItemCode
        {
            get { return _itemCode; }
            set { _itemCode = value; }
        }

        public decimal Quantity
        {
            get
            {
                if (_extension == null)
                {
                    return 1.0m;
                }
                else
                {
                    // Falls back to one when there is no extension or its QtyOrWeight is zero or
                    // negative, so a weight of 2.50 is returned as is, but 0 becomes 1.
                    return (_extension.QtyOrWeight > new decimal(0.0)) ? _extension.QtyOrWeight : 1.0m;
                }
            }
        }

        public decimal ExtendedPrice
        {
            get { return _extendedPrice; }
            set { _extendedPrice = value; }
        }

        public short Department
        {
            get { return _department; }
            set { _department = value; }
        }

        public string FamilyNumCurrent
        {
            get
            {
                if (_substrings == null) return "";
                
                // Field 4 decodes to one text holding both family numbers: characters 0 to 2 are
                // the current one and 3 to 5 the previous one, so 123456 gives 123 and 456.
                // Shorter text makes Substring throw.
                string s = TlogHelpers.DecodePackedDecimal(_substrings[4]);
                return s.Substring(0, 3);
            }
        }

        public string FamilyNumPrevious
        {
            get
            {
                if (_substrings == null) return "";
                
                string s = TlogHelpers.DecodePackedDecimal(_substrings[4]);
                return s.Substring(3, 3);
            }
        }

        public bool WeightItem
        {
            get
            {
                if (_substrings == null) return false;
                // A blank field means no indicator bits. Otherwise, after unpacking, the first
                // character is dropped and the rest is parsed as UInt16 bits, so 0004 becomes 4.
                if (_substrings[5].Trim().Length == 0) return false;
                
                string s = TlogHelpers.Unpack(_substrings[5]);
                ItemIndicat1Enum flags = (ItemIndicat1Enum)UInt16.Parse(s.Substring(1, s.Length - 1));
                return (flags != ItemIndicat1Enum.None &&
                    (flags & ItemIndicat1Enum.WeightItem) != 0);
            }
        }

        public bool CancelKeyPressed
        {
            get
            {
                if (_substrings == null) return false;

                // Each key flag re-decodes field 6 as a UInt16 and tests one ItemIndicat2Enum bit;
                // the same pattern repeats in the properties below.
                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[6]));
                int n = (flags & (int)ItemIndicat2Enum.CancelKeyPressed);
                return (n > 0);
            }
        }

        public bool RefundKeyPressed
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[6]));
                int n = (flags & (int)ItemIndicat2Enum.RefundKeyPressed);
                return (n > 0);
            }
        }

        public bool StoreCouponKeyPressed
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[6]));
                int n = (flags & (int)ItemIndicat2Enum.StoreCouponKeyPressed);
                return (n > 0);
            }
        }

        public bool ManufacturerCouponKeyPressed
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[6]));
                int n = (flags & (int)ItemIndicat2Enum.ManufacturerCouponKeyPressed);
                return (n > 0);
            }
        }

        public bool DepositKeyPressed
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[6]));
                int n = (flags & (int)ItemIndicat2Enum.DepositKeyPressed);
                return (n > 0);
            }
        }

        public bool StoreCouponCreatedByCouponMultiplier
        {
            get
            {
                if (_substrings == null) return false;

                UInt16 flags = UInt16.Parse(TlogHelpers.DecodePackedDecimal2(_substrings[6]));
                int n = (flags & (int)ItemIndicat2Enum.StoreCouponCreatedByCouponMultiplier);
                return (n > 0);
            }
        }

        public string SaleType
        {
            get { return _saleType; }
            set { _saleType = value; }
        }

        public string ItemCodeLookupMethod
        {
            get
            {
                string s = "00";
                // With too few fields the value stays 00, which gives lookup method 0; otherwise
                // the second character of decoded field 7 is returned.
                if (_substrings != null && _substrings.Length >= 9)
                    s = TlogHelpers.DecodePackedDecimal2(_substrings[7]);
                return s.Substring(1, 1);
            }
        }
        #endregion public properties
    }

}
