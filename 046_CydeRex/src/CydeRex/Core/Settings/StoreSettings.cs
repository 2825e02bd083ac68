using System;
using System.ComponentModel;
using WELVANIX.Framework;
using static CydeRex.Settings;

namespace CydeRex.Core.Settings
{
    /// <summary>
    /// This configuration class includes Store specific system level settings
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(StoreSettings))]
    [DisplayName("Store")]
    [PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
    public class StoreSettings : ApplicationOptions
    {
        #region Constructors
        #endregion
        
		#region Private Properties

        //Pricing
        private int _priceChangeBatchMaxSendAge = 7;
        /// <summary>
        /// Every field starts at the value named in its property's DefaultValue attribute, except
        /// where a property's attribute says otherwise.
        /// </summary>
        private string _priceChangeBatchOverridePassword = string.Empty;
        private bool _enableDistributeBatch = false;
        private string _instoreBatchPrefix = string.Empty;
		/// <summary>
		/// -1 is the starting value here, kept apart from any real batch type number.
		/// </summary>
		private int _chainStoreDefaultBatchType = -1;
        private int _priceBatchAutoApplyMaxDaysWindow = 1;

        private string _receivingPrinters = string.Empty;

        private int _backDatedInvoicePromptThreshold = 0;

        //Ordering
        private bool _ordering_AllowTransmit = true;
        private string _noPromptShipTypes = "CS";
        private string _noPromptProductStatusCodes = "1";
        private int _orderQuantityPromptLevel = 20;
        private int _minimumOrderQuantity = 0;
        private int _maximumOrderQuantity = 99;
		private int _anyPreviousOrderMaxDays = 7;
		private int _orderingAllowanceCurrentEndWithinDays = 7;
		private int _orderingAllowanceFutureStartWithinDays = 7;
        private bool _noLabelReqAfterPosValid = false;

        //Handheld
        private int _handheldLogoutTimeout = 15;
		private int _handheldMinimumSignalStrength = 10;
        private int _handheldMinimumSignalQuality = 10;
        private int _handheldMinimumBatteryLife = 25;

        //Item Location
        private string _deleteItemLocationPassword = string.Empty;

        //ESL
        private string _esl_AperionArchiveDirectory = @"D:\CydeRex\Aperion";
        private int _esl_AperionCheckIntervalSeconds = 60;
        private int _esl_AperionBatchSize = 500;
        private string _esl_AperionClientId = "";
        private string _esl_AperionClientSecret = "";
        private string _esl_AperionCustomerStoreCode = "";
        private bool _esl_AperionEnabled = false;
        private string _esl_AperionStoreCode = "";
        private string _esl_AperionUrl = "https://aperion.hanshowcloud.net/integration";

        //POS - Toshiba ACE
        private int _toshibaAceCheckIntervalSecs=60;
        private string _toshibaAceController="";
        private string _toshibaAceUserId="";
        private string _toshibaAcePassword="";
        private int _toshibaAceAlcoholRestrictedSaleType=1; //Restricted
        private int _toshibaAceTobaccoRestrictedSaleType=2; //Over 18

        //POS - IBM
        private IbmSAItemRecordLength _ibmSAItemRecordLength=IbmSAItemRecordLength.Extended56Byte;
        private string _ibmControllerTlogPath="/adx_idt4";
        private bool _updateWicFlag = false;
        private bool _updateWicCvvFlag = false;
        private bool _updateFsaQhpFlag = false;
        private bool _updateFsaRxFlag = false;

        //ReportProc
        private int _reportProcMaxRunMinutes = 5;
        private int _reportProcPollingInterval = 15000;
        private int _reportProcPort = 1314;
        #endregion
        
		#region Public Properties
        //Pricing
        /// <summary>
        /// Gets or sets the PriceBatchMaxAge
        /// </summary>
        [Category("Pricing")]
        [DefaultValue(7)]
        [DisplayName("Require Password After X Days")]
        [Description("Maximum number of days a price change batch can be past it's start date and be applied to the POS without a password.")]
        [PersistInDatabase("price_change_batch_max_send_age")]
        [UserAccessibleSetting]
        public int PriceChangeBatchMaxSendAge
        {
            // Compared against how many days have passed since a batch's start date. With 7, a
            // batch that started 10 days ago needs the override password before it is sent to the
            // POS.
            get { return _priceChangeBatchMaxSendAge; }
            set
            {
                _priceChangeBatchMaxSendAge = value;
            }
        }

        /// <summary>
        /// Gets or sets the Price Change batch override password used to send a price batch to the POS when it's start
        /// date is past the max age.
        /// </summary>
        [Category("Pricing")]
        [DefaultValue("")]
        [Description("Password used when sending a price change batch older than the max age setting.")]
        [PersistInDatabase("price_change_batch_override_password")]
        [UserAccessibleSetting]
        public string PriceChangeBatchOverridePassword
        {
            get { return _priceChangeBatchOverridePassword; }
            set
            {
                _priceChangeBatchOverridePassword = value;
            }
        }

        /// <summary>
        /// Distribute batch to other stores enabled/disabled
        /// </summary>
        [Category("Pricing")]
        [DefaultValue("")]
        [DisplayName("Enable Distribute Batch")]
        [Description("Enable to allow distributing price batches directory to other stores")]
        public bool Pricing_EnableDistributeBatch
        {
            // Has no PersistInDatabase column, unlike the neighbouring pricing settings.
            get { return _enableDistributeBatch; }
            set
            {
                _enableDistributeBatch = value;
            }
        }

        /// <summary>
        /// Gets or sets the Instore price change batch prefix text.
        /// </summary>
        [Category("Pricing")]
        [DefaultValue("")]
        [DisplayName("Instore Batch Prefix")]
        [Description("Prefix added to the name of a price batch created at the store.")]
        [PersistInDatabase("instore_batch_prefix")]
        public string InstoreBatchPrefix
        {
            get { return _instoreBatchPrefix; }
            set
            {
                _instoreBatchPrefix = value;
            }
        }

        /// <summary>
        /// Gets or sets the chainstore default price batch type.
        /// </summary>
        [Category("Pricing")]
		[DefaultValue(-1)]
        [DisplayName("Chain Store Default Batch Type")]
        [Description("The default price batch type to always use when creating an in-store price batch.")]
        [PersistInDatabase("chainstore_default_batch_type")]
        public int PriceBatch_ChainStoreDefaultBatchType
        {
            get { return _chainStoreDefaultBatchType; }
            set
            {
                _chainStoreDefaultBatchType = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of days included in search for batches to Auto Apply.
        /// </summary>
        [Category("Pricing")]
        [DisplayName("Auto Apply Max Days")]
        [DefaultValue(1)]
        [PersistInDatabase("price_batch_auto_apply_max_days_included")]
        [Description("Increases the maximum number of days included in the search for batches to auto apply ON/OFF.  Provides a window of auto applying on subsequent days if for some reason the batch gets missed on it's scheduled day.")]
        [UserAccessibleSetting]
        public int PriceBatch_AutoApplyMaxDaysWindow
        {
            // Per the description, a value above 1 lets a batch missed on its scheduled day still
            // be auto-applied on the following days inside the window.
            get { return _priceBatchAutoApplyMaxDaysWindow; }
            set
            {
                _priceBatchAutoApplyMaxDaysWindow = value;
            }
        }

        //Receiving
        /// <summary>
        /// Gets or sets the list of receiving printers.
        /// </summary>
        [Category("Receiving")]
        [DefaultValue("")]
        [Description("Printers used by the receiving application on a handheld device. Multiple printers are separated by a ';'. The first printer listed is the 'Quick Print' selection on the hand held device.")]
        [PersistInDatabase("receiving_printers")]
        [DisplayName("Printers")]
        [UserAccessibleSetting]
        public string ReceivingPrinters
        {
            // Holds a ';'-separated list of printers. Their order matters, because the first entry
            // is used as Quick Print on the handheld.
            get { return _receivingPrinters; }
            set
            {
                _receivingPrinters = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of days an invoice can be back dated without a confirmation prompt
        /// </summary>
        [Category("Receiving")]
        [DefaultValue(0)]
        [Description("Number of days an invoice can be backdated without a confirmation prompt.")]
        [DisplayName("Back Dated Invoice Prompt Threshold")]
        public int Receiving_BackDatedInvoiceThreshold { 
            // With 0 as the threshold, per the description, any backdated invoice asks for
            // confirmation.
            get { return _backDatedInvoicePromptThreshold; } 
            set { 
                _backDatedInvoicePromptThreshold = value; 
            }}

        //Ordering
        /// <summary>
        /// Gets or sets a value to allow transmissions of orders
        /// </summary>
        [Category("Ordering")]
        [DefaultValue(true)]
        [Description("Allow transmissing orders to suppliers.")]
        [DisplayName("Allow Transmit")]
        public bool Ordering_AllowTransmit
        {
            get { return _ordering_AllowTransmit; }
            set
            {
                _ordering_AllowTransmit = value;
            }
        }

        /// <summary>
        /// Gets or sets the ship types that should not generate a prompt when ordering.
        /// Comma delimited like 'CS,CB,UP'
        /// </summary>
        [Category("Ordering")]
        [DefaultValue("CS")]
        [Description("Enter a comma delimited list of ship type codes that should not force a warning prompt when ordering.  Ex: XX,YY,ZZ")]
        [PersistInDatabase("no_prompt_ship_types")]
        [UserAccessibleSetting]
        public string NoPromptShipTypes
        {
            // Holds a comma-separated list of ship type codes, such as CS,CB.
            get { return _noPromptShipTypes; }
            set
            {

                _noPromptShipTypes = value;
            }
        }

        /// <summary>
        /// Gets or sets the product status codes that should not generate a prompt when ordering.
        /// </summary>
        [Category("Ordering")]
        [DefaultValue("1")]
        [Description("Enter a comma delimited list of product status codes that should not force a warning prompt when ordering.  Ex: 1,2 (1:Active, 2:Seasonal, 3:Discontinued, 4:To Be Discontinued, 5:PreSell")]
        [PersistInDatabase("no_prompt_product_status_codes")]
        [UserAccessibleSetting]
        public string NoPromptProductStatusCodes
        {
            // Holds a comma-separated list of status codes, such as 1,2.
            get { return _noPromptProductStatusCodes; }
            set
            {
                _noPromptProductStatusCodes = value;
            }
        }

        /// <summary>
        /// Gets or sets the Order Quantity Prompt Level.  Order Quantities of this value
        /// or above will generate a warning prompt when ordering.
        /// </summary>
        [Category("Ordering")]
        [DisplayName("Order Quantity Prompt Level")]
        [DefaultValue(20)]
        [Description("Enter the minimum number of cases that should force a warning prompt when ordering.")]
        [PersistInDatabase("order_quantity_prompt_level")]
        [UserAccessibleSetting]
        public int Ordering_OrderQuantityPromptLevel
        {
            // A quantity equal to this value also prompts. With 20, an order of 20 cases prompts
            // and 19 does not.
            get { return _orderQuantityPromptLevel; }
            set
            {
                _orderQuantityPromptLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the Minimum Order Quantity.  If the Order Quantity is &lt;=MinimumOrderQuantity,
        /// a prompt is issued on orders checkout.
        /// </summary>
        [Category("Ordering")]
        [DisplayName("Minimum Order Quantity")]
        [DefaultValue(0)]
        [Description("Enter the minimum number of cases must be specified for an item to exist on an ordering_OrderQuantityPromptLevel.")]
        [PersistInDatabase("minimum_order_quantity")]
        [UserAccessibleSetting]
        public int Ordering_MinimumOrderQuantity
        {
            // The prompt fires at or below this value. With 0 as the default, only quantities of 0
            // or less prompt.
            get { return _minimumOrderQuantity; }
            set
            {
                _minimumOrderQuantity = value;
            }
        }

        /// <summary>
        /// Gets or sets the Maximum Order Quantity.  If the Order Quantity is >=MaximumOrderQuantity,
        /// a prompt is issued on orders checkout.
        /// </summary>
        [Category("Ordering")]
        [DisplayName("Maximum Order Quantity")]
        [DefaultValue(99)]
        [Description("Enter the maximum number of cases must be specified for an item to exist on an ordering_OrderQuantityPromptLevel.")]
        [PersistInDatabase("maximum_order_quantity")]
        [UserAccessibleSetting]
        public int Ordering_MaximumOrderQuantity
        {
            // The prompt fires at or above this value. With 99 as the default, 99 cases already
            // prompts.
            get { return _maximumOrderQuantity; }
            set
            {
                _maximumOrderQuantity = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of days backwards to look for previous orders to beep.
        /// </summary>
        [Category("Ordering")]
        [DisplayName("Any Previous Order Max Age in Days")]
        [DefaultValue(7)]
        [Description("When selecting the 'Any Order' option on the handheld for beeping on previous order qtys, controls how many days backwards to look.")]
        [PersistInDatabase("any_previous_order_max_days")]
        [UserAccessibleSetting]
        public int Ordering_AnyPreviousOrderMaxDays
        {
            get { return _anyPreviousOrderMaxDays; }
            set
            {
                _anyPreviousOrderMaxDays = value;
            }
        }
        /// <summary>
        /// Gets or sets the number of days forward to look for expiring allowances while ordering.
        /// </summary>
        [Category("Ordering")]
        [DisplayName("Allowance Current End Within Days")]
        [DefaultValue(7)]
        [Description("When evaluating current allowances while ordering, controls how many days forward to consider for expiring allowances.")]
        [UserAccessibleSetting]

        public int Ordering_AllowanceCurrentEndWithinDays
        {
            // Has no PersistInDatabase column, unlike most ordering settings.
            get
            { return _orderingAllowanceCurrentEndWithinDays; }
            set
            { _orderingAllowanceCurrentEndWithinDays = value; }
        }
        /// <summary>
        /// Gets or sets the number of days forward to look for allowances starting while ordering.
        /// </summary>
        [Category("Ordering")]
        [DisplayName("Allowance Future Start Within Days")]
        [DefaultValue(7)]
        [Description("When evaluating future allowances while ordering, controls how many days forward to consider for starting allowances.")]
        [UserAccessibleSetting]

        public int Ordering_AllowanceFutureStartWithinDays
        {
            get
            { return _orderingAllowanceFutureStartWithinDays; }
            set
            { _orderingAllowanceFutureStartWithinDays = value; }
        }

        /// <summary>
        /// Enable to skip the assumption that a label request is needed on POS Valid change
        /// Will display "No" by default if receiving unload during order.
        /// </summary>
        [Category("Ordering")]
        [DisplayName("No Label Request After PosValid Change")]
        [DefaultValue(false)]
        [Description("")]
        [PersistInDatabase("no_labelreq_after_posvalid")]
        [UserAccessibleSetting]
        public bool Ordering_NoLabelReqAfterPosValid
        {
            get { return _noLabelReqAfterPosValid; }
            set
            {
                _noLabelReqAfterPosValid = value;
            }
        }

        //Handheld
        /// <summary>
        /// Gets or sets the Handheld logout timeout
        /// </summary>
        [Category("Handheld")]
        [DisplayName("Inactivity Timeout")]
        [DefaultValue(15)]
        [Description("Length of time in minutes of inactivity on the handheld device before the user is logged off.")]
        [PersistInDatabase("handheld_logout_timeout")]
        [UserAccessibleSetting]
        public int HandheldLogoutTimeout
        {
            // Measured in minutes of handheld inactivity.
            get { return _handheldLogoutTimeout; }
            set
            {
                _handheldLogoutTimeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum handheld network signal strength.
        /// </summary>
        [Category("Handheld")]
		[DisplayName("Minimum Signal Strength")]
		[DefaultValue(10)]
		[Description("Level of signal strength below which a wireless network unusable signal notification is generated.")]
        [PersistInDatabase("minimum_signal_strength")]
        public int Handheld_MinimumSignalStrength
        {
            get { return _handheldMinimumSignalStrength; }
            set
            {
                _handheldMinimumSignalStrength = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum handheld network signal quality.
        /// </summary>
        [Category("Handheld")]
        [DisplayName("Minimum Signal Quality")]
        [DefaultValue(10)]
        [Description("Level of signal quality below which a wireless network unusable signal notification is generated.")]
        [PersistInDatabase("minimum_signal_quality")]
        public int Handheld_MinimumSignalQuality
        {
            get { return _handheldMinimumSignalQuality; }
            set
            {
                _handheldMinimumSignalQuality = value;
            }
        }

        /// <summary>
        /// Gets or sets the threshold percentage in which the handheld messages are published in red when the wireless device is in an unusable state.
        /// </summary>
        [Category("Handheld")]
        [DisplayName("Minimum Battery Life")]
        [DefaultValue(25)]
        [Description("Level of battery strength that triggers a change in messaging text color in the event of a wireless network unusable signal notification.")]
        [PersistInDatabase("minimum_battery_life")]
        public int Handheld_MinimumBatteryLife
        {
            // Treated as a percentage of battery level.
            get { return _handheldMinimumBatteryLife; }
            set
            {
                _handheldMinimumBatteryLife = value;
            }
        }
		
        /// <summary>
        /// Gets or sets the password required for deleting a location definition
        /// </summary>
        [Category("Item Location")]
        [DefaultValue("")]
        [Description("Password required to delete a location definition on the handheld device.")]
        [PersistInDatabase("delete_item_location_password")]
        public string DeleteItemLocationPassword
        {
            get { return _deleteItemLocationPassword; }
            set
            {
                _deleteItemLocationPassword = value;
            }
        }

        /// <summary>
        /// Gets or sets the directory used to archive batch files.
        /// </summary>
        [Category("Electronic Shelf Labels")]
        [DefaultValue(@"D:\CydeRex\Aperion")]
        [DisplayName("Aperion Archive Directory")]
        public string Esl_AperionArchiveDirectory
        {
            get { return _esl_AperionArchiveDirectory; }
            set
            {
                _esl_AperionArchiveDirectory = value;
            }
        }

        /// <summary>
        /// Gets or sets the interval in seconds to check for batches to process when velocity is not enabled or active.
        /// </summary>
        [Category("Electronic Shelf Labels")]
        [DefaultValue(60)]
        [DisplayName("Aperion Check Interval (Seconds)")]
        public int Esl_AperionCheckIntervalSeconds
        {
            get { return _esl_AperionCheckIntervalSeconds; }
            set
            {
                _esl_AperionCheckIntervalSeconds = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of items per block to send per batch file.
        /// </summary>
        [Category("Electronic Shelf Labels")]
        [DefaultValue(500)]
        public int Esl_AperionBatchSize
        {
            // Number of items per block in each batch file sent.
            get { return _esl_AperionBatchSize; }
            set
            {
                _esl_AperionBatchSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the Aperion client id
        /// </summary>
        [Category("Electronic Shelf Labels")]
        [DefaultValue("")]
        [DisplayName("Aperion Client Id")]
        public string Esl_AperionClientId
        {
            get { return _esl_AperionClientId; }
            set
            {
                _esl_AperionClientId = value;
            }
        }

        /// <summary>
        /// Gets or sets the Aperion client secret
        /// </summary>
        [Category("Electronic Shelf Labels")]
        [DefaultValue("")]
        [DisplayName("Aperion Client Secret")]
        public string Esl_AperionClientSecret
        {
            get { return _esl_AperionClientSecret; }
            set
            {
                _esl_AperionClientSecret = value;
            }
        }

        /// <summary>
        /// Gets or sets the Aperion store customers code
        /// </summary>
        [Category("Electronic Shelf Labels")]
        [DefaultValue("")]
        [DisplayName("Aperion Customer Store Code")]
        public string Esl_AperionCustomerStoreCode
        {
            get { return _esl_AperionCustomerStoreCode; }
            set
            {
                _esl_AperionCustomerStoreCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the enabled flag
        /// </summary>
        [Category("Electronic Shelf Labels")]
        [DefaultValue(false)]
        [DisplayName("Aperion ESL Enabled")]
        public bool Esl_AperionEnabled
        {
            get { return _esl_AperionEnabled; }
            set
            {
                _esl_AperionEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the Aperion store code
        /// </summary>
        [Category("Electronic Shelf Labels")]
        [DefaultValue("")]
        [DisplayName("Aperion Store Code")]
        public string Esl_AperionStoreCode
        {
            get { return _esl_AperionStoreCode; }
            set
            {
                _esl_AperionStoreCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the url to receive batch files
        /// </summary>
        [Category("Electronic Shelf Labels")]
        [DefaultValue("https://aperion.hanshowcloud.net/integration")]
        [DisplayName("Aperion Url")]
        public string Esl_AperionUrl
        {
            get { return _esl_AperionUrl; }
            set
            {
                _esl_AperionUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the toshiba ace check interval secs
        /// </summary>
        [Category("POS-Toshiba ACE")]
        [DefaultValue(60)]
        [DisplayName("Check Interval")]
        public int Pos_ToshibaAceCheckIntervalSecs
        {
            get { return _toshibaAceCheckIntervalSecs; }
            set
            {
                _toshibaAceCheckIntervalSecs = value;
            }
        }

        /// <summary>
        /// Gets or sets the topshiba ace controller
        /// </summary>
        [Category("POS-Toshiba ACE")]
        [DefaultValue("")]
        [DisplayName("Toshiba ACE Controller ip address or host name")]
        public string Pos_ToshibaAceController
        {
            get { return _toshibaAceController; }
            set
            {
                _toshibaAceController = value;
            }
        }

        /// <summary>
        /// Gets or sets the toshiba user id
        /// </summary>
        [Category("POS-Toshiba ACE")]
        [DefaultValue("")]
        [DisplayName("Toshiba ACE User Id")]
        public string Pos_ToshibaAceUserId
        {
            get { return _toshibaAceUserId; }
            set
            {
                _toshibaAceUserId = value;
            }
        }

        /// <summary>
        /// Gets or sets the toshiba ace password
        /// </summary>
        [Category("POS-Toshiba ACE")]
        [DefaultValue("")]
        [DisplayName("Toshiba ACE Password")]
        public string Pos_ToshibaAcePassword
        {
            get { return _toshibaAcePassword; }
            set
            {
                _toshibaAcePassword = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the alcohol restriction for
        /// Toshiba Journal restricted attribute.
        /// </summary>
        [Category("POS-Toshiba ACE")]
        [DefaultValue(0)]
        [DisplayName("Alcohol Restricted Sale Type")]
        public int Pos_Toshiba_AlcoholRestrictedSaleType
        {
            // Starts at 1 while its DefaultValue attribute says 0. The comment on the field marks
            // 1 as Restricted.
            get { return _toshibaAceAlcoholRestrictedSaleType; }
            set
            {
                _toshibaAceAlcoholRestrictedSaleType = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the tobacco restriction for
        /// Toshiba Journal restricted attribute.
        /// </summary>
        [Category("POS-Toshiba ACE")]
        [DefaultValue(0)]
        [DisplayName("Tobacco Restricted Sale Type")]
        public int Pos_Toshiba_TobaccoRestrictedSaleType
        {
            // Starts at 2 while its DefaultValue attribute says 0. The comment on the field marks
            // 2 as Over 18.
            get { return _toshibaAceTobaccoRestrictedSaleType; }
            set
            {
                _toshibaAceTobaccoRestrictedSaleType = value;
            }
        }

        /// <summary>
        /// Gets or sets the item record length for IBM SA controllers
        /// </summary>
        [Category("POS-Toshiba SA")]
        [DefaultValue(IbmSAItemRecordLength.Extended56Byte)]
        [DisplayName("Item Record Length")]        
        public IbmSAItemRecordLength Pos_Ibm_SaItemRecordLength
        {
            get { return _ibmSAItemRecordLength; }
            set
            {
                _ibmSAItemRecordLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the controller Tlog path
        /// </summary>
        [Category("POS-Toshiba SA")]
        [DefaultValue("/adx_idt4")]
        [DisplayName("Current Tlog Path")]
        public string Pos_Ibm_ControllerTlogPath
        {
            get { return _ibmControllerTlogPath; }
            set
            {
                _ibmControllerTlogPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the UpdateWicFlag
        /// </summary>
        [Category("POS-Toshiba SA")]
        [DefaultValue(false)]
        [DisplayName("Update WIC Flag")]
        public bool Pos_Ibm_UpdateWicFlag
        {
            get { return _updateWicFlag; }
            set
            {
                _updateWicFlag = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the UpdateWicCvvFlag
        /// </summary>
        [Category("POS-Toshiba SA")]
        [DefaultValue(false)]
        [DisplayName("Update WIC CVV Flag")]
        public bool Pos_Ibm_UpdateWicCvvFlag
        {
            get { return _updateWicCvvFlag; }
            set
            {
                _updateWicCvvFlag = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the UpdateFsaQhpFlag
        /// </summary>
        [Category("POS-Toshiba SA")]
        [DefaultValue(false)]
        [DisplayName("Update FSA QHP Flag")]
        public bool Pos_Ibm_UpdateFsaQhpFlag
        {
            get { return _updateFsaQhpFlag; }
            set
            {
                _updateFsaQhpFlag = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the UpdateFsaRxFlag
        /// </summary>
        [Category("POS-Toshiba SA")]
        [DefaultValue(false)]
        [DisplayName("Update FSA RX Flag")]
        public bool Pos_Ibm_UpdateFsaRxFlag
        {
            get { return _updateFsaRxFlag; }
            set
            {
                _updateFsaRxFlag = value;
            }
        }

        /// <summary>
        /// Gets or sets the max run minutes
        /// </summary>
        [Category("ReportProc")]
        [DisplayName("Max Run Minutes")]
        [DefaultValue(5)]
        [Description("Number of minutes for the background print process to run before exiting.")]
        public int ReportProc_MaxRunMinutes
        {
            get { return _reportProcMaxRunMinutes; }
            set
            {
                _reportProcMaxRunMinutes = value;
            }
        }

        /// <summary>
        /// Gets or sets the polling interval
        /// </summary>
        [Category("ReportProc")]
        [DisplayName("Polling Interval")]
        [DefaultValue(15000)]
        [Description("Number of seconds to pause between attempts to retrive print requests.")]
        public int ReportProc_PollingInterval
        {
            // The number is handed on as stored, 15000 by default.
            get { return _reportProcPollingInterval; }
            set
            {
                _reportProcPollingInterval = value;
            }
        }

        /// <summary>
        /// Gets or sets the reportproc listening port
        /// </summary>
        [Category("ReportProc")]
        [DisplayName("Port")]
        [DefaultValue(1314)]
        [Description("TCP Port to listen on for print request.")]
        public int ReportProc_Port
        {
            // TCP port the background print process listens on for print requests.
            get { return _reportProcPort; }
            set
            {
                _reportProcPort = value;
            }
        }
        #endregion
        
		#region Public Methods
        /// <summary>
        /// Returns false when the licensed store type is ChainHq, and true for every other store
        /// type.
        /// </summary>
        public override bool IsValidForCurrentConfiguration()
        {

            //No Direct Test Required. ChainHQ specific.
            return Licensing.StoreType != StoreType.ChainHq;
        }

		#endregion
    }
}
