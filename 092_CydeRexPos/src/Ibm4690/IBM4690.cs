#region Using Directives


#endregion

namespace CydeRex.Pos.Ibm4690 {
    /// <summary>
    /// Wraps the split fields of one trading stamps record. Field 0 is never read here. Field 1
    /// holds the stamp count.
    /// </summary>
    public class TradingStampsString {
        private string[] _substrings;

        ///<summary>
        ///Creates a new TradingStampsString object.
        ///</summary>
        public TradingStampsString() {
        }

        ///<summary>
        ///Creates a new TradingStampsString object.
        ///</summary>
        public TradingStampsString(string[] substrings) {
            // The array is stored as given, not copied. The parameterless constructor leaves it
            // null, so Stamps throws on such an instance.
            _substrings = substrings;
        }

        /// <summary>
        /// Returns the number of trading stamps, decoded from packed decimal and divided by 100.
        /// </summary>
        public decimal Stamps {
            get {
                // The packed field decodes to a digit string with two implied decimals. For
                // example, "0150" becomes 1.50.
                string sfind = TlogHelpers.DecodePackedDecimal(_substrings[1]);
                var t = decimal.Parse(sfind);
                t /= 100;
                return t;
            }
        }
    }

    /// <summary>
    /// Wraps the split fields of one user exit record. Only field 1 is exposed.
    /// </summary>
    public class UserExitString {
        private string[] _substrings;

        ///<summary>
        ///Creates a new UserExitString object.
        ///</summary>
        public UserExitString() {
        }

        ///<summary>
        ///Creates a new UserExitString object.
        ///</summary>
        public UserExitString(string[] substrings) {
            _substrings = substrings;
        }

        /// <summary>
        /// Returns the raw user exit data.
        /// </summary>
        public string UserExitData {
            // The field is returned raw, without unpacking. It throws if the array has fewer than
            // two elements.
            get { return _substrings[1]; }
        }
    }
}
