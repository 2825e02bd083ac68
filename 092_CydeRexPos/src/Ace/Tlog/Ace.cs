/*
 * Wraps the fields of parsed tlog records in typed reader classes, and none of these readers reads
 * index 0 of its field list. Most getters decode a fixed field index again on every access.
 * Byte-array fields go through TlogHelpers.Unpack, which turns them into decimal-digit strings.
 * String-array fields go through TlogHelpers.DecodePackedDecimal. Money and quantity fields are
 * then parsed as decimal and usually divided by 100. ItemEntryString points to its HeaderString
 * and to an optional ItemExtensionString, which attaches itself when it is built, and the item's
 * Quantity depends on that extension.
 */
using System;
#region Using Directives

using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

#endregion

namespace CydeRex.Pos.Ace.Tlog {
    /// <summary>
    /// Reads raw bytes rather than unpacked digits: Originator and SubType format the first byte of
    /// fields 1 and 2 as two uppercase hex digits, and the text getters widen each byte to the char
    /// with the same code.
    /// </summary>
    public class UserDataString {
        /// <summary>
        /// Holds the caller's list reference, so later changes to that list show up in every
        /// getter.
        /// </summary>
        private List<byte[]> _substrs;

        ///<summary>
        ///Creates a new UserDataString object.
        ///</summary>
        public UserDataString(List<byte[]> substrs) {
            this._substrs = substrs;
        }

        /// <summary>
        /// Returns the originator byte as a two digit hex string.
        /// </summary>
        public string Originator {
            // Throws if the list has fewer than two entries or field 1 is empty; a first byte of
            // 0x0A reads as "0A".
            get { return this._substrs[1][0].ToString("X2"); }
        }

        /// <summary>
        /// Returns the sub type byte as a two digit hex string.
        /// </summary>
        public string SubType {
            get { return this._substrs[2][0].ToString("X2"); }
        }

        /// <summary>
        /// Returns the first user data field as text.
        /// </summary>
        public string UsrData {
            get {
                StringBuilder sb = new StringBuilder();
                // Each byte maps to the char with the same code (0x41 becomes 'A'); no code page
                // is applied.
                foreach(byte c in this._substrs[3])
                    sb.Append((char)c);
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns the second user data field as text.
        /// </summary>
        public string UsrData2 {
            get {
                StringBuilder sb = new StringBuilder();
                // No count guard here, unlike the OriginatorF0 getters below, so a list of four or
                // fewer entries throws instead of returning null.
                foreach(byte c in this._substrs[4])
                    sb.Append((char)c);
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns the age date field as text, or null if not present.
        /// </summary>
        public string OriginatorF0_SubType_F0_AgeDate {
            get {
                // Reads the same field as UsrData but returns null when index 3 is missing instead
                // of throwing.
                if(this._substrs.Count < 4) return null;
                StringBuilder sb = new StringBuilder();
                foreach(byte c in this._substrs[3])
                    sb.Append((char)c);
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns the entry method field as text, or null if not present.
        /// </summary>
        public string OriginatorF0_SubType_F0_EntryMethod {
            get {
                // Same field as UsrData2; a count of 5 is the smallest that makes index 4 valid.
                if(this._substrs.Count < 5) return null;
                StringBuilder sb = new StringBuilder();
                foreach(byte c in this._substrs[4])
                    sb.Append((char)c);
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns the age date field as text, or null if not present. ex 'yyyyMMdd'
        /// </summary>
        public string OriginatorF0_SubType_F0_AgeDateYYYYMMDD {
            get {
                // Needs at least six entries for index 5; the eight characters come straight from
                // the bytes, one char per byte.
                if(this._substrs.Count < 6) return null;
                StringBuilder sb = new StringBuilder();
                foreach(byte c in this._substrs[5])
                    sb.Append((char)c);
                return sb.ToString();
            }
        }
    }

    /// <summary>
    /// Each UserDataN unpacks field N into a digit string, two digits per byte, so bytes 0x20 0x09
    /// read as "2009".
    /// </summary>
    public class DataEntryString {
        private List<byte[]> _substrs;

        ///<summary>
        ///Creates a new DataEntryString object.
        ///</summary>
        public DataEntryString(List<byte[]> substrs) {
            this._substrs = substrs;
        }

        public override string ToString() {
            // Evaluates all six getters, so a list with fewer than seven entries throws here.
            return String.Format("[DataEntry] UD1:{0}, UD2:{1}, UD3:{2}, UD4:{3}, UD5:{4}, UD6:{5}",
                                 this.UserData1,
                                 this.UserData2,
                                 this.UserData3,
                                 this.UserData4,
                                 this.UserData5,
                                 this.UserData6);
        }

        /// <summary>
        /// Returns the user data one from the buffer.
        /// </summary>
        public string UserData1 {
            get { return TlogHelpers.Unpack(this._substrs[1]); }
        }

        /// <summary>
        /// Returns the user data two from the buffer.
        /// </summary>
        public string UserData2 {
            get { return TlogHelpers.Unpack(this._substrs[2]); }
        }

        /// <summary>
        /// Returns the user data three from the buffer.
        /// </summary>
        public string UserData3 {
            get { return TlogHelpers.Unpack(this._substrs[3]); }
        }

        /// <summary>
        /// Returns the user data four from the buffer.
        /// </summary>
        public string UserData4 {
            get { return TlogHelpers.Unpack(this._substrs[4]); }
        }

        /// <summary>
        /// Returns the user data five from the buffer.
        /// </summary>
        public string UserData5 {
            get { return TlogHelpers.Unpack(this._substrs[5]); }
        }

        /// <summary>
        /// Returns the user data six from the buffer.
        /// </summary>
        public string UserData6 {
            get { return TlogHelpers.Unpack(this._substrs[6]); }
        }
    }

    /// <summary>
    /// Keeps the full transaction timestamp but exposes only its date through TransDate; TimeKey
    /// and DateKey are both derived from the stored timestamp.
    /// </summary>
    public class DepartmentTimeSummary {
        private short _department;
        private short _storeNumber;
        private DateTime _transDate;
        private decimal _salesDollars = 0;

        /// <summary>
        /// Department Number
        /// </summary>
        public short Department {
            get { return this._department; }
            set { this._department = value; }
        }

        /// <summary>
        /// StoreNumber 
        /// </summary>
        public short StoreNumber {
            get { return this._storeNumber; }
            set { this._storeNumber = value; }
        }

        /// <summary>
        /// TransectionDate Date
        /// </summary>
        public DateTime TransDate {
            // The setter keeps the time of day and only the getter strips it, which is why TimeKey
            // can still see minutes.
            get { return this._transDate.Date; }
            set { this._transDate = value; }
        }

        /// <summary>
        /// SalesDollars 
        /// </summary>
        public decimal SalesDollars {
            get { return this._salesDollars; }
            set { this._salesDollars = value; }
        }

        /// <summary>
        /// DepartmentTimeSummary TimeKey
        /// </summary>
        public int TimeKey {
            get {
                // Midnight of the same day, built from the stored year, month and day.
                DateTime midnight = new DateTime(this._transDate.Year,
                                            this._transDate.Month,
                                            this._transDate.Day); //Midnight
                TimeSpan t = this._transDate.Subtract(midnight);
                // Truncates rather than rounds, so 14:37:50 gives 877.83 minutes and a key of 877;
                // results range from 0 to 1439.
                decimal min = decimal.Truncate((decimal)t.TotalMinutes);
                return (int)min;
            }
        }

        /// <summary>
        /// DepartmentTimeSummary DateKey
        /// </summary>
        public int DateKey {
            get {
                // The eight-digit text parses to year*10000 + month*100 + day, so keys sort in
                // date order as plain integers.
                string s = this._transDate.ToString("yyyyMMdd");
                return int.Parse(s);
            }
        }

        /// <summary>
        /// SalesDollars starts at zero and is only changed through its setter.
        /// </summary>
        public DepartmentTimeSummary(short department,
                                     short storeNumber,
                                     DateTime transDate) {
            this._department = department;
            this._storeNumber = storeNumber;
            this._transDate = transDate;
        }
    }

    public class DiscountString {
        private string[] _substrings;

        ///<summary>
        ///Creates a new DiscountString object.
        ///</summary>
        public DiscountString() {
        }

        ///<summary>
        ///Creates a new DiscountString object.
        ///</summary>
        public DiscountString(string[] substrings) {
            this._substrings = substrings;
        }
    }

    /// <summary>
    /// Mutable record with no logic; every property is a plain get/set, so nothing checks keys,
    /// amounts or counts, and the counts are held as decimals.
    /// </summary>
    public class GroupSummary {
        private string _recordType;
        private string _recordKey;
        private string _recordDescription;
        private string _parentRecordKey;
        private int _sortKey;
        private decimal _salesDollarAmount;
        private decimal _customerCount;
        private decimal _itemCount;
        private DateTime _sessionDate;

        public string RecordType {
            get { return this._recordType; }
            set { this._recordType = value; }
        }

        public string RecordKey {
            get { return this._recordKey; }
            set { this._recordKey = value; }
        }

        public string RecordDescription {
            get { return this._recordDescription; }
            set { this._recordDescription = value; }
        }

        public string ParentRecordKey {
            get { return this._parentRecordKey; }
            set { this._parentRecordKey = value; }
        }

        public int SortKey {
            get { return this._sortKey; }
            set { this._sortKey = value; }
        }

        public decimal SalesDollarAmount {
            get { return this._salesDollarAmount; }
            set { this._salesDollarAmount = value; }
        }

        public decimal CustomerCount {
            get { return this._customerCount; }
            set { this._customerCount = value; }
        }

        public decimal ItemCount {
            get { return this._itemCount; }
            set { this._itemCount = value; }
        }

        public DateTime SessionDate {
            get { return this._sessionDate; }
            set { this._sessionDate = value; }
        }
    }

    /// <summary>
    /// Reads transaction header fields 1 to 14 from byte buffers; Items is a separate live table
    /// that callers fill, and ItemCount reports its size, not NumStrings.
    /// </summary>
    public class HeaderString {
        private int _recordIndex;
        private Hashtable _items = new Hashtable();
        /// <summary>
        /// Shared by every instance and used only by TransDateTime's ParseExact, where the
        /// culture's calendar decides how the two-digit year is expanded.
        /// </summary>
        private static IFormatProvider _culture = new CultureInfo("en-US",
                                                                  true);
        /// <summary>
        /// Stays null after the parameterless constructor, and every field getter then throws
        /// NullReferenceException.
        /// </summary>
        private List<byte[]> _substrs;

        /// <summary>
        /// Create a new header instance.
        /// </summary>
        public HeaderString() {
        }

        /// <summary>
        /// Create a new header instance.
        /// </summary>
        /// <param name="substrs">List of substring elements to parse.</param>
        public HeaderString(List<byte[]> substrs) {
            this._substrs = substrs;
        }

        /// <summary>
        /// Terminal data for this transcation.
        /// </summary>
        public override string ToString() {
            return String.Format("Terminal:{0},Trans:{1}",
                                 this.Terminal,
                                 this.TransNum);
        }

        /// <summary>
        /// Returns the items contained in the transaction.
        /// </summary>
        public Hashtable Items {
            // Returns the same Hashtable instance each time, so additions by callers change
            // ItemCount.
            get { return this._items; }
        }

        /// <summary>
        /// Gets or sets the index of this record in the tlog.
        /// </summary>
        public int RecordIndex {
            get { return this._recordIndex; }
            set { this._recordIndex = value; }
        }

        /// <summary>
        /// Gets RCO Terminal ID.
        /// </summary>
        public string Terminal {
            get { return TlogHelpers.Unpack(this._substrs[1]); }
        }

        /// <summary>
        /// Gets RCO Transaction sequence number.
        /// </summary>
        public string TransNum {
            get { return TlogHelpers.Unpack(this._substrs[2]); }
        }

        /// <summary>
        /// Gets transaction start date and time.
        /// </summary>
        public DateTime TransDateTime {
            get {
                string s = TlogHelpers.Unpack(this._substrs[3]);
                // A five-byte field unpacks to exactly ten digits: two each for year, month, day,
                // hour and minute. Any other length makes ParseExact throw FormatException.
                DateTime dt = DateTime.ParseExact(s,
                                                  "yyMMddHHmm",
                                                  _culture);
                return dt;
            }
        }

        /// <summary>
        /// Gets RCO Transaction type flag.
        /// </summary>
        public string TransType {
            get { return TlogHelpers.Unpack(this._substrs[4]); }
        }

        /// <summary>
        /// Gets count of data strings that follow.
        /// </summary>
        public string NumStrings {
            get { return TlogHelpers.Unpack(this._substrs[5]); }
        }

        /// <summary>
        /// Gets RCO trancation operator ID or zero.
        /// </summary>
        public string Opr {
            get { return TlogHelpers.Unpack(this._substrs[6]); }
        }

        /// <summary>
        /// Gets RCO trancation security password or zero.
        /// </summary>
        public string Pwd {
            get { return TlogHelpers.Unpack(this._substrs[7]); }
        }

        /// <summary>
        /// Positive Itmes value.
        /// </summary>
        public decimal GrossPositive {
            get {
                // Unpack yields only digits, so the value is never negative; unpacked "001250"
                // becomes 1250 and then 12.50.
                return decimal.Parse(TlogHelpers.Unpack(this._substrs[8]))
                        /
                       100;
            }
        }

        /// <summary>
        /// Negative Itmes value.
        /// </summary>
        public decimal GrossNegative {
            get {
                // Also non-negative: the field carries only a magnitude, because Unpack cannot
                // produce a sign.
                return decimal.Parse(TlogHelpers.Unpack(this._substrs[9]))
                        /
                       100;
            }
        }

        public string RingTime {
            // This getter and the three time getters below return the unpacked digits unscaled and
            // unparsed.
            get { return TlogHelpers.Unpack(this._substrs[10]); }
        }

        public string TenderTime {
            get { return TlogHelpers.Unpack(this._substrs[11]); }
        }

        public string SpecialSignOffTime {
            get { return TlogHelpers.Unpack(this._substrs[12]); }
        }

        public string InactiveTime {
            get { return TlogHelpers.Unpack(this._substrs[13]); }
        }

        public bool AdditionalRecords {
            get {
                string s = TlogHelpers.Unpack(this._substrs[14]);
                // The digit string is read as a decimal number, not as hex, and that number's bits
                // are tested; "10" becomes 10, which is binary 1010.
                HeaderIndicat1Enum i = (HeaderIndicat1Enum)double.Parse(s);
                return i != 0 &&
                       (i & HeaderIndicat1Enum.AdditionalRecords) != 0;
            }
        }

        public bool NotFirstRecord {
            get {
                string s = TlogHelpers.Unpack(this._substrs[14]);
                // Re-parses the same field 14 as AdditionalRecords and tests a different flag bit.
                HeaderIndicat1Enum i = (HeaderIndicat1Enum)double.Parse(s);
                return i != 0 &&
                       (i & HeaderIndicat1Enum.NotFirstRecord) != 0;
            }
        }

        public int ItemCount {
            get { return this._items.Count; }
        }
    }

    /// <summary>
    /// Its constructor unpacks the item code, price, department and field 7 at once, so malformed
    /// fields throw on construction. The indicator flags are re-parsed from field 6 on every
    /// access.
    /// </summary>
    public class ItemEntryString {
        private List<byte[]> _substrs;
        private ItemExtensionString _extension;
        private Hashtable _coupons = new Hashtable();
        private Hashtable _deposits = new Hashtable();
        private HeaderString _parent;
        private int _sequenceId;
        private string _itemCode;
        private decimal _extendedPrice;
        private short _department;
        private string _saleType;
        /// <summary>
        /// The constructor always overwrites this initial value with field 7.
        /// </summary>
        private string _itemIndicat3 = "00";

        public ItemEntryString(List<byte[]> substrs,
                               HeaderString parent) {
            this._parent = parent;
            this._substrs = substrs;
            this._itemCode = TlogHelpers.Unpack(this._substrs[1]);
            string s = TlogHelpers.Unpack(this._substrs[2]);
            // Price is in cents: "000199" becomes 1.99.
            this._extendedPrice = decimal.Parse(s) / 100;
            s = TlogHelpers.Unpack(this._substrs[3]);
            // Values above 32767 throw OverflowException; "00012" becomes department 12.
            this._department = short.Parse(s);
            this._itemIndicat3 = TlogHelpers.Unpack(this._substrs[7]);
            // SaleType is the first digit of field 7, which must unpack to at least one digit or
            // Substring throws.
            this._saleType = _itemIndicat3.Substring(0,
                                                     1);
        }

        public override string ToString() {
            // Placeholders are not in argument order; {3,-12} pads the item code to 12 characters,
            // and {6:n2} uses the current culture's number format.
            return String.Format("\r\n[ItemEntry] ItemCode:{3,-12}, Dept:{11}, {5} @ ${6:n2}, {9} {10} Seq:{2}, SaleType:{4}, Coupons:{7}, Deposits:{8}, Terminal:{0}, Trans:{1}",
                                 this.Parent.Terminal,
                                 this.Parent.TransNum,
                                 this.SequenceId,
                                 this.ItemCode,
                                 this.SaleType,
                                 this.Quantity,
                                 this.ExtendedPrice,
                                 this.Coupons.Count,
                                 this.Deposits.Count,
                                 this.CancelKeyPressed ?
                                         "CANCEL KEY" :
                                         "",
                                 this.RefundKeyPressed ?
                                         "REFUND KEY" :
                                         "",
                                 this.Department);
        }

        /// <summary>
        /// Not set by the constructor; it stays zero until a caller assigns it.
        /// </summary>
        public int SequenceId {
            get { return this._sequenceId; }
            set { this._sequenceId = value; }
        }

        public HeaderString Parent {
            get { return this._parent; }
            set { this._parent = value; }
        }

        /// <summary>
        /// Quantity purchased.
        /// </summary>
        public decimal Quantity {
            // With extension QtyOrWeight 0 and a sale quantity field of "0300", the result is
            // 3.00.
            get {
                // Quantity generally is one unless extension record says otherwise.
                if(this._extension == null) return decimal.One;
                // Reading QtyOrWeight parses extension field 6 and may call back into this item's
                // WeightItem.
                if(this._extension.QtyOrWeight > decimal.Zero) return this._extension.QtyOrWeight;
                return this._extension.SaleQuantity;
            }
        }

        public ItemExtensionString Extension {
            get { return this._extension; }
            set { this._extension = value; }
        }

        public Hashtable Coupons {
            get { return this._coupons; }
        }

        public Hashtable Deposits {
            get { return this._deposits; }
        }

        public string ItemCode {
            get { return this._itemCode; }
            set { this._itemCode = value; }
        }

        public decimal ExtendedPrice {
            get { return this._extendedPrice; }
        }

        public short Department {
            get { return this._department; }
            set { this._department = value; }
        }

        public string FamilyNumCurrent {
            get {
                if(this._substrs == null) return "";
                string s = TlogHelpers.Unpack(this._substrs[4]);
                // The first three digits of field 4, so "012034" gives "012"; the field needs at
                // least two bytes.
                return s.Substring(0,
                                   3);
            }
        }

        public string FamilyNumPrevious {
            get {
                if(this._substrs == null) return "";
                string s = TlogHelpers.Unpack(this._substrs[4]);
                // The digits at positions 3 to 5, so "012034" gives "034"; the field needs at
                // least three bytes.
                return s.Substring(3,
                                   3);
            }
        }

        public bool WeightItem {
            get {
                if(this._substrs == null) return false;
                // 11-05-2009 some days substr is defined zero length.
                if(this._substrs[5].Length == 0) return false;
                string s = TlogHelpers.Unpack(this._substrs[5]);
                // Drops the first digit and reads the rest as a decimal number before testing
                // bits: "0104" becomes 104.
                ItemIndicat1Enum i = (ItemIndicat1Enum)uint.Parse(s.Substring(1,
                                                                              s.Length -
                                                                              1));
                return i != 0 && (i & ItemIndicat1Enum.WeightItem) != 0;
            }
        }

        public bool CancelKeyPressed {
            get {
                // Field 6 is read as a decimal ushort, so "0012" becomes 12; more than five
                // significant digits or a value over 65535 throws.
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[6]));
                int k = c & (int)ItemIndicat2Enum.CancelKeyPressed;
                return k != 0;
            }
        }

        public bool RefundKeyPressed {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[6]));
                int k = c & (int)ItemIndicat2Enum.RefundKeyPressed;
                return k != 0;
            }
        }

        public bool StoreCouponKeyPressed {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[6]));
                int k = c & (int)ItemIndicat2Enum.StoreCouponKeyPressed;
                return k != 0;
            }
        }

        public bool ManufacturerCouponKeyPressed {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[6]));
                int k = c & (int)ItemIndicat2Enum.ManufacturerCouponKeyPressed;
                return k != 0;
            }
        }

        public bool DepositKeyPressed {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[6]));
                int k = c & (int)ItemIndicat2Enum.DepositKeyPressed;
                return k != 0;
            }
        }

        public bool StoreCouponCreatedByCouponMultiplier {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[6]));
                int k = c & (int)ItemIndicat2Enum.StoreCouponCreatedByCouponMultiplier;
                return k != 0;
            }
        }

        public string SaleType {
            get { return this._saleType; }
            set { this._saleType = value; }
        }

        /// <summary>
        /// Uses field 7 only when the list has at least nine entries, otherwise "00". The result is
        /// its second digit, so for "21" SaleType is "2" and this returns "1".
        /// </summary>
        public string ItemCodeLookupMethod {
            get {
                string v = "00";
                if(this._substrs.Count >= 9) {
                    v = TlogHelpers.Unpack(this._substrs[7]);
                }
                return v.Substring(1,
                                   1);
            }
        }
    }

    /// <summary>
    /// Detail transaction item extension.
    /// </summary>
    public class ItemExtensionString {
        /// <summary>
        /// Owning item, read by QtyOrWeight to decide scaling; it must not be null, since the
        /// constructor writes to it.
        /// </summary>
        private ItemEntryString _item;
        private List<byte[]> _substrs;

        public ItemExtensionString(List<byte[]> substrs,
                                   ItemEntryString item) {
            this._substrs = substrs;
            this._item = item;
            // Replaces any extension the item already had; without this step the item's Quantity
            // stays at one.
            this._item.Extension = this;
        }

        public override string ToString() {
            // Calls QtyOrWeight, which reads the parent item's field 5 as well as this record's
            // fields.
            return String.Format("[Extension] QtyOrWeight:{0:n3}, SaleQty:{1:n2}, MpGroup:{2}",
                                 this.QtyOrWeight,
                                 this.SaleQuantity,
                                 this.MPGroup);
        }

        public ItemEntryString ParentItem {
            get { return this._item; }
        }

        public string MPGroup {
            // These three getters return unpacked digit strings without scaling.
            get { return TlogHelpers.Unpack(this._substrs[1]); }
        }

        public string DealQuantity {
            get { return TlogHelpers.Unpack(this._substrs[2]); }
        }

        public string PriceMethod {
            get { return TlogHelpers.Unpack(this._substrs[3]); }
        }

        public decimal SaleQuantity {
            get {
                string s = TlogHelpers.Unpack(this._substrs[4]);
                decimal v = decimal.Parse(s);
                v /= 100;
                // Since Unpack yields only digits, only an all-zero field falls back to one:
                // "0000" gives 1, and "0250" gives 2.50.
                return v > decimal.Zero ?
                               v :
                               decimal.One;
            }
        }

        public decimal SalePrice {
            get {
                string s = TlogHelpers.Unpack(this._substrs[5]);
                decimal v = decimal.Parse(s);
                v /= 100;
                // Unlike SaleQuantity, the price is returned as parsed, so a zero price reads as
                // zero.
                return v;
            }
        }

        /// <summary>
        /// Quantity Weight.
        /// </summary>
        public decimal QtyOrWeight {
            get {
                string s = TlogHelpers.Unpack(this._substrs[6]);
                decimal dec = decimal.Parse(s);
                // Weighed or weight-keyed values are in hundredths: "000125" gives 1.25, while a
                // plain count "000003" stays 3. WeightOrVolumeKey is only checked when WeightItem
                // is false.
                if(this._item.WeightItem) dec /= 100;
                else if(this.WeightOrVolumeKey) dec /= 100;
                return dec;
            }
        }

        public bool WeightOrVolumeKey {
            get {
                // Field 7 is read as a decimal ushort, as in the item's indicators, and each flag
                // getter re-parses it.
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[7]));
                int i = c & (int)ItemEntryExtensionIndicat1Enum.WeightKeyed;
                return i != 0;
            }
        }

        public bool QtyKey {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[7]));
                int i = c & (int)ItemEntryExtensionIndicat1Enum.QuantityKeyed;
                return i != 0;
            }
        }

        public bool TareKey {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[7]));
                int i = c & (int)ItemEntryExtensionIndicat1Enum.TareCodeKeyed;
                return i != 0;
            }
        }

        public bool ScaleWeight {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[7]));
                int i = c & (int)ItemEntryExtensionIndicat1Enum.WeightFromScale;
                return i != 0;
            }
        }

        public bool QtyReqd {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[7]));
                int i = c & (int)ItemEntryExtensionIndicat1Enum.QuantityRequired;
                return i != 0;
            }
        }

        public bool RepeatQty {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[7]));
                int i = c & (int)ItemEntryExtensionIndicat1Enum.QuantityThroughMergeConsecutiveIdenticalEntries;
                return i != 0;
            }
        }

        public bool CouponQty {
            get {
                ushort c = ushort.Parse(TlogHelpers.Unpack(this._substrs[7]));
                int i = c & (int)ItemEntryExtensionIndicat1Enum.CouponEnlargedQuantity;
                return i != 0;
            }
        }
    }

    /// <summary>
    /// A plain data record with public fields; it does not derive from Exception, so it cannot be
    /// thrown.
    /// </summary>
    public class NotOnFileException {
        public int Terminal;
        public DateTime ExceptionTimestamp;
        public int Operator;
        public string ItemCode;

        public NotOnFileException() {
        }

        public override string ToString() {
            // The timestamp uses the current culture's default date and time format.
            return String.Format("Terminal:{0}, Opr:{1}, ItemCode:{2}, Timestamp:{3}",
                                 this.Terminal,
                                 this.Operator,
                                 this.ItemCode,
                                 this.ExceptionTimestamp);
        }
    }

    /// <summary>
    /// The constructor passes its fields to the base TaxString, whose amount getters read them.
    /// </summary>
    public class TaxRefundString : TaxString {
        ///<summary>
        ///Creates a new TaxRefundString object.
        ///</summary>
        public TaxRefundString() {
        }

        ///<summary>
        ///Creates a new TaxRefundString object.
        ///</summary>
        public TaxRefundString(string[] substrings) : base(substrings) {
        }
    }

    /// <summary>
    /// Each amount getter decodes one string field to digits and parses it with no scaling, unlike
    /// TenderString's amount. Decoded bytes 0x12 0x34 become "1234" and then 1234.
    /// </summary>
    public class TaxString {
        /// <summary>
        /// Null after the parameterless constructor, so every amount getter then throws.
        /// </summary>
        private string[] _substrings;

        ///<summary>
        ///Creates a new TaxString object.
        ///</summary>
        public TaxString() {
        }

        ///<summary>
        ///Creates a new TaxString object.
        ///</summary>
        public TaxString(string[] substrings) {
            this._substrings = substrings;
        }

        /// <summary>
        /// Returns the first tax amount.
        /// </summary>
        public decimal TaxAmountA {
            get {
                // A nibble that DecodePackedDecimal cannot parse as a number throws
                // FormatException before decimal.Parse is reached.
                return decimal.Parse(TlogHelpers.DecodePackedDecimal(this._substrings[1]));
            }
        }

        /// <summary>
        /// Returns the second tax amount.
        /// </summary>
        public decimal TaxAmountB {
            get {
                return decimal.Parse(TlogHelpers.DecodePackedDecimal(this._substrings[2]));
            }
        }

        /// <summary>
        /// Returns the third tax amount.
        /// </summary>
        public decimal TaxAmountC {
            get {
                return decimal.Parse(TlogHelpers.DecodePackedDecimal(this._substrings[3]));
            }
        }

        /// <summary>
        /// Returns the fourth tax amount.
        /// </summary>
        public decimal TaxAmountD {
            get {
                return decimal.Parse(TlogHelpers.DecodePackedDecimal(this._substrings[4]));
            }
        }

        /// <summary>
        /// Returns the first sale amount.
        /// </summary>
        public decimal SaleAmountA {
            get {
                return decimal.Parse(TlogHelpers.DecodePackedDecimal(this._substrings[5]));
            }
        }

        /// <summary>
        /// Returns the second sale amount.
        /// </summary>
        public decimal SaleAmountB {
            get {
                return decimal.Parse(TlogHelpers.DecodePackedDecimal(this._substrings[6]));
            }
        }

        /// <summary>
        /// Returns the third sale amount.
        /// </summary>
        public decimal SaleAmountC {
            get {
                return decimal.Parse(TlogHelpers.DecodePackedDecimal(this._substrings[7]));
            }
        }

        /// <summary>
        /// Returns the fourth sale amount.
        /// </summary>
        public decimal SaleAmountD {
            get {
                return decimal.Parse(TlogHelpers.DecodePackedDecimal(this._substrings[8]));
            }
        }
    }

    /// <summary>
    /// Decodes tender fields held as strings: Type returns the decoded digits as text, and
    /// AmountTendered scales them from cents.
    /// </summary>
    public class TenderString {
        private string[] _substrings;

        ///<summary>
        ///Creates a new TenderData object.
        ///</summary>
        public TenderString() {
        }

        ///<summary>
        ///Creates a new TenderData object.
        ///</summary>
        public TenderString(string[] substrings) {
            this._substrings = substrings;
        }

        /// <summary>
        /// Returns the tender type.
        /// </summary>
        public string Type {
            // Returned unparsed, so leading zeros stay, for example "02".
            get { return TlogHelpers.DecodePackedDecimal(this._substrings[1]); }
        }

        /// <summary>
        /// Returns the tender amount.
        /// </summary>
        public decimal AmountTendered {
            get {
                // Bytes 0x00 0x12 0x50 decode to "001250", which becomes 12.50 after the division.
                string sfind = TlogHelpers.DecodePackedDecimal(this._substrings[2]);
                decimal t = decimal.Parse(sfind);
                t /= 100;
                return t;
            }
        }
    }

}
