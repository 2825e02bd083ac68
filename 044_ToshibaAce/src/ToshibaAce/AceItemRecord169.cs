/*
 * Holds one item's values for an item record, and checks most numeric and text values against a
 * fixed range as they are set. An out-of-range value throws ArgumentException and the old value is
 * kept. AddmiBatch.Save later reads these properties and writes them as packed decimal digits, raw
 * bytes or ASCII text. The ranges therefore keep most values within the digit widths that Save
 * formats; for example, MpGroup 0-99 becomes two digits in one byte. The flag and enum properties
 * have no checks and accept any value.
 */
using System;

namespace ToshibaAce
{
    public class AceItemRecord169
    {
        public string ItemCode { get; set; }
        /// <summary>
        /// Written by Save as a single byte inside the record. It is separate from the
        /// AddmiDataRecord.Flags1 that picks the record kind.
        /// </summary>
        public AddmiItemFlags1 Flags1 { get; set; }

        private int _department = 0;
        public int Department
        {
            get { return _department; }
            set 
            {
                // Zero is rejected, so the default of 0 stays until a valid value is set. Save
                // pads the value to four digits and packs it into two bytes, so 123 becomes 0x01
                // 0x23.
                if (value < 1 || value > 999) throw new ArgumentException("Department must be 1-999");
                _department = value;
            }
        }
        
        private int _couponFamily1Current = 0;
        public int CouponFamily1Current
        {
            get { return _couponFamily1Current; }
            set 
            {
                // Save joins this with CouponFamily2Previous as 3 + 3 digits, so 12 and 345 give
                // "012345", which packs to three bytes.
                if (value < 0 || value > 999) throw new ArgumentException("CouponFamily1Current must be 0-999");
                _couponFamily1Current = value;
            }
        }
        
        private int _couponFamily2Previous = 0;
        public int CouponFamily2Previous
        {
            get { return _couponFamily2Previous; }
            set 
            {
                if (value < 0 || value > 999) throw new ArgumentException("CouponFamily2Previous must be 0-999");
                _couponFamily2Previous = value;
            }
        }
        
        private int _mpGroup = 0;
        public int MpGroup
        {
            get { return _mpGroup; }
            set 
            {
                if (value < 0 || value > 99) throw new ArgumentException("MpGroup must be 0-99");
                _mpGroup = value;
            }
        }
        
        private int _saleQty = 0;
        public int SaleQty
        {
            get { return _saleQty; }
            set 
            {
                if (value < 0 || value > 99) throw new ArgumentException("SaleQty must be 0-99");
                _saleQty = value;
            }
        }
        
        private decimal _salePrice = 0.00M;
        public decimal SalePrice
        {
            get { return _salePrice; }
            set 
            {
                // The upper bound is inclusive at 999999.00, so 999999.50 is rejected. Save
                // multiplies by 100 before formatting, so 3.99 is written as the digits 399.
                if (value < 0.00M || value > 999999.00M) throw new ArgumentException("SalePrice must be 0-999,999.99");
                _salePrice = value;
            }
        }

        private decimal _dealPrice = 0.00M;
        public decimal DealPrice
        {
            get { return _dealPrice; }
            set 
            {
                if (value < 0.00M || value > 999999.00M) throw new ArgumentException("DealPrice must be 0-999,999.99");
                _dealPrice = value;
            }
        }

        private decimal _salePrice1 = 0.00M;
        public decimal SalePrice1
        {
            get { return _salePrice1; }
            set 
            {
                if (value < 0.00M || value > 999999.00M) throw new ArgumentException("SalePrice1 must be 0-999,999.99");
                _salePrice1 = value;
            }
        }

        /// <summary>
        /// Defaults to None and is written by Save as one raw byte.
        /// </summary>
        public AceItemIndicat5 Indicat5 { get; set; } = AceItemIndicat5.None;

        private decimal _tareWeight = 0.00M;
        public decimal TareWeight
        {
            get { return _tareWeight; }
            set 
            {
                // Save writes this as four digits after multiplying by 100, so 12.50 becomes
                // "1250". The 99.99 limit is the largest value that fits those four digits.
                if (value < 0.00M || value > 99.99M) throw new ArgumentException("TareWeight must be 0-99.99");
                _tareWeight = value;
            }
        }
        
        private int _linkedTo = 0;
        public int LinkedTo
        {
            get { return _linkedTo; }
            set 
            {
                // Four digits are enough for 9999, so Save packs this into two bytes.
                if (value < 0 || value > 9999) throw new ArgumentException("LinkedTo must be 0-9999");
                _linkedTo = value;
            }
        }
        
        private string _itemName = "";
        public string ItemName
        {
            get { return _itemName; }
            set 
            {
                // Only the maximum is enforced here. Save pads shorter names with spaces up to 18
                // characters, so the name field always takes 18 bytes.
                if (value.Length > 18) throw new ArgumentException($"{nameof(ItemName)} limited to 18 characters, {value} is {value.Length} characters");
                _itemName = value;
            }
        }
        
        private short _usrExit1 = 0;
        public short UsrExit1
        {
            get { return _usrExit1; }
            set 
            {
                // Only the negative check can fail, because 32767 is short.MaxValue. Save writes
                // each value as the two bytes from BitConverter.
                if (value < 0 || value > 32767) throw new ArgumentException("UsrExit1 must be 0-32767");
                _usrExit1 = value;
            }
        }
        
        private short _usrExit2 = 0;
        public short UsrExit2
        {
            get { return _usrExit2; }
            set 
            {
                if (value < 0 || value > 32767) throw new ArgumentException("UsrExit2 must be 0-32767");
                _usrExit2 = value;
            }
        }
        
        private int _restrictedSaleType = 0;
        public int RestrictedSaleType
        {
            get { return _restrictedSaleType; }
            set 
            {
                // Save turns this into one byte whose hex digits match the decimal value, so 2 is
                // written as 0x02.
                if (value < 0 || value > 2) throw new ArgumentException("RestrictedSaleType must be 0:None, 1:Alcohol, 2:Tobacco");
                _restrictedSaleType = value;
            }
        }

        private int _reportingCode = 0;
        public int ReportingCode
        {
            get { return _reportingCode; }
            set 
            {
                if (value < 0 || value > 99) throw new ArgumentException("ReportingCode must be 0-99");
                _reportingCode = value;
            }
        }
        
        private int _lqdLimitQty = 0;
        public int LqdLimitQty
        {
            get { return _lqdLimitQty; }
            set 
            {
                if (value < 0 || value > 99) throw new ArgumentException("LqdLimitQty must be 0-99");
                _lqdLimitQty = value;
            }
        }

        private int _lqdDealQty = 0;
        public int LqdDealQty
        {
            get { return _lqdDealQty; }
            set 
            {
                if (value < 0 || value > 99) throw new ArgumentException("LqdDealQty must be 0-99");
                _lqdDealQty = value;
            }
        }
        private string _largeLinkedTo = "";
        public string LargeLinkedTo
        {
            get { return _largeLinkedTo; }
            set
            {
                // A value that is blank after trimming is rejected, so the default empty string
                // remains until a valid value is set.
                if (value.Trim().Length == 0) throw new ArgumentException("LargeLinkedTo cannot be empty");
                if (value.Trim().Length > 14) throw new ArgumentException("LargeLinkedTo cannot be longer than 14 digits");
                // The code is padded to 14 digits before it is stored, so "987" is kept as
                // "00000000000987". Save then packs it into seven bytes.
                string result = value.Trim().PadLeft(14,'0');
                // The parse runs on the untrimmed value. The padded result is stored only after
                // every check has passed.
                if (long.TryParse(value, out long parsedLong) == false) throw new ArgumentException($"LargeLinkedTo can only contain digits");
                _largeLinkedTo = result;
            }
        }

        /* FIELDS COMMON TO BOTH METHODS */
        public AceItemIndicat0 Indicat0 { get; set; } = AceItemIndicat0.None;
        public AceItemIndicat1 Indicat1 { get; set; } = AceItemIndicat1.None;
        
        public AceItemIndicat1A Indicat1A { get; set; } = AceItemIndicat1A.None;

        
        public AceItemType ItemType { get; set; } = AceItemType.Normal;
        
        public AcePriceMethod PriceMethod { get; set; } = AcePriceMethod.A0_SplitPackage;
        /* END FIELDS COMMON TO BOTH METHODS */

        public AceItemRecord169(string itemCode)
        {
            // With a null code the constructor returns early and ItemCode stays null. With a
            // non-null code, the padded form is computed first but assigned only after the empty,
            // length and digit checks all pass. For example, "12345" becomes "00000000012345".
            if (itemCode == null) return;
            string updatedItemCode = itemCode.Trim().PadLeft(14, '0');

            if (itemCode.Trim().Length == 0) throw new ArgumentException("Item code cannot be empty");
            if (itemCode.Trim().Length > 14) throw new ArgumentException("Item code cannot be longer than 14 digits");
            if (long.TryParse(itemCode, out long parsedLong) == false) throw new ArgumentException($"Item code can only contain digits");
            this.ItemCode = updatedItemCode;
        }
    }
}
