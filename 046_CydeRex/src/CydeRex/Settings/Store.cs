using System;
using System.ComponentModel;
using WELVANIX.Framework;

namespace CydeRex.Settings
{
	#region Namespace CydeRex.Settings

	/// <summary>
	/// Store level application settings.
	/// </summary>
	[Serializable, TypeConverter(typeof(Store)), DisplayName("Store"), PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
	public class Store : ApplicationOptions
	{
		#region Accessors and Properties

		#region Pricing

		/// <summary>
		///	Maximum number of days a price change batch can be past it's
		/// start date and be applied to the POS without a password.
		/// </summary>
		[Category("Pricing"), DefaultValue(7), DisplayName("Require Password After X Days"),
		 Description("Maximum number of days a price change batch can be past it's start date and be applied to the POS without a password."),
		 PersistInDatabase("price_change_batch_max_send_age"), UserAccessibleSetting]
		public static int PriceChangeBatchMaxSendAge
		{
			// All values here are static, so a read returns the one process-wide value no matter
			// which Store instance is used.
			get { return _priceChangeBatchMaxSendAge; }
			// The setter stores any integer, including zero or a negative count of days. Range
			// rules belong to whatever code reads it.
			set { _priceChangeBatchMaxSendAge = value; }
		}

		/// <summary>
		/// 	Password used when sending a price change batch older than the max plus/minus age.
		/// </summary>
		[Category("Pricing"), DefaultValue(""),
		 Description("Password used when sending a price change batch older than the max age setting."),
		 PersistInDatabase("price_change_batch_override_password"), UserAccessibleSetting]
		public static string PriceChangeBatchOverridePassword
		{
			// Starts as string.Empty, so unless something else sets it, this returns an empty
			// string rather than null.
			get { return _priceChangeBatchOverridePassword; }
			set { _priceChangeBatchOverridePassword = value; }
		}

		/// <summary>
		///	Enable to allow distributing price batches directory to other stores
		/// </summary>
		[Category("Pricing"), DefaultValue(""), DisplayName("Enable Distribute Batch"),
		 Description("Enable to allow distributing price batches directory to other stores")]
		public static bool Pricing_EnableDistributeBatch
		{
			// The field starts false. The DefaultValue attribute above is an empty string, so it
			// does not match the field's type or its starting value.
			get { return _enableDistributeBatch; }
			set { _enableDistributeBatch = value; }
		}

		/// <summary>
		///	Prefix added to the name of a price batch created at the store.
		/// </summary>
		[Category("Pricing"), DefaultValue(""), DisplayName("Instore Batch Prefix"),
		 Description("Prefix added to the name of a price batch created at the store."),
		 PersistInDatabase("instore_batch_prefix")]
		public static string InstoreBatchPrefix
		{
			// Starts as string.Empty, so by default in-store batch names get no prefix added.
			get { return _instoreBatchPrefix; }
			set { _instoreBatchPrefix = value; }
		}

		/// <summary>
		///	The default price batch type to always use when creating an in-store price batch.
		/// </summary>
		[Category("Pricing"), DefaultValue(-1),
		 DisplayName("Chain Store Default Batch Type"),
		 Description("The default price batch type to always use when creating an in-store price batch."),
		 PersistInDatabase("chainstore_default_batch_type")]
		public static int PriceBatch_ChainStoreDefaultBatchType
		{
			// Starts at -1, the same value as its DefaultValue attribute. A real batch type must
			// be stored here before an in-store batch can use it.
			get { return _chainStoreDefaultBatchType; }
			set { _chainStoreDefaultBatchType = value; }
		}
	
		/// <summary>
		///  	Increases the maximum number of days included in the search for batches to auto apply ON/OFF.  
		///		Provides a window of auto applying on subsequent days if for some reason the batch 
		///		gets missed on it's scheduled day.
		/// </summary>
		[Category("Pricing"), DisplayName("Auto Apply Max Days"), DefaultValue(1), 
		PersistInDatabase("price_batch_auto_apply_max_days_included"),
		Description("Increases the maximum number of days included in the search for batches to auto apply ON/OFF.  " +
					"Provides a window of auto applying on subsequent days if for some reason the batch " +
					"gets missed on it's scheduled day."), UserAccessibleSetting]
		public static int PriceBatch_AutoApplyMaxDaysWindow
		{
			// The default of 1 day matches the field initializer. Raising it to 3 lets a batch
			// missed on its scheduled day still be picked up on the two days after.
			get { return _priceBatchAutoApplyMaxDaysWindow; }
			set { _priceBatchAutoApplyMaxDaysWindow = value; }
		}
	
		#endregion

		#region Receiving

		/// <summary>
		///	Printers used by the receiving application on a handheld device.  Multiple printers
		/// are separated by a ';'.  The first printer listed is the 'Quick Print' selection
		/// on the hand held device.
		/// </summary>
		[Category("Receiving"), DefaultValue(""),
		 Description("Printers used by the receiving application on a handheld device. " +
		 "Multiple printers are separated by a ';'. The first printer listed is the " +
		 "'Quick Print' selection on the hand held device."),
		 PersistInDatabase("receiving_printers"),
		 DisplayName("Printers"),
		 UserAccessibleSetting]
		public static string ReceivingPrinters
		{
			// A single ';'-separated string. "A;B" gives two printers, and A is the Quick Print
			// choice, so the order of entries matters. The empty default means no printers are
			// listed.
			get { return _receivingPrinters; }
			set { _receivingPrinters = value; }
		}

		/// <summary>
		///	Number of days an invoice can be backdated without a confirmation prompt.
		/// </summary>
		[Category("Receiving"), DefaultValue(0),
		 Description("Number of days an invoice can be backdated without a confirmation prompt."),
		 DisplayName("Back Dated Invoice Prompt Threshold")]
		public static int Receiving_BackDatedInvoiceThreshold
		{
			// This property carries no PersistInDatabase attribute, unlike most of its neighbours.
			// The default of 0 means any backdated invoice falls past the threshold.
			get { return _backDatedInvoicePromptThreshold; }
			set { _backDatedInvoicePromptThreshold = value; }
		}

		#endregion

		#region Ordering

		/// <summary>
		///	Allow transmissing orders to suppliers.
		/// </summary>
		[Category("Ordering"), DefaultValue(true),
		Description("Allow transmissing orders to suppliers."),
		DisplayName("Allow Transmit")]
		public static bool Ordering_AllowTransmit
		{
			// Defaults to true in both the attribute and the field, so transmitting orders is
			// allowed unless it is turned off. This property has no PersistInDatabase attribute.
			get { return _ordering_AllowTransmit; }
			set { _ordering_AllowTransmit = value; }
		}

		/// <summary>
		///	Enter a comma delimited list of ship type codes that should not force a warning prompt when ordering.  Ex: XX,YY,ZZ
		/// </summary>
		[Category("Ordering"), DefaultValue("CS"),
		Description("Enter a comma delimited list of ship type codes that should not force a warning prompt when ordering.  Ex: XX,YY,ZZ"),
		PersistInDatabase("no_prompt_ship_types"), UserAccessibleSetting]
		public static string NoPromptShipTypes
		{
			// Comma-delimited codes, such as "XX,YY,ZZ". The attribute and the field both default
			// to "CS", and the two must be kept equal.
			get { return _noPromptShipTypes; }
			set { _noPromptShipTypes = value; }
		}

		/// <summary>
		///	Enter a comma delimited list of product status codes that should not force a warning prompt when ordering.  
		/// Ex: 1,2 (1:Active, 2:Seasonal, 3:Discontinued, 4:To Be Discontinued, 5:PreSell
		/// </summary>
		[Category("Ordering"), DefaultValue("1"),
		Description("Enter a comma delimited list of product status codes that should not force a warning prompt when ordering.  Ex: 1,2 (1:Active, 2:Seasonal, 3:Discontinued, 4:To Be Discontinued, 5:PreSell"),
		PersistInDatabase("no_prompt_product_status_codes"), UserAccessibleSetting]
		public static string NoPromptProductStatusCodes
		{
			// Comma-delimited status codes. The default "1" exempts only that one code from the
			// ordering prompt.
			get { return _noPromptProductStatusCodes; }
			set { _noPromptProductStatusCodes = value; }
		}

		/// <summary>
		///	Enter the minimum number of cases that should force a warning prompt when ordering.
		/// </summary>
		[Category("Ordering"), DisplayName("Order Quantity Prompt Level"), DefaultValue(20),
		Description("Enter the minimum number of cases that should force a warning prompt when ordering."),
		PersistInDatabase("order_quantity_prompt_level"), UserAccessibleSetting]
		public static int Ordering_OrderQuantityPromptLevel
		{
			// The default is 20 cases, and the attribute and the field initializer must agree.
			get { return _orderQuantityPromptLevel; }
			set { _orderQuantityPromptLevel = value; }
		}
        
		/// <summary>
		///	Enter the minimum number of cases must be specified for an item to exist on an ordering_OrderQuantityPromptLevel.
		/// </summary>
		[Category("Ordering"), DisplayName("Minimum Order Quantity"), DefaultValue(0),
		Description("Enter the minimum number of cases must be specified for an item to exist on an ordering_OrderQuantityPromptLevel."),
		PersistInDatabase("minimum_order_quantity"), UserAccessibleSetting]
		public static int Ordering_MinimumOrderQuantity
		{
			// The default minimum of 0 pairs with the default maximum of 99 below. Nothing here
			// keeps the minimum at or below the maximum.
			get { return _minimumOrderQuantity; }
			set { _minimumOrderQuantity = value; }
		}

		/// <summary>
		///	Enter the maximum number of cases must be specified for an item to exist on an ordering_OrderQuantityPromptLevel.
		/// </summary>
		[Category("Ordering"), DisplayName("Maximum Order Quantity"), DefaultValue(99),
		Description("Enter the maximum number of cases must be specified for an item to exist on an ordering_OrderQuantityPromptLevel."),
		PersistInDatabase("maximum_order_quantity"), UserAccessibleSetting]
		public static int Ordering_MaximumOrderQuantity
		{
			// The default maximum is 99, held in both the DefaultValue attribute and the field.
			// Each setter stores its value on its own, so the two bounds can be set in either
			// order.
			get { return _maximumOrderQuantity; }
			set { _maximumOrderQuantity = value; }
		}

		/// <summary>
		///	When selecting the 'Any Order' option on the handheld for beeping on previous order qtys, 
		/// controls how many days backwards to look.
		/// </summary>
		[Category("Ordering"), DisplayName("Any Previous Order Max Age in Days"), DefaultValue(7),
		Description("When selecting the 'Any Order' option on the handheld for beeping on previous order qtys, controls how many days backwards to look."),
		PersistInDatabase("any_previous_order_max_days"), UserAccessibleSetting]
		public static int Ordering_AnyPreviousOrderMaxDays
		{
			// The look-back defaults to 7 days. The two allowance windows below look 7 days
			// forward by default.
			get { return _anyPreviousOrderMaxDays; }
			set { _anyPreviousOrderMaxDays = value; }
		}

		/// <summary>
		///	When evaluating current allowances while ordering, controls how many days forward to consider for expiring allowances.
		/// </summary>
		[Category("Ordering"), DisplayName("Allowance Current End Within Days"), DefaultValue(7),
		Description("When evaluating current allowances while ordering, controls how many days forward to consider for expiring allowances."),
		UserAccessibleSetting]
		public static int Ordering_AllowanceCurrentEndWithinDays
		{
			// This property has no PersistInDatabase attribute. Its value is the field's starting
			// value of 7 unless something else sets it.
			get { return _orderingAllowanceCurrentEndWithinDays; }
			set { _orderingAllowanceCurrentEndWithinDays = value; }
		}

		/// <summary>
		///	When evaluating future allowances while ordering, controls how many days forward to consider for starting allowances.
		/// </summary>
		[Category("Ordering"), DisplayName("Allowance Future Start Within Days"), DefaultValue(7),
		Description("When evaluating future allowances while ordering, controls how many days forward to consider for starting allowances."),
		UserAccessibleSetting]
		public static int Ordering_AllowanceFutureStartWithinDays
		{
			// Like the current-allowance window, this property has no PersistInDatabase attribute
			// and starts at 7.
			get { return _orderingAllowanceFutureStartWithinDays; }
			set { _orderingAllowanceFutureStartWithinDays = value; }
		}
        
		/// <summary>
		///	When enabled, does not prompt for label authorizations for items with an A, E, N or O
		/// pos valid code set during a purchase requisition unit, case or order unit lookup.
		/// This setting applies to purchase requisitions using the Handheld terminal only.
		/// </summary>
		[Category("Ordering"), DisplayName("No Label Request After PosValid Change"), DefaultValue(false),
		Description(""),
		PersistInDatabase("no_labelreq_after_posvalid"), UserAccessibleSetting]
		public static bool Ordering_NoLabelReqAfterPosValid
		{
			// The Description attribute is empty, so the summary above is the only text that
			// explains this setting. It defaults to false.
			get { return _noLabelReqAfterPosValid; }
			set { _noLabelReqAfterPosValid = value; }
		}
		#endregion

		#region Handheld

		/// <summary>
		///	Length of time in minutes of inactivty on the handheld device  before the user
		/// is logged off.
		/// </summary>
		[Category("Handheld"), DefaultValue(15), DisplayName("Inactivity Timeout"),
		 Description("Length of time in minutes of inactivity on the handheld device " +
		 "before the user is logged off."),
		 PersistInDatabase("handheld_logout_timeout"),
		 UserAccessibleSetting]
		public static int HandheldLogoutTimeout
		{
			// The timeout is in minutes and defaults to 15. The setter stores any integer,
			// including zero or a negative value.
			get { return _handheldLogoutTimeout; }
			set { _handheldLogoutTimeout = value; }
		}

		/// <summary>
		///	Level of signal strength below which a wireless network "unusable signal" 
		/// notification is generated.
		/// </summary>
		[Category("Handheld"), DefaultValue(10), DisplayName("Minimum Signal Strength"),
		 Description("Level of signal strength below which a wireless network " +
		 "unusable signal notification is generated."),
		 PersistInDatabase("minimum_signal_strength")]
		public static int Handheld_MinimumSignalStrength
		{
			// Defaults to 10. The strength and quality thresholds are two separate values, each
			// with its own setting.
			get { return _handheldMinimumSignalStrength; }
			set { _handheldMinimumSignalStrength = value; }
		}

		/// <summary>
		///	Level of signal quality below which a wireless network "unusable signal" 
		/// notification is generated.
		/// </summary>
		[Category("Handheld"), DefaultValue(10), DisplayName("Minimum Signal Quality"),
		 Description("Level of signal quality below which a wireless network " +
		 "unusable signal notification is generated."),
		 PersistInDatabase("minimum_signal_quality")]
		public static int Handheld_MinimumSignalQuality
		{
			// Defaults to 10, and the attribute and the field must stay equal if either one
			// changes.
			get { return _handheldMinimumSignalQuality; }
			set { _handheldMinimumSignalQuality = value; }
		}

		/// <summary>
		///	Level of battery strength that triggers a change in messaging text color in the
		/// event of a wireless network "unusable signal" notification.
		/// </summary>
		[Category("Handheld"), DefaultValue(25), DisplayName("Minimum Battery Life"),
		 Description("Level of battery strength that triggers a change in messaging text " +
		 "color in the event of a wireless network unusable signal notification."),
		 PersistInDatabase("minimum_battery_life")]
		public static int Handheld_MinimumBatteryLife
		{
			// Defaults to 25. It changes only the colour of the message text, not whether the
			// notification is raised.
			get { return _handheldMinimumBatteryLife; }
			set { _handheldMinimumBatteryLife = value; }
		}   

		#endregion
		
        #region Item Location

		/// <summary>
		///	Password required to delete a location definition on the handheld device.
		/// </summary>
		[Category("Item Location"), DefaultValue(""),
		Description("Password required to delete a location definition on the handheld device."),
		PersistInDatabase("delete_item_location_password")]
		public static string DeleteItemLocationPassword
		{
			// Starts as string.Empty, and the setter stores whatever string it is given.
			get { return _deleteItemLocationPassword; }
			set { _deleteItemLocationPassword = value; }
		}
		#endregion

		#region POS System - IBM SA

		/// <summary>
		///	The length of an item record delivered to the controller.
		/// </summary>
		[Category("POS-IBM SA"), DefaultValue(IbmSAItemRecordLength.Extended56Byte),
		 DisplayName("Item Record Length")]
		public static IbmSAItemRecordLength Pos_Ibm_SaItemRecordLength
		{
			// Defaults to IbmSAItemRecordLength.Extended56Byte, and the field initializer uses the
			// same member.
			get { return _ibmSAItemRecordLength; }
			set { _ibmSAItemRecordLength = value; }
		}

		/// <summary>
		///	The path on the tvtlog server for the current and archived
		/// tlog files.
		/// </summary>
		[Category("POS-IBM SA"), DefaultValue("/adx_idt4"),
		 DisplayName("Current Tlog Path")]
		public static string Pos_Ibm_ControllerTlogPath
		{
			// The default is the path "/adx_idt4", held in both the attribute and the field.
			get { return _ibmControllerTlogPath; }
			set { _ibmControllerTlogPath = value; }
		}

		/// <summary>
		///	Set to true to send data on WIC transactions and flags items
		/// with WIC restrictions.
		/// </summary>
		[Category("POS-IBM SA"), DefaultValue(false),
		 DisplayName("Update WIC Flag")]
		public static bool Pos_Ibm_UpdateWicFlag
		{
			// Defaults to false. This property and the three flags below it have no
			// PersistInDatabase attribute.
			get { return _updateWicFlag; }
			set { _updateWicFlag = value; }
		}

		/// <summary>
		/// These are independent boolean flags. All of them default to false in both the attribute
		/// and the field.
		/// </summary>
		[Category("POS-IBM SA"), DefaultValue(false),
		 DisplayName("Update WIC CVV Flag")]
		public static bool Pos_Ibm_UpdateWicCvvFlag
		{
			get { return _updateWicCvvFlag; }
			set { _updateWicCvvFlag = value; }
		}

		/// <summary>
		/// Defaults to false, and the attribute matches the field below.
		/// </summary>
		[Category("POS-IBM SA"), DefaultValue(false),
		 DisplayName("Update FSA QHP Flag")]
		public static bool Pos_Ibm_UpdateFsaQhpFlag
		{
			get { return _updateFsaQhpFlag; }
			set { _updateFsaQhpFlag = value; }
		}

		/// <summary>
		/// Defaults to false, and the attribute matches the field below.
		/// </summary>
		[Category("POS-IBM SA"), DefaultValue(false),
		 DisplayName("Update FSA RX Flag")]
		public static bool Pos_Ibm_UpdateFsaRxFlag
		{
			get { return _updateFsaRxFlag; }
			set { _updateFsaRxFlag = value; }
		}

		#endregion

		#region ReportProc

		/// <summary>
		///	Number of minutes for the background print process to run before exiting.
		/// </summary>
		[Category("ReportProc"), DisplayName("Max Run Minutes"), DefaultValue(5),
		 Description("Number of minutes for the background print process to run " +
		 "before exiting.")]
		public static int ReportProc_MaxRunMinutes
		{
			// Defaults to 5 minutes, held in both the attribute and the field.
			get { return _reportProcMaxRunMinutes; }
			set { _reportProcMaxRunMinutes = value; }
		}

		/// <summary>
		///	Number of seconds to pause between attempts to retrive print requests.
		/// </summary>
		[Category("ReportProc"), DisplayName("Polling Interval"), DefaultValue(15000),
		 Description("Number of seconds to pause between attempts to retrive print requests.")]
		public static int ReportProc_PollingInterval
		{
			// The default is 15000, in both the attribute and the field. Any change must be made
			// in both places, in the unit the reader expects.
			get { return _reportProcPollingInterval; }
			set { _reportProcPollingInterval = value; }
		}

		/// <summary>
		///	TCP Port to listen on for print request.
		/// </summary>
		[Category("ReportProc"), DisplayName("Port"), DefaultValue(1314),
		 Description("TCP Port to listen on for print request.")]
		public static int ReportProc_Port
		{
			// The default TCP port is 1314. The setter does not limit the value to the valid port
			// range.
			get { return _reportProcPort; }
			set { _reportProcPort = value; }
		}

		#endregion
		
		#endregion

		#region Methods
		/// <summary>
		/// Only this override decides whether the store settings apply to the running
		/// configuration. The properties themselves never check it.
		/// </summary>
		public override bool IsValidForCurrentConfiguration()
		{
			// Every setting in this class is hidden or skipped at chain headquarters and applies
			// at every other store type. Widening or narrowing this check changes where all of the
			// values below take effect.
			return Licensing.StoreType != StoreType.ChainHq;
        }

		#endregion

		#region Data members

		#region Pricing
		
		/// <summary>
		///	Maximum number of days a price change batch can be past it's
		/// start date and be applied to the POS without a password.
		/// </summary>
		private static int _priceChangeBatchMaxSendAge = 7;

		/// <summary>
		/// 	Password used when sending a price change batch older than the max plus/minus age.
		/// </summary>
		private static string _priceChangeBatchOverridePassword = string.Empty;

		/// <summary>
		///	Enable to allow distributing price batches directory to other stores
		/// </summary>
		private static bool _enableDistributeBatch = false;

		/// <summary>
		///	Prefix added to the name of a price batch created at the store.
		/// </summary>
		private static string _instoreBatchPrefix = string.Empty;

		/// <summary>
		///	The default price batch type to always use when creating an in-store price batch.
		/// </summary>
		private static int _chainStoreDefaultBatchType = -1;
		
		/// <summary>
		///  	Increases the maximum number of days included in the search for batches to auto apply ON/OFF.  
		///		Provides a window of auto applying on subsequent days if for some reason the batch 
		///		gets missed on it's scheduled day.
		/// </summary>
		private static int _priceBatchAutoApplyMaxDaysWindow = 1;

		#endregion
		
		#region Receiving

		/// <summary>
		///	Printers used by the receiving application on a handheld device.  Multiple printers
		/// are separated by a ';'.  The first printer listed is the 'Quick Print' selection
		/// on the hand held device.
		/// </summary>
		private static string _receivingPrinters = string.Empty;

		/// <summary>
		///	Number of days an invoice can be backdated without a confirmation prompt.
		/// </summary>
		private static int _backDatedInvoicePromptThreshold = 0;

		#endregion
		
		#region Ordering

		/// <summary>
		///	Allow transmissing orders to suppliers.
		/// </summary>
		private static bool _ordering_AllowTransmit = true;

		/// <summary>
		///	Enter a comma delimited list of ship type codes that should not force a warning prompt when ordering.  Ex: XX,YY,ZZ
		/// </summary>
		private static string _noPromptShipTypes = "CS";

		/// <summary>
		///	Enter a comma delimited list of product status codes that should not force a warning prompt when ordering.  
		/// Ex: 1,2 (1:Active, 2:Seasonal, 3:Discontinued, 4:To Be Discontinued, 5:PreSell
        /// </summary>
		private static string _noPromptProductStatusCodes = "1";

		/// <summary>
		///	Enter the minimum number of cases that should force a warning prompt when ordering.
		/// </summary>
		private static int _orderQuantityPromptLevel = 20;
        
		/// <summary>
		///	Enter the minimum number of cases must be specified for an item to exist on an ordering_OrderQuantityPromptLevel.
		/// </summary>
		private static int _minimumOrderQuantity = 0;

		/// <summary>
		///	Enter the maximum number of cases must be specified for an item to exist on an ordering_OrderQuantityPromptLevel.
		/// </summary>
		private static int _maximumOrderQuantity = 99;

		/// <summary>
		///	When selecting the 'Any Order' option on the handheld for beeping on previous order qtys, 
		/// controls how many days backwards to look.
		/// </summary>
		private static int _anyPreviousOrderMaxDays = 7;

		/// <summary>
		///	When evaluating current allowances while ordering, controls how many days forward to consider for expiring allowances.
		/// </summary>
		private static int _orderingAllowanceCurrentEndWithinDays = 7;

		/// <summary>
		///	When evaluating future allowances while ordering, controls how many days forward to consider for starting allowances.
		/// </summary>
		private static int _orderingAllowanceFutureStartWithinDays = 7;

		/// <summary>
		///	When enabled, does not prompt for label authorizations for items with an A, E, N or O
		/// pos valid code set during a purchase requisition unit, case or order unit lookup.
		/// This setting applies to purchase requisitions using the Handheld terminal only.
		/// </summary>
		private static bool _noLabelReqAfterPosValid = false;
		#endregion

		#region Handheld

		/// <summary>
		///	Length of time in minutes of inactivty on the handheld device  before the user
		/// is logged off.
		/// </summary>
		private static int _handheldLogoutTimeout = 15;

		/// <summary>
		///	Level of signal strength below which a wireless network "unusable signal" 
		/// notification is generated.
		/// </summary>
		private static int _handheldMinimumSignalStrength = 10;

		/// <summary>
		///	Level of signal quality below which a wireless network "unusable signal" 
		/// notification is generated.
		/// </summary>
		private static int _handheldMinimumSignalQuality = 10;

		/// <summary>
		///	Level of battery strength that triggers a change in messaging text color in the
		/// event of a wireless network "unusable signal" notification.
		/// </summary>
		private static int _handheldMinimumBatteryLife = 25;

        #endregion

        #region Item Location

		/// <summary>
		///	Password required to delete a location definition on the handheld device.
		/// </summary>
		private static string _deleteItemLocationPassword = string.Empty;
        #endregion

        #region POS System - IBM SA

		/// <summary>
		///	The length of an item record delivered to the controller.
		/// </summary>
		private static CydeRex.Settings.IbmSAItemRecordLength _ibmSAItemRecordLength = IbmSAItemRecordLength.Extended56Byte;

		/// <summary>
		///	The path on the tvtlog server for the current and archived
		/// tlog files.
		/// </summary>
		private static string _ibmControllerTlogPath = "/adx_idt4";
        

		/// <summary>
		///	Set to true to send data on WIC transactions and flags items
		/// with WIC restrictions.
		/// </summary>
		private static bool _updateWicFlag = false;
		/// <summary>
		/// The starting values of these three fields must stay equal to the DefaultValue(false)
		/// attributes on their properties.
		/// </summary>
		private static bool _updateWicCvvFlag = false;
		private static bool _updateFsaQhpFlag = false;
		private static bool _updateFsaRxFlag = false;

		#endregion

		#region ReportProc
		/// <summary>
		///	Number of minutes for the background print process to run before exiting.
		/// </summary>
		private static int _reportProcMaxRunMinutes = 5;

		/// <summary>
		///	Number of seconds to pause between attempts to retrive print requests.
		/// </summary>
		private static int _reportProcPollingInterval = 15000;

		/// <summary>
		///	TCP Port to listen on for print request.
		/// </summary>
		private static int _reportProcPort = 1314;
		#endregion

		#endregion
	}

	#endregion
}
