/*
 * Holds process-wide store-type flags, read from the admin service's store type and consulted by
 * the forms to lock editing for chain stores. The class cannot be instantiated, and all its state
 * is static.
 */
using CydeRex.Biz;
using CydeRex.Biz.Admin;
using CydeRex.Store.Biz.WebServices.Schema;


namespace ProductGroup
{
    public class UIManager
    {
        #region Defines

        #endregion Defines

        #region Fields
		private static bool _IsStandAloneStore = false;
		private static bool _IsChainStore = false;
        #endregion Fields

		public static bool IsStandAloneStore
		{
			get { return _IsStandAloneStore; }
			set { _IsStandAloneStore = value; }
		}

        public static bool IsChainStore
        {
            get { return _IsChainStore; }
            set { _IsChainStore = value; }
        }
        /// <summary>
        /// Only the exact values StandAloneStore and ChainStore change the flags, each setting one
        /// flag and clearing the other; null or any other value leaves both as they were, false by
        /// default.
        /// </summary>
        public static void ReadSystemOptions()
        {
            GetSystemOptionResponse soptResp = WebRefHelper.AdminSvc.GetStoreType();

            if ((soptResp.OptionValue != null) && soptResp.OptionValue == "StandAloneStore")
			{
				_IsStandAloneStore = true;
                _IsChainStore = false;
			}
            else if (soptResp.OptionValue != null && soptResp.OptionValue == "ChainStore")
			{
                _IsChainStore = true;
                _IsStandAloneStore = false;
			}
        }

        #region Constructors

        // making the constructor private prohibits instantiating an object of this class
        private UIManager()
        {

        }

        #endregion Constructors
    }
}
