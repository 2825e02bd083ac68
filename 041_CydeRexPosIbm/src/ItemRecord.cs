using System.Text;

namespace CydeRex.Pos.Ibm
{
    /// <summary>
    /// Holds one sale item's fields and prints them as text. ItemCode and ItemName are trimmed when
    /// set, and LinkedItemCode is always read back as exactly four characters.
    /// </summary>
    public class ItemRecord
    {
        private string _itemCode;
        /// <summary>
        /// Defaults to empty rather than null, so ToString and the length check in the ItemName
        /// setter work on a new record. _itemCode has no such default and stays null until ItemCode
        /// is set.
        /// </summary>
        private string _itemName = "";
        private short _department = 0;
        private short _itemType = 0;
        private short _priceMethod = 0;
        private double _salePrice = 0;
        private double _dealPrice = 0;
        private int _saleQuantity = 0;
        private short _mpGroup = 0;

        private bool _noItemMovementKept;
        private bool _priceRequired;
        private bool _weightPriceRequired;
        private bool _notTerminalItemRecord;
        private bool _taxA;
        private bool _taxB;
        private bool _taxC;
        private bool _taxD;
        private bool _foodStamp;
        private bool _tradingStamp;
        private bool _nonDiscountable;
        private bool _couponValueMultNotAllowed;
        private bool _userFlag1;
        private bool _userFlag2;
        private bool _userFlag3;
        private bool _userFlag4;
        private short _userExit1 = 0;
        private short _userExit2 = 0;
        private bool _exceptLogItemSale;
        private bool _pointsOnly;
        private bool _qtyNotAllowed;
        private bool _qtyRequired;
        private bool _notAuthForSale;
        private bool _notAuthDuringRestrictedHours;
        private bool _noShelfLabel;
        private bool _itemLinksToDeposit;

        private short _couponFamilyPrevious = 0;
        private short _couponFamilyCurrent = 0;
        private string _linkedItemCode = "";

        private bool _fsaRxItem;
        private bool _fsaQhpItem;
        private bool _wicItem;
        private bool _wicCvbItem;
        /// <summary>
        /// Each Specified flag starts false and is set true by its value setter, even when the
        /// value assigned is false. This tells "set to false" apart from "never set". Setting the
        /// Specified property alone changes only the flag, never the value.
        /// </summary>
        private bool _fsaRxItemSpecified = false;
        private bool _fsaQhpItemSpecified = false;
        private bool _wicItemSpecified = false;
        private bool _wicCvbItemSpecified = false;


        public ItemRecord()
        {
        }

        /// <summary>
        /// Product PLU number 
        /// </summary>
        public string ItemCode
        {
            get { return _itemCode; }
            set
            {
                _itemCode = value;
                // Keeps the last 12 characters, dropping leading ones; for example
                // "00012345678905" (14 characters) becomes "012345678905". Assigning null throws
                // here, after the field has already been set to null.
                if (_itemCode.Length > 12) _itemCode = _itemCode.Substring(_itemCode.Length - 12, 12);
            }
        }

        public string ItemName
        {
            get { return _itemName; }
            set
            {
                _itemName = value;
                // Keeps the first 18 characters, dropping trailing ones, which is the opposite end
                // from ItemCode. A null value throws here, after the field has already been set to
                // null.
                if (_itemName.Length > 18) _itemName = _itemName.Substring(0, 18);
            }
        }

        public short Department
        {
            get { return _department; }
            set { _department = value; }
        }

        public short ItemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }

        public short PriceMethod
        {
            get { return _priceMethod; }
            set { _priceMethod = value; }
        }

        public double SalePrice
        {
            get { return _salePrice; }
            set { _salePrice = value; }
        }

        public double DealPrice
        {
            get { return _dealPrice; }
            set { _dealPrice = value; }
        }

        /// <summary>
        /// Not Kept: Defines whether certain consolidated statistics are keptfor this item in the item file.. 
        /// This field is optional and will not bemodified if the API does not provide a value.        
        /// </summary>
        public bool NoItemMovementKept
        {
            get { return _noItemMovementKept; }
            set { _noItemMovementKept = value; }
        }


        /// <summary>
        /// Price Rqd: Whether the POS workstation should prompt for a price whenthis item is rung up. 
        /// This field is optional and will not bemodified if the API does not provide a value.        
        /// </summary>
        public bool PriceRequired
        {
            get { return _priceRequired; }
            set { _priceRequired = value; }
        }

        /// <summary>
        /// Whether this item requires a weight or not. If set, the itemrequires a weight.
        /// This field is optional and will not bemodified if the API does not provide a value.            
        /// </summary>
        public bool WeightPriceRequired
        {
            get { return _weightPriceRequired; }
            set { _weightPriceRequired = value; }
        }


        /// <summary>
        /// Not Term Rec: Whether this Item Record is/is not switched to a TerminalsItem Record. If set, a price-embedded barcode of the correspondingitem can be set as an item to be sold in the POS. 
        /// This field isoptional and will not be modified if the API does not provide a value. 
        /// </summary>
        public bool NotTerminalItemRecord
        {
            get { return _notTerminalItemRecord; }
            set { _notTerminalItemRecord = value; }
        }

        /// <summary>
        /// Tax A: Whether tax A is to be calculated for this item when the itemis sold. 
        /// This field is optional and will not be modified if the API doesnot provide a value. 
        /// </summary>
        public bool TaxA
        {
            get { return _taxA; }
            set { _taxA = value; }
        }

        /// <summary>
        /// Tax B: Whether tax B is to be calculated for this item when the itemis sold.
        /// This field is optional and will not be modified if the API does not provide a value. 
        /// </summary>
        public bool TaxB
        {
            get { return _taxB; }
            set { _taxB = value; }
        }

        /// <summary>
        /// Tax C: Whether tax C is to be calculated for this item when the itemis sold. 
        /// This field is optional and will not be modified if the API does not provide a value. 
        /// </summary>
        public bool TaxC
        {
            get { return _taxC; }
            set { _taxC = value; }
        }

        /// <summary>
        /// Tax D: Whether tax D is to be calculated for this item when the itemis sold. 
        /// This field is optional and will not be modified if the API does not provide a value. 
        /// </summary>
        public bool TaxD
        {
            get { return _taxD; }
            set { _taxD = value; }
        }

        /// <summary>
        /// Food Stmp: Whether this item is authorized to be purchased usingfoodstamps. 
        /// This field is optional and will not be modified if theAPI does not provide a value. 
        /// </summary>
        public bool FoodStamp
        {
            get { return _foodStamp; }
            set { _foodStamp = value; }
        }

        public bool TradingStamp
        {
            get { return _tradingStamp; }
            set { _tradingStamp = value; }
        }

        /// <summary>
        /// No Discnt: Whether this item is allowed to be discounted. 
        /// This field is optional and will not be modified if the API does not provide a value.
        /// </summary>
        public bool NonDiscountable
        {
            get { return _nonDiscountable; }
            set { _nonDiscountable = value; }
        }

        public bool CouponValueMultNotAllowed
        {
            get { return _couponValueMultNotAllowed; }
            set { _couponValueMultNotAllowed = value; }
        }

        public bool UserFlag1
        {
            get { return _userFlag1; }
            set { _userFlag1 = value; }
        }

        public bool UserFlag2
        {
            get { return _userFlag2; }
            set { _userFlag2 = value; }
        }

        public bool UserFlag3
        {
            get { return _userFlag3; }
            set { _userFlag3 = value; }
        }

        public bool UserFlag4
        {
            get { return _userFlag4; }
            set { _userFlag4 = value; }
        }

        public short UserExit1
        {
            get { return _userExit1; }
            set { _userExit1 = value; }
        }

        public short UserExit2
        {
            get { return _userExit2; }
            set { _userExit2 = value; }
        }

        public bool ExceptLogItemSale
        {
            get { return _exceptLogItemSale; }
            set { _exceptLogItemSale = value; }
        }

        public bool PointsOnly
        {
            get { return _pointsOnly; }
            set { _pointsOnly = value; }
        }

        public bool QtyNotAllowed
        {
            get { return _qtyNotAllowed; }
            set { _qtyNotAllowed = value; }
        }

        public bool QtyRequired
        {
            get { return _qtyRequired; }
            set { _qtyRequired = value; }
        }

        public bool NotAuthForSale
        {
            get { return _notAuthForSale; }
            set { _notAuthForSale = value; }
        }

        public bool NotAuthDuringRestrictedHours
        {
            get { return _notAuthDuringRestrictedHours; }
            set { _notAuthDuringRestrictedHours = value; }
        }

        public bool NoShelfLabel
        {
            get { return _noShelfLabel; }
            set { _noShelfLabel = value; }
        }

        public bool ItemLinksToDeposit
        {
            get { return _itemLinksToDeposit; }
            set { _itemLinksToDeposit = value; }
        }

        public short CouponFamilyPrevious
        {
            get { return _couponFamilyPrevious; }
            set { _couponFamilyPrevious = value; }
        }

        public short CouponFamilyCurrent
        {
            get { return _couponFamilyCurrent; }
            set { _couponFamilyCurrent = value; }
        }

        public string LinkedItemCode
        {
            get
            {
                // The getter always returns four characters. Empty gives "0000"; "7" gives "0007";
                // "123456" gives "3456" because the rightmost four are kept. The setter stores the
                // raw value, so only reads are normalized. A null value falls through to the
                // Length check and throws.
                if (_linkedItemCode == "") return "0000";
                else if (_linkedItemCode.Length <= 4) return _linkedItemCode.PadLeft(4, '0');
                else return _linkedItemCode.Substring(_linkedItemCode.Length - 4);
            }
            set { _linkedItemCode = value; }
        }

        public bool FsaRxItemSpecified
        {
            get { return _fsaRxItemSpecified; }
            set { _fsaRxItemSpecified = value; }
        }

        public bool FsaRxItem
        {
            get { return _fsaRxItem; }
            // Assigning the value also marks it as specified; FsaQhpItem, WicItem and WicCvbItem
            // behave the same way.
            set { _fsaRxItem = value; _fsaRxItemSpecified = true; }
        }

        public bool FsaQhpItemSpecified
        {
            get { return _fsaQhpItemSpecified; }
            set { _fsaQhpItemSpecified = value; }
        }

        public bool FsaQhpItem
        {
            get { return _fsaQhpItem; }
            set { _fsaQhpItem = value; _fsaQhpItemSpecified = true; }
        }

        public bool WicItemSpecified
        {
            get { return _wicItemSpecified; }
            set { _wicItemSpecified = value; }
        }

        public bool WicItem
        {
            get { return _wicItem; }
            set { _wicItem = value; _wicItemSpecified = true; }
        }

        public bool WicCvbItemSpecified
        {
            get { return _wicCvbItemSpecified; }
            set { _wicCvbItemSpecified = value; }
        }

        public bool WicCvbItem
        {
            get { return _wicCvbItem; }
            set { _wicCvbItem = value; _wicCvbItemSpecified = true; }
        }

        public int SaleQuantity
        {
            get { return _saleQuantity; }
            set { _saleQuantity = value; }
        }

        public short MpGroup
        {
            get { return _mpGroup; }
            set { _mpGroup = value; }
        }


        /// <summary>
        /// Writes one "Name:value" line per field, ending with CRLF. The text is built through the
        /// property getters, so it shows the trimmed ItemCode and ItemName, the padded
        /// LinkedItemCode, and numbers formatted with the current culture. The Specified flags and
        /// DealPrice are not printed.
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.AppendFormat("ItemCode:{0}\r\n", ItemCode);
            result.AppendFormat("ItemName:{0}\r\n", ItemName);
            result.AppendFormat("Department:{0}\r\n", Department);
            result.AppendFormat("ItemType:{0}\r\n", ItemType);
            result.AppendFormat("PriceMethod:{0}\r\n", PriceMethod);
            result.AppendFormat("SalePrice:{0}\r\n", SalePrice);
            result.AppendFormat("MpGroup:{0}\r\n", MpGroup);
            result.AppendFormat("SaleQuantity:{0}\r\n", SaleQuantity);
            result.AppendFormat("NoItemMovementKept:{0}\r\n", NoItemMovementKept);
            result.AppendFormat("PriceRequired:{0}\r\n", PriceRequired);
            result.AppendFormat("WeightPriceRequired:{0}\r\n", WeightPriceRequired);
            result.AppendFormat("NotTerminalItemRecord:{0}\r\n", NotTerminalItemRecord);
            result.AppendFormat("TaxA:{0}\r\n", TaxA);
            result.AppendFormat("TaxB:{0}\r\n", TaxB);
            result.AppendFormat("TaxC:{0}\r\n", TaxC);
            result.AppendFormat("TaxD:{0}\r\n", TaxD);
            result.AppendFormat("FoodStamp:{0}\r\n", FoodStamp);
            result.AppendFormat("TradingStamp:{0}\r\n", TradingStamp);
            result.AppendFormat("NonDiscountable:{0}\r\n", NonDiscountable);
            result.AppendFormat("CouponValueMultNotAllowed:{0}\r\n", CouponValueMultNotAllowed);
            result.AppendFormat("UserFlag1:{0}\r\n", UserFlag1);
            result.AppendFormat("UserFlag2:{0}\r\n", UserFlag2);
            result.AppendFormat("UserFlag3:{0}\r\n", UserFlag3);
            result.AppendFormat("UserFlag4:{0}\r\n", UserFlag4);
            result.AppendFormat("UserExit1:{0}\r\n", UserExit1);
            result.AppendFormat("UserExit2:{0}\r\n", UserExit2);
            result.AppendFormat("ExceptLogItemSale:{0}\r\n", ExceptLogItemSale);
            result.AppendFormat("PointsOnly:{0}\r\n", PointsOnly);
            result.AppendFormat("QtyNotAllowed:{0}\r\n", QtyNotAllowed);
            result.AppendFormat("QtyRequired:{0}\r\n", QtyRequired);
            result.AppendFormat("NotAuthForSale:{0}\r\n", NotAuthForSale);
            result.AppendFormat("NotAuthDuringRestrictedHours:{0}\r\n", NotAuthDuringRestrictedHours);
            result.AppendFormat("NoShelfLabel:{0}\r\n", NoShelfLabel);
            result.AppendFormat("ItemLinksToDeposit:{0}\r\n", ItemLinksToDeposit);
            // "000" zero-pads coupon families to three digits, so 7 prints as "007". A negative
            // value keeps its sign, for example "-007".
            result.AppendFormat("CouponFamilyPrevious:{0:000}\r\n", CouponFamilyPrevious);
            result.AppendFormat("CouponFamilyCurrent:{0:000}\r\n", CouponFamilyCurrent);
            result.AppendFormat("LinkedItemCode:{0}\r\n", LinkedItemCode);
            return result.ToString();
        }
    }
}
