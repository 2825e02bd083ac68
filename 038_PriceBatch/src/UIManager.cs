/*
 * Keeps application-wide state for the price batch UI in static fields: the batch being worked on,
 * the store type, and options read from the admin and list services. ReadSystemOptions asks for
 * seven named options in one call and reads the answers by position, then asks for the store type
 * in a second call. LoadBatchTypes fills a cached id-to-name table once. Setting CurrentBatchId
 * clears the new-batch flag, so a caller marking a new batch must set the flag after the id. The
 * active and expired checks parse the stored date strings, so CurrentBatchStartDate must be set
 * before CurrentBatchIsActive is read.
 */
namespace PriceBatch
{
	using System;
	using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;

	using CydeRex.Lib;
	using CydeRex.Biz;
	using CydeRex.Store.Biz.WebServices.Schema;

	/// <summary>
	/// UIManager maintains the state of the UI at the application level.  
	/// 
	/// It provides the API for (1) reading system options from the CydeRex
	/// services, and (2) querying and setting application-level status settings.
	/// 
	/// </summary>
	public class UIManager
	{
        # region CurrentPriceBatch Properties/Methods

        /// <summary>
        /// Cleared by every assignment to CurrentBatchId, not only by its own setter.
        /// </summary>
        private static bool _newBatchFlag = false;
        /// <summary>
        /// Accessor for the new batch flag
        /// </summary>
        public static bool NewBatchFlag
        {
            get
            {
                return _newBatchFlag;
            }
            set
            {
                _newBatchFlag = value;
            }
        }

        private static int _currentBatchId = 0;
        /// <summary>
        /// Accessor for the current batch id
        /// </summary>
        public static int CurrentBatchId
        {
            get
            {
                return _currentBatchId;
            }
            set
            {
                _currentBatchId = value;
                // Assigning any id, even the current one, marks the batch as not new, so
                // NewBatchFlag = true only sticks if it is set after the id.
                _newBatchFlag = false;
            }
        }

        private static bool _currentBatchReadOnly = false;
        /// <summary>
        /// Accessor for the current batch readonly flag
        /// </summary>
        public static bool CurrentBatchReadOnly
        {
            get
            {
                return _currentBatchReadOnly;
            }
            set
            {
                _currentBatchReadOnly = value;
            }
        }


        private static bool _currentBatchIsCorp = false;
        /// <summary>
        /// Accessor for the current batch is corp flag
        /// </summary>
        public static bool CurrentBatchIsCorp
        {
            get
            {
                return _currentBatchIsCorp;
            }
            set
            {
                _currentBatchIsCorp = value;
            }
        }

        private static bool _currentBatchHasEndDate = false;
        /// <summary>
        /// Accessor for the current batch has end date flag
        /// </summary>
        public static bool CurrentBatchHasEndDate
        {
            get
            {
                return _currentBatchHasEndDate;
            }
            set
            {
                _currentBatchHasEndDate = value;
            }
        }


        /// <summary>
        /// Stays -1 until a caller assigns a store number.
        /// </summary>
        private static short _StoreNumber = -1;
        public static short StoreNumber
        {
            get
            {
                return _StoreNumber;
            }
            set
            {
                _StoreNumber = value;
            }

        }


        /// <summary>
        /// Compares the parsed dates with DateTime.Today, which is midnight, so when the stored
        /// strings have no time part a batch starting or ending today counts as active.
        /// </summary>
        public static bool CurrentBatchIsActive
        {
            get
            {
                bool result = false;

                // With no end date the batch is active from its start date on with no upper limit.
                if (CurrentBatchEndDate != null)
                {
                    // DateTime.Parse uses the current culture and throws on a null or unreadable
                    // start date.
                    result = ( (DateTime.Parse(CurrentBatchStartDate) <= DateTime.Today) && (DateTime.Parse(CurrentBatchEndDate) >= DateTime.Today));
                }
                else
                {
                    result = (DateTime.Parse(CurrentBatchStartDate) <= DateTime.Today);
                }
                return result;
            }
        }

        /// <summary>
        /// True only when an end date exists and lies before today, so a batch ending today is not
        /// yet expired when the string has no time part.
        /// </summary>
        public static bool CurrentBatchIsExpired
        {
            get
            {
                bool result = false;

                if (CurrentBatchEndDate != null)
                {
                    result = (DateTime.Parse(CurrentBatchEndDate) < DateTime.Today);
                }
                else
                {
                    // A batch without an end date never expires.
                    result = false;
                }
                return result;
            }
        }

        /// <summary>
        /// Dates are kept as strings and parsed again on each read of CurrentBatchIsActive or
        /// CurrentBatchIsExpired.
        /// </summary>
        private static string _currentBatchStartDate = null;
        /// <summary>
        /// Accessor for the current batch start date
        /// </summary>
        public static string CurrentBatchStartDate
        {
            get
            {
                return _currentBatchStartDate;
            }
            set
            {
                _currentBatchStartDate = value;
            }
        }

        private static string _currentBatchEndDate = null;
        /// <summary>
        /// Accessor for the current batch end date
        /// </summary>
        public static string CurrentBatchEndDate
        {
            get
            {
                return _currentBatchEndDate;
            }
            set
            {
                _currentBatchEndDate = value;
            }
        }

        #endregion

        #region logon options
        /// <summary>
        /// Stays false unless ReadSystemOptions reads exactly "True" for the matching option.
        /// </summary>
        private static bool _FullBatchControl = false;

        /// <summary>
        /// Flag for full batch control on a chain store
        /// </summary>
        public static bool FullBatchControl
        {
            get
            {
                return _FullBatchControl;
            }
            set
            {
                _FullBatchControl = value;
            }
        }
        #endregion

        #region store type
        private static bool _IsStandAloneStore = false;
        /// <summary>
        /// Flag indicating the store is a stand-alone store
        /// </summary>
        public static bool IsStandAloneStore
        {
            get
            {
                return _IsStandAloneStore;
            }
            set
            {
                _IsStandAloneStore = value;
            }
        }

        private static bool _IsChainStore = false;
        /// <summary>
        /// Flag indicating the store is a chain store
        /// </summary>
        public static bool IsChainStore
        {
            get
            {
                return _IsChainStore;
            }
            set
            {
                _IsChainStore = value;
            }
        }
        #endregion

        #region DefaultBatchType

        /// <summary>
        /// Set by ReadSystemOptions only when the option holds non-empty text.
        /// </summary>
        private static int _DefaultBatchType = 0;
        /// <summary>
        /// Returns the default batch type for a chain store. If 0 then no default has been set.
        /// </summary>
        public static int DefaultBatchType
        {
            get
            {
                return _DefaultBatchType;
            }
            set
            {
                _DefaultBatchType = value;
            }
        }
        #endregion

        #region cached batch types list

        /// <summary>
        /// Null until LoadBatchTypes runs; assigning null again makes the next LoadBatchTypes call
        /// fetch the list anew.
        /// </summary>
        private static Hashtable _batchTypes = null;
        public static Hashtable BatchTypes
        {
            get
            {
                return _batchTypes;
            }
            set
            {
                _batchTypes = value;
            }
        }
        /// <summary>
        /// Fetches the batch types only when no table is cached, keyed by ProductBatchTypeId with
        /// GroupAndTypeName as value.
        /// </summary>
        public static void LoadBatchTypes()
        {

            if (_batchTypes == null)
            {
                // The empty table is stored before the service call, so if the call or an Add
                // throws, a later call finds a non-null table and does not retry.
                _batchTypes = new Hashtable();
                GetProductBatchTypeListResponse LoOResponse = null;
                LoOResponse = WebRefHelper.ListService.GetListOfProductBatchTypes();

                for (int i = 0; i < LoOResponse.Types.Length; i++)
                {
                    // Hashtable.Add throws on a duplicate ProductBatchTypeId, leaving the rest of
                    // the list unloaded.
                    _batchTypes.Add(LoOResponse.Types[i].ProductBatchTypeId, LoOResponse.Types[i].GroupAndTypeName);
                }
            }
        }
        #endregion

        #region Options
        /// <summary>
        /// Starts true and only an option value of exactly "False" turns it off.
        /// </summary>
        private static bool _defaultToNormalPriceWhenItemAddedToBatch = true;
        public static bool DefaultToNormalPriceWhenItemAddedToBatch
        {
            get
            {
                return _defaultToNormalPriceWhenItemAddedToBatch;
            }
            set
            {
                _defaultToNormalPriceWhenItemAddedToBatch = value;
            }
        }

        #endregion

        #region Light Setting
        /// <summary>
        /// Holds DateTime.MinValue until ReadSystemOptions finds a value for it.
        /// </summary>
        private static DateTime _autoApplyOnTime;

        public static DateTime AutoApplyOnTime
        {
            get { return UIManager._autoApplyOnTime; }
            set { UIManager._autoApplyOnTime = value; }
        }
        private static DateTime _autoApplyOffTime;

        public static DateTime AutoApplyOffTime
        {
            get { return UIManager._autoApplyOffTime; }
            set { UIManager._autoApplyOffTime = value; }
        }

        #endregion
        public static void ReadSystemOptions()
        {
            // Answers come back by position, so this order must match the indexes read below: 0
            // full batch control, 1 default batch type, 2 normal-price default, 3 on time, 5 off
            // time.
            string[] lsOptionNames = { "chainstore_full_batch_control",
                                       "chainstore_default_batch_type",
                                       "default_normal_retail_when_item_added_to_batch",
                                       "Shared.Default Auto Apply On Time", "Shared.Default Auto Apply On Time Enabled",
                                       "Shared.Default Auto Apply Off Time", "Shared.Default Auto Apply Off Time Enabled"};
            GetMultipleSystemOptionResponse loResponse = WebRefHelper.AdminSvc.GetMultipleSystemOptions(lsOptionNames);

            string lsFullBatchControl = loResponse.OptionsValues[0];
            if (lsFullBatchControl != null)
            {
                // Case-sensitive match; any other value leaves the flag unchanged, so this method
                // can turn it on but never off.
                if (lsFullBatchControl == "True")
                {
                    FullBatchControl = true;
                }
            }

            string lsDefaultBatchType = loResponse.OptionsValues[1];
            if (lsDefaultBatchType != null)
            {
                // Non-numeric text makes int.Parse throw, so the time options and store type after
                // it are not read.
                if (lsDefaultBatchType != "")
                    DefaultBatchType = int.Parse(lsDefaultBatchType);
            }

            string lsDefaultToNormalPriceWhenItemAddedToBatch = loResponse.OptionsValues[2];
            if (lsDefaultToNormalPriceWhenItemAddedToBatch != null)
            {
                // Only exact "False" changes the setting; "True", other text or null keep the
                // current value.
                if (lsDefaultToNormalPriceWhenItemAddedToBatch == "False")
                    DefaultToNormalPriceWhenItemAddedToBatch = false;
            }

            // A null or empty string is skipped here; any other text DateTime.Parse cannot read
            // throws out of this method, leaving the later options and the store type unread.
            if (!string.IsNullOrEmpty(loResponse.OptionsValues[3]))
                AutoApplyOnTime = DateTime.Parse(loResponse.OptionsValues[3]);

            // Same rule as the on time: null or empty is skipped, unreadable text throws.
            if (!string.IsNullOrEmpty(loResponse.OptionsValues[5]))
                AutoApplyOffTime = DateTime.Parse(loResponse.OptionsValues[5]);

            // The store type comes from its own service call, made only after all option values
            // above were applied.
            GetSystemOptionResponse loSO = WebRefHelper.AdminSvc.GetStoreType();
            if (loSO.OptionValue != null)
            {
                // Each match sets both flags, so they never end up both true from here; an unknown
                // or null value leaves both as they were.
                if (loSO.OptionValue == "StandAloneStore")
                {
                    IsStandAloneStore = true;
                    IsChainStore = false;
                }
                else if (loSO.OptionValue == "ChainStore")
                {
                    IsChainStore = true;
                    IsStandAloneStore = false;
                }
            }
        }



        /// <summary>
        /// A private constructor stops anyone from creating an instance, since every member is
        /// static.
        /// </summary>
        private UIManager()
		{
		}

	}
}
