/*
 * Holds one item's display text and six yes/no flags as plain read-write properties, each backed
 * by its own private field with no checks, conversion or change notice, so a caller fills it by
 * setting properties one at a time and reads the same values back.
 */
#region Using Directives


#endregion

namespace ItemMaint
{
    /// <summary>
    /// A simple container for item information.
    /// </summary>
    public class BasicItemInfo
    {
        #region Fields (10) 

        /// <summary>
        /// The four text fields start as null until set, and the getters return them unchanged, so
        /// readers must allow for null.
        /// </summary>
        private string _Upc;
        private string _BrandAndDescription;
        private string _SizeUomAndDepartment;
        private string _PricingInfo;
        /// <summary>
        /// The six flags start as false and are independent: setting Age21 does not set Age18, and
        /// no flag depends on another.
        /// </summary>
        private bool _PosValid;
        private bool _TaxA;
        private bool _FoodStamp;
        private bool _Wic;
        private bool _Age18;
        private bool _Age21;
        #endregion Fields 

        #region Properties (10) 

	    public string Upc
	    {
		    get {  return _Upc; }
		    set {  _Upc = value; }
	    }
 
        public string BrandAndDescription
	    {
		    get {  return _BrandAndDescription; }
		    set {  _BrandAndDescription = value; }
	    }

	    public string SizeUomAndDepartment
	    {
		    get {  return _SizeUomAndDepartment; }
		    set {  _SizeUomAndDepartment = value; }
	    }
        
	    public string PricingInfo
	    {
		    get {  return _PricingInfo; }
		    set {  _PricingInfo = value; }
	    }

        public bool PosValid
        {
            get { return _PosValid; }
            set { _PosValid = value; }
        }
        public bool TaxA
        {
            get { return _TaxA; }
            set { _TaxA = value; }
        }
        public bool FoodStamp
        {
            get { return _FoodStamp; }
            set { _FoodStamp = value; }
        }
        public bool Wic
        {
            get { return _Wic; }
            set { _Wic = value; }
        }
        public bool Age18
        {
            get { return _Age18; }
            set { _Age18 = value; }
        }
        public bool Age21
        {
            get { return _Age21; }
            set { _Age21 = value; }
        }

        #endregion Properties 

    }

}
