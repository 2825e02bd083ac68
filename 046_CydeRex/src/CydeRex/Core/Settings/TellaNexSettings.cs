/*
 * Holds the system-wide settings for several store-server integrations: RCP price uploads over
 * FTP, the GR, Sharp, SWAT SIL, C3 Ad and WIC APL host feeds, scanback reporting, Stylus export,
 * MEXR extracts, OMS ordering and labor file imports. Each public property only reads or writes
 * its own private field, with no validation, trimming or change notification, so null, empty, zero
 * and negative values are stored exactly as assigned. Field initializers supply the values of a
 * freshly built instance. The System.ComponentModel attributes (Category, DisplayName,
 * Description, DefaultValue, Browsable) give a property grid its grouping, labels, help text and
 * reset values. The WELVANIX attributes carry extra string and flag arguments alongside them. No
 * call order is required between members.
 */
using System;
using System.ComponentModel;
using WELVANIX.Framework;
using EnterpriseDT.Net.Ftp;

namespace CydeRex.Core.Settings {
  /// <summary>
  /// Settings for TellaNex.
  /// </summary>
  [Serializable]
  [TypeConverter(typeof(TellaNexSettings))]
  [DisplayName("[TellaNex]")]
  [PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
  public class TellaNexSettings :ApplicationOptions {
    /// <summary>
    /// RCP upload fields; each initializer repeats the DefaultValue literal on its property, so
    /// change both together or a property grid will show a fresh instance's value as already
    /// modified.
    /// </summary>
    private string _rcpFtpHost = "sipd.retailer.example";
    /// <summary>
    /// Backs RcpFtpPort despite the rtp spelling; the default 8021 is not the standard FTP control
    /// port 21, so a connection built from these settings targets 8021 unless the setting is
    /// changed.
    /// </summary>
    private int _rtpFtpPort = 8021;
    private string _rcpFtpUser = "ftpin";
    private string _rcpFtpPassword = "<RCP_FTP_PASSWORD>";
    private string _rcpFtpRemotePath = "ns/SpInbound/receive";
    /// <summary>
    /// BINARY sends bytes unchanged, which the ZIP files described on RcpLocalPath need; ASCII mode
    /// may rewrite line endings in transit and corrupt binary content.
    /// </summary>
    private FTPTransferType _rcpFtpTransferType = FTPTransferType.BINARY;
    /// <summary>
    /// PASV makes the client open the data connection to the server, instead of the server
    /// connecting back to the client as in active mode.
    /// </summary>
    private FTPConnectMode _rcpFtpConnectMode = FTPConnectMode.PASV;
    private string _rcpLocalPath = @"D:\CydeRex\PriceBatchRCP";
    /// <summary>
    /// Category strings group properties by exact text, so every property in a group uses the same
    /// constant; typing the literal by hand with a small difference would split the group in the
    /// grid.
    /// </summary>
    private const string GR_HOST_FEED = "Host Feed (GR)";
    private string _hostFeed_Input_Path = @"D:\CydeRex\HostProc";
    private string _hostFeed_CrossReference_Input_Path = @"D:\CydeRex\ProdXref";
    private string _hostFeed_CrossReference_Input_Filespec = "rtxrefgr*.zip";
    /// <summary>
    /// Stored as a plain int with no range check, so 0 or a negative count is kept exactly as
    /// entered.
    /// </summary>
    private int _hostFeed_CrossReference_Archive_DaysToKeep = 90;
    /// <summary>
    /// Starts empty; the value is one comma-separated string and is not split into a list here.
    /// </summary>
    private string _hostFeed_Wic_WicCvv_Shadow_Subdepartments = string.Empty;
    /// <summary>
    /// Both GR price batch type fields start at the same id, 12, matching the trailing comments;
    /// the SWAT fields further down use 12 and 6 instead.
    /// </summary>
    private int _hostfeed_BatchType_FPrice = 12; //QMAINT
    private int _hostfeed_BatchType_FSPrice = 12; //QMAINT
    private bool _hostfeed_ReadOnly_FSPrice_And_FPrice = false;
    private bool _hostfeed_AutoReleaseFPrice = true;
    private bool _hostfeed_AutoReleaseFSPrice = true;
    private bool _hostfeed_StoreOwned = false;
    /// <summary>
    /// Differs in casing from GR_HOST_FEED's "Host Feed", so the two constants produce two separate
    /// category headings.
    /// </summary>
    private const string SHARP_HOST_FEED = "HOST FEED (Sharp)";
    /// <summary>
    /// Sharp values start at 0 or an empty string; nothing in this class fills them in.
    /// </summary>
    private int _sharpDeviceNmbr = 0;
    private string _sharpFullSyncRequestId = "";
    private int _sharpProfileNmbr = 0;
    private string _sharpHostLocalPath = @"D:\CydeRex\SharpHost";
    private string _sharpHostSerialNmbr = "";
    private string _importSwatInvoicePath = @"D:\CydeRex\Invoice";
    /// <summary>
    /// Category text for the SWAT SIL properties; it is distinct from the other host-feed
    /// constants, so these settings get their own heading.
    /// </summary>
    private const string SWAT_SIL_HOST_FEED = "HOST FEED (SWAT SIL)";
    /// <summary>
    /// Backs SwatLoWhseSupplierId even though the field name differs from the property name.
    /// </summary>
    private string _swatSupplierIdLima = "";
    private string _swatLocalPath = @"D:\CydeRex\Swat";
    private bool _swatFpriceAutoRelease = true;
    private bool _swatFSpriceAutoRelease = true;
    private string _swatFpriceBatchPrefix = "FPRICE";
    /// <summary>
    /// SWAT sets the FPRICE and FSPRICE batch types independently, 12 and 6 here, while the GR feed
    /// starts both at 12.
    /// </summary>
    private int _swatFpriceBatchType = 12; //QMAINT
    private int _swatFSpriceBatchType = 6; //QUSR
    /// <summary>
    /// SWAT FTP fields; unlike the RCP and MEXR FTP properties, the SWAT ones carry no
    /// PersistInDatabase attribute.
    /// </summary>
    private string _swatFtpHost = "ftp.wholesaler.example";
    private string _swatFtpUser = "user";
    private string _swatFtpPassword = "password";
    private string _swatFtpPath = "/incoming";
    /// <summary>
    /// Category text for the C3 Ad input settings, reused by all three C3 Ad properties.
    /// </summary>
    private const string C3_AD_HOST_FEED = "Host Feed (C3 Ad)";
    private string _hostFeed_C3Ad_Input_Path = @"D:\CydeRex\Scanback";
    private string _hostFeed_C3Ad_Input_Filespec = @"*.xml";
    /// <summary>
    /// Same 90-day default as the cross reference and WIC APL archives, but each is its own field
    /// and can differ.
    /// </summary>
    private int _hostFeed_C3Ad_Archive_DaysToKeep = 90;

    /// <summary>
    /// Category text for the WIC APL input settings, reused by all three WIC APL properties.
    /// </summary>
    private const string WIC_APL_HOST_FEED = "HOST FEED (WIC APL)";
    private string _hostFeed_WicApl_Input_Path = @"D:\CydeRex\Wic";
    private string _hostFeed_WicApl_Input_Filespec = @"*.APL.*";
    private int _hostFeed_WicApl_Archive_DaysToKeep = 90;


    /// <summary>
    /// Scanback fields start empty or zero, and most of their properties declare no DefaultValue,
    /// so a property grid has no reset value to compare against.
    /// </summary>
    private string _scanback_csv_export_path = string.Empty;
    private string _scanback_default_costadjustment_type = string.Empty;
    /// <summary>
    /// Signed day offset applied to imported start and end dates; 0 leaves them unchanged.
    /// </summary>
    private int _scanback_automatic_date_adjustment = 0;
    private string _scanback_ContactInfo_Phone = string.Empty;
    private string _scanback_ContactInfo_StoreName = string.Empty;
    private string _scanback_ContactInfo_Address = string.Empty;
    private string _scanback_ContactInfo_Contact = string.Empty;

    #region Stylus

    /// <summary>
    /// Stylus export settings start empty; their properties each pass a stylus_* name to
    /// PersistInDatabase.
    /// </summary>
    private string _stylusExportFolder = "";
    private string _stylusExportFilename = "";
    private string _stylusExportProgram = "";
    private string _stylusExportProgramArguments = "";
    /// <summary>
    /// Default menu caption; its property has no PersistInDatabase attribute, unlike the other
    /// Stylus settings.
    /// </summary>
    private string _printingMenuText = "Print with RTI";
    #endregion

    #region MEXR
    /// <summary>
    /// MEXR fields mostly start empty; the port shares RCP's 8021 default but is kept in a separate
    /// field.
    /// </summary>
    private string _mexrCorpNumber = string.Empty;
    private string _mexrFilePath = string.Empty;
    /// <summary>
    /// The four extract flags start true and are independent; clearing one leaves the others as
    /// they are.
    /// </summary>
    private bool _mexrAllowCostExtract = true;
    private bool _mexrAllowDeptExtract = true;
    private bool _mexrAllowClassExtract = true;
    private bool _mexrAllowProductExtract = true;
    private string _mexrFtpHost = string.Empty;
    private int _mexrFtpPort = 8021;
    private string _mexrFtpUser = string.Empty;
    private string _mexrFtpPassword = string.Empty;
    private string _mexrFtpRemotePath = string.Empty;
    #endregion

    #region OMS

    /// <summary>
    /// Attribute arguments must be compile-time constants, so these consts feed the OMS
    /// DefaultValue attributes.
    /// </summary>
    private const string OMS_HOST = "oms-a.retailer.example";
    private const string OMS_STATUS_PATH = "/lb.ping";
    private const string OMS_SUBMIT_PATH = "/JSON/SubmitOrder";
    private const string OMS_ORDER_SOURCE = "CydeRex";

    /// <summary>
    /// The mutable fields repeat the constants' literals instead of referencing them; if a constant
    /// changes, its field must change too or a new instance will differ from its declared default.
    /// </summary>
    private string _omsHost = "oms-a.retailer.example";
    private string _omsStatusPath = "/lb.ping";
    private string _omsSubmitPath = "/JSON/SubmitOrder";

    private string _orderSource = "CydeRex";
    /// <summary>
    /// Debug mode starts off, and the default declared on OmsDebugMode is false to match.
    /// </summary>
    private bool _omsDebugMode = false;
    #endregion
    #region Labor Reporting
    /// <summary>
    /// Labor data folders sit under D:\CydeRex, while the two format spec files default to the
    /// install tree under C:\Program Files.
    /// </summary>
    private string _laborReporting_ScheduleFilePath = @"D:\CydeRex\Schedules";
    private string _laborReporting_ScheduleFmtFilePath = @"C:\Program Files\CydeRex\FileSpecs\Kronos_Schedules-csv.json";

    private string _laborReporting_PunchFilePath = @"D:\CydeRex\Punches";
    private string _laborReporting_PunchFmtFilePath = @"C:\Program Files\CydeRex\FileSpecs\Kronos_Punches-csv.json";

    #endregion
    #region TellaNex RCP Ftp Settings

    /// <summary>
    /// Host address to TellaNex RCP FTP site
    /// </summary>
    [Category("RCP")]
    [DefaultValue("sipd.retailer.example")]
    [DisplayName("FTP Host")]
    [Description("FTP site for sending warehouse pricing.")]
    [PersistInDatabase("rcp_ftp_host")]
    [HideFromNonSuperUser(true)]
    public string RcpFtpHost {
      // Property names in this region differ from the snake_case strings given to
      // PersistInDatabase, so renaming the C# property leaves that string unchanged.
      get { return _rcpFtpHost; }
      set { _rcpFtpHost = value; }
    }

    /// <summary>
    /// Port to TellaNex RCP FTP site
    /// </summary>
    [Category("RCP")]
    [DefaultValue(8021)]
    [DisplayName("FTP Port")]
    [PersistInDatabase("rcp_ftp_port")]
    [HideFromNonSuperUser(true)]
    public int RcpFtpPort {
      // No range check: a port of 0 or above 65535 is stored as given, and any failure shows up
      // only when a connection is attempted.
      get { return _rtpFtpPort; }
      set { _rtpFtpPort = value; }
    }

    /// <summary>
    /// User name to TellaNex RCP FTP site
    /// </summary>
    [Category("RCP")]
    [DefaultValue("ftpin")]
    [DisplayName("FTP User")]
    [PersistInDatabase("rcp_ftp_user")]
    [HideFromNonSuperUser(true)]
    public string RcpFtpUser {
      // Plain string with no Description attribute, so the grid's help pane shows only the display
      // name.
      get { return _rcpFtpUser; }
      set { _rcpFtpUser = value; }
    }

    /// <summary>
    /// Password to TellaNex RCP FTP site
    /// </summary>
    [Category("RCP")]
    [DefaultValue("<RCP_FTP_PASSWORD>")]
    [DisplayName("FTP Password")]
    [PersistInDatabase("rcp_ftp_password")]
    [HideFromNonSuperUser(true)]
    public string RcpFtpPassword {
      // Returned and set as a plain string; the same literal also appears in the DefaultValue
      // above, so the two must be changed together.
      get { return _rcpFtpPassword; }
      set { _rcpFtpPassword = value; }
    }

    /// <summary>
    /// Folder on TellaNex RCP FTP site to send RCP price files
    /// </summary>
    [Category("RCP")]
    [DefaultValue("ns/SpInbound/receive")]
    [DisplayName("FTP Remote Path")]
    [PersistInDatabase("rcp_ftp_remote_path")]
    [HideFromNonSuperUser(true)]
    public string RcpFtpRemotePath {
      // The default has no leading slash, so an FTP server resolves it relative to the login
      // directory, whereas SWAT's "/incoming" starts at the root.
      get { return _rcpFtpRemotePath; }
      set { _rcpFtpRemotePath = value; }
    }

    /// <summary>
    /// File transfer type: Binary or ASCII
    /// </summary>
    [Category("RCP")]
    [DefaultValue(FTPTransferType.BINARY)]
    [DisplayName("FTP Transfer Type")]
    [Description("Ascii mode transfers files as 'text'. Ex: .txt, .asp, .html, .php files, etc.\r\n"
     + "Binary mode transfers files as raw data. Ex: .wav, .jpg, .gif, mp3 files, etc.")]
    [PersistInDatabase("rcp_ftp_transfer_type")]
    [HideFromNonSuperUser(true)]
    public FTPTransferType RcpFtpTransferType {
      // The Description joins two lines with \r\n, so the help pane shows the ASCII and binary
      // explanations on separate lines.
      get { return _rcpFtpTransferType; }
      set { _rcpFtpTransferType = value; }
    }

    /// <summary>
    /// File transfer mode: Passive or active
    /// </summary>
    [Category("RCP")]
    [DefaultValue(FTPConnectMode.PASV)]
    [DisplayName("FTP Connect Mode")]
    [Description("")]
    [PersistInDatabase("rcp_ftp_connect_mode")]
    [HideFromNonSuperUser(true)]
    public FTPConnectMode RcpFtpConnectMode {
      // Given an empty Description, so the help pane shows no text for this setting.
      get { return _rcpFtpConnectMode; }
      set { _rcpFtpConnectMode = value; }
    }

    /// <summary>
    /// Local directory on store server to archive a copy of files sent to TellaNex RCP FTP site
    /// </summary>
    [Category("RCP")]
    [DefaultValue(@"D:\CydeRex\PriceBatchRCP")]
    [DisplayName("Local Archive Path")]
    [Description(@"Local disk root location to retain a copy of RCP uploaded ZIP files with subdirectories per store. Ex: D:\CydeRex\PriceBatchRCP\{StoreId}")]
    [HideFromNonSuperUser(true)]
    public string RcpLocalPath {
      // Files uploaded by RCP are copied under this root into a subfolder for each store, for
      // example D:\CydeRex\PriceBatchRCP\{StoreId}.
      get { return _rcpLocalPath; }
      // This property has no PersistInDatabase attribute, unlike the other RCP settings.
      set { _rcpLocalPath = value; }
    }

    #endregion

    #region Host Feed

    /// <summary>
    /// HOSTPROC input directory.
    /// </summary>
    [Category(GR_HOST_FEED)]
    [DefaultValue(@"D:\CydeRex\HostProc")]
    [DisplayName("Input Path")]
    [Description("Path on the store server where new host feed files are transmitted")]
    [HideFromNonSuperUser(true)]
    public string HostFeed_Input_Path {
      // Folder watched for incoming GR host feed files; the setter does not check that the path
      // exists.
      get { return _hostFeed_Input_Path; }
      set { _hostFeed_Input_Path = value; }
    }

    /// <summary>
    /// Cross reference input path/folder name.
    /// </summary>
    [Category(GR_HOST_FEED)]
    [DefaultValue(@"D:\CydeRex\ProdXref")]
    [DisplayName("Cross Reference Input Path")]
    [HideFromNonSuperUser(true)]
    public string HostFeed_CrossReference_Input_Path {
      // Cross reference files are read from this folder, which is separate from
      // HostFeed_Input_Path.
      get { return _hostFeed_CrossReference_Input_Path; }
      set { _hostFeed_CrossReference_Input_Path = value; }
    }

    /// <summary>
    /// Cross reference input filespec.
    /// </summary>
    [Category(GR_HOST_FEED)]
    [DefaultValue("rtxrefgr*.zip")]
    [DisplayName("Cross Reference Inbound Filespec")]
    [Description("For Grand Rapids: rtxrefgr*.zip\r\nFor Plymouth: rtxrefply*.zip")]
    [HideFromNonSuperUser(true)]
    public string HostFeed_CrossReference_Input_Filespec {
      // A wildcard pattern, not a file name: the default rtxrefgr*.zip matches a name such as
      // rtxrefgr01.zip, and a Plymouth site switches it to rtxrefply*.zip as the description says.
      get { return _hostFeed_CrossReference_Input_Filespec; }
      set { _hostFeed_CrossReference_Input_Filespec = value; }
    }

    /// <summary>
    /// Number of days to save archived host feed files.
    /// </summary>
    [Category(GR_HOST_FEED)]
    [DefaultValue(90)]
    [DisplayName("Cross Reference Archive Days To Keep")]
    [Description("Enter the number of days to retain archive files before deleting")]
    [HideFromNonSuperUser(true)]
    public int HostFeed_CrossReference_Archive_DaysToKeep {
      // Whole days, default 90; the value is stored unchecked, so zero or negative numbers are
      // kept.
      get { return _hostFeed_CrossReference_Archive_DaysToKeep; }
      set { _hostFeed_CrossReference_Archive_DaysToKeep = value; }
    }

    /// <summary>
    /// List of subdepartments to turn on WicCvv whenever Wic is enabled.
    /// </summary>
    [Category( GR_HOST_FEED )]
    [DefaultValue( "" )]
    [DisplayName( "Wic -> WicCvv Shadow Subdpartments" )]
    [Description( "Enter a comma separated list of subdepartments for which WicCvv should be turned on whenever Wic is turned on." )]
    [PersistInDatabase( "wic_wiccvv_shadow_subdepartments" )]
    [HideFromNonSuperUser( true )]
    public string HostFeed_Wic_WicCvv_Shadow_Subdepartments {
      // The setter keeps the text verbatim, so "12, 15" is stored with its space; splitting and
      // trimming are left to whatever reads it.
      get { return _hostFeed_Wic_WicCvv_Shadow_Subdepartments; }
      set { _hostFeed_Wic_WicCvv_Shadow_Subdepartments = value; }
    }

    /// <summary>
    /// FPRICE batch type id, default 12 to match the field; unlike the settings above, this one has
    /// no HideFromNonSuperUser attribute.
    /// </summary>
    [Category(GR_HOST_FEED)]
    [DefaultValue(12)]
    [DisplayName("FPRICE Batch Type")]
    [Description("Enter the default price batch type id for FPRICE batches.")]
    [PersistInDatabase("hostfeed_batchtype_fprice")]
    public int Hostfeed_BatchType_FPrice {
      get { return _hostfeed_BatchType_FPrice; }
      set { _hostfeed_BatchType_FPrice = value; }
    }

    /// <summary>
    /// FSPrice batch type id, kept separately from the FPRICE id even though both default to 12.
    /// </summary>
    [Category(GR_HOST_FEED)]
    [DefaultValue(12)]
    [DisplayName("FSPrice Batch Type")]
    [Description("Enter the default price batch type id for FSPrice batches.")]
    [PersistInDatabase("hostfeed_batchtype_fsprice")]
    public int Hostfeed_BatchType_FSPrice {
      get { return _hostfeed_BatchType_FSPrice; }
      set { _hostfeed_BatchType_FSPrice = value; }
    }

    /// <summary>
    /// A single flag covers both FSPrice and FPrice batches; it is marked UserAccessibleSetting,
    /// unlike the path settings above.
    /// </summary>
    [Category(GR_HOST_FEED)]
    [DefaultValue(false)]
    [DisplayName("FSPrice and FPrice Batches Read-Only")]
    [Description("Default all FSPrice and FPrice batches to read-only status.")]
    [PersistInDatabase("hostfeed_fsprice_fprice_readonly")]
    [UserAccessibleSetting()]
    public bool Hostfeed_ReadOnly_FSPrice_And_FPrice {
      get { return _hostfeed_ReadOnly_FSPrice_And_FPrice; }
      set { _hostfeed_ReadOnly_FSPrice_And_FPrice = value; }
    }

    /// <summary>
    /// Defaults to true, matching its field, so FPrice batches are released on creation unless this
    /// is turned off.
    /// </summary>
    [Category(GR_HOST_FEED)]
    [DefaultValue(true)]
    [DisplayName("Auto-Release FPrice")]
    [Description("Always set FPrice batches to 'Released' when created.")]
    [PersistInDatabase("hostfeed_auto_release_fprice")]
    [UserAccessibleSetting()]
    public bool Hostfeed_AutoRelease_FPrice {
      get { return _hostfeed_AutoReleaseFPrice; }
      set { _hostfeed_AutoReleaseFPrice = value; }
    }

    /// <summary>
    /// Works like the FPrice flag but is stored under its own name, so the two can be set
    /// differently.
    /// </summary>
    [Category(GR_HOST_FEED)]
    [DefaultValue(true)]
    [DisplayName("Auto-Release FSPrice")]
    [Description("Always set FSPrice batches to 'Released' when created.")]
    [PersistInDatabase("hostfeed_auto_release_fsprice")]
    [UserAccessibleSetting()]
    public bool Hostfeed_AutoRelease_FSPrice {
      get { return _hostfeed_AutoReleaseFSPrice; }
      set { _hostfeed_AutoReleaseFSPrice = value; }
    }

    /// <summary>
    /// Its description limits the effect to HOSTPROC on a Chain HQ system, where enabling it makes
    /// the stores own FPRICE batches instead of HQ.
    /// </summary>
    [Category(GR_HOST_FEED)]
    [DefaultValue(false)]
    [DisplayName("Store Owns FPrice Batch")]
    [Description("Effective only for HOSTPROC running against a Chain HQ system.  If enabled, when HOSTPROC creates FPRICE batches, the batches are owned by the stores, not HQ")]
    [PersistInDatabase("hostfeed_StoreOwned")]
    [UserAccessibleSetting()]
    public bool Hostfeed_StoreOwned {
      get { return _hostfeed_StoreOwned; }
      set { _hostfeed_StoreOwned = value; }
    }

    #endregion

    #region Sharp
    /// <summary>
    /// Browsable(true) is already the grid default; with no DisplayName, the grid shows the raw
    /// property name.
    /// </summary>
    [Browsable(true)]
    [Category(SHARP_HOST_FEED)]
    [DefaultValue(0)]
    public Int32 SharpHost_DeviceNmbr {
      get { return _sharpDeviceNmbr; }
      set { _sharpDeviceNmbr = value; }
    }

    [Browsable(true)]
    [Category(SHARP_HOST_FEED)]
    [DefaultValue(0)]
    public string SharpHost_FullSyncRequestId {
      get { return _sharpFullSyncRequestId; }
      set { _sharpFullSyncRequestId = value; }
    }

    /// <summary>
    /// Shown as "Sharp Profile Number"; the value is stored as given, so negative numbers are kept.
    /// </summary>
    [Category(SHARP_HOST_FEED)]
    [DefaultValue(0)]
    [DisplayName("Sharp Profile Number")]
    public int SharpHost_ProfileNmbr {
      get { return _sharpProfileNmbr; }
      set { _sharpProfileNmbr = value; }
    }

    /// <summary>
    /// Local folder for Sharp host files; its default path matches the field initializer.
    /// </summary>
    [Category(SHARP_HOST_FEED)]
    [DefaultValue(@"D:\CydeRex\SharpHost")]
    [DisplayName("SharpHost Local Path")]
    public string SharpHost_LocalPath {
      get { return _sharpHostLocalPath; }
      set { _sharpHostLocalPath = value; }
    }

    /// <summary>
    /// Browsable(false) hides the serial number from the property grid, but code can still read and
    /// set it.
    /// </summary>
    [Browsable(false)]
    [DefaultValue("")]
    public string SharpHost_SerialNmbr {
      get { return _sharpHostSerialNmbr; }
      set { _sharpHostSerialNmbr = value; }
    }

    #endregion
    #region ImportSwatInvoice
    /// <summary>
    /// Its category is a literal string rather than a shared constant, so it forms its own
    /// single-entry group.
    /// </summary>
    [Category("ImportSwatInvoice")]
    [DefaultValue(@"D:\CydeRex\Invoice")]
    [DisplayName("ImportSwatInvoice Path")]
    public string ImportSwatInvoice_Path {
      get { return _importSwatInvoicePath; }
      set { _importSwatInvoicePath = value; }
    }
    #endregion

    #region Swat
    /// <summary>
    /// The grid label reads "Swat LoWhse Supplier Id" and the default is empty.
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue("")]
    [DisplayName("Swat LoWhse Supplier Id")]
    public string SwatLoWhseSupplierId {
      get { return _swatSupplierIdLima; }
      set { _swatSupplierIdLima = value; }
    }

    /// <summary>
    /// Shown simply as "Local Path" within the SWAT SIL category.
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue(@"D:\CydeRex\Swat")]
    [DisplayName("Local Path")]
    public string SwatLocalPath {
      get { return _swatLocalPath; }
      set { _swatLocalPath = value; }
    }

    /// <summary>
    /// Defaults to true, matching its field.
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue(true)]
    [DisplayName("FPRICE Auto-Release")]
    public bool SwatFpriceAutoRelease {
      get { return _swatFpriceAutoRelease; }
      set { _swatFpriceAutoRelease = value; }
    }

    /// <summary>
    /// Defaults to true, matching its field; set separately from the FPRICE flag.
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue(true)]
    [DisplayName("FSPRICE Auto-Release")]
    public bool SwatFSpriceAutoRelease {
      get { return _swatFSpriceAutoRelease; }
      set { _swatFSpriceAutoRelease = value; }
    }

    /// <summary>
    /// Plain prefix text, default "FPRICE"; it is not checked for length or characters.
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue("FPRICE")]
    [DisplayName("FPRICE Batch Prefix")]
    public string SwatFpriceBatchPrefix {
      get { return _swatFpriceBatchPrefix; }
      set { _swatFpriceBatchPrefix = value; }
    }

    /// <summary>
    /// Type id for SWAT FPRICE batches, default 12 to match its field.
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue(12)]
    [DisplayName("FPRICE Batch Type")]
    public int SwatFpriceBatchType {
      get { return _swatFpriceBatchType; }
      set { _swatFpriceBatchType = value; }
    }

    /// <summary>
    /// Type id for SWAT FSPRICE batches, default 6 to match its field; it differs from the FPRICE
    /// default.
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue(6)]
    [DisplayName("FSPRICE Batch Type")]
    public int SwatFSpriceBatchType {
      get { return _swatFSpriceBatchType; }
      set { _swatFSpriceBatchType = value; }
    }

    /// <summary>
    /// Host address to SWAT FTP site
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue("ftp.wholesaler.example")]
    [DisplayName("SWAT FTP Host")]
    public string SwatFtpHost {
      // No port setting exists for SWAT in this class, unlike RCP and MEXR.
      get { return _swatFtpHost; }
      set { _swatFtpHost = value; }
    }

    /// <summary>
    /// User name to SWAT FTP site
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue("user")]
    [DisplayName("SWAT FTP User")]
    public string SwatFtpUser {
      get { return _swatFtpUser; }
      set { _swatFtpUser = value; }
    }

    /// <summary>
    /// Password to SWAT FTP site
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue("password")]
    [DisplayName("SWAT FTP Password")]
    public string SwatFtpPassword {
      // Stored and returned as a plain string, with its default repeated in the attribute.
      get { return _swatFtpPassword; }
      set { _swatFtpPassword = value; }
    }

    /// <summary>
    /// Folder on SWAT FTP site
    /// </summary>
    [Category(SWAT_SIL_HOST_FEED)]
    [DefaultValue("/incoming")]
    [DisplayName("SWAT FTP Path")]
    public string SwatFtpPath {
      // An absolute remote path, default "/incoming".
      get { return _swatFtpPath; }
      set { _swatFtpPath = value; }
    }
    #endregion

    #region C3 Ad Integration

    /// <summary>
    /// C3 ad file input path/folder name.
    /// </summary>
    [Category(C3_AD_HOST_FEED)]
    [DefaultValue(@"D:\CydeRex\Scanback")]
    [DisplayName("C3 Ad File Input Path")]
    [Description("")]
    [HideFromNonSuperUser(true)]
    public string HostFeed_C3Ad_Input_Path {
      // The C3 ad input defaults to a folder named Scanback and has an empty Description.
      get { return _hostFeed_C3Ad_Input_Path; }
      set { _hostFeed_C3Ad_Input_Path = value; }
    }

    /// <summary>
    /// C3 ad file input filespec.
    /// </summary>
    [Category(C3_AD_HOST_FEED)]
    [DefaultValue(@"*.xml")]
    [DisplayName("C3 Ad File Inbound Filespec")]
    [Description("C3 ad file inbound format.")]
    [HideFromNonSuperUser(true)]
    public string HostFeed_C3Ad_Input_Filespec {
      // The default *.xml pattern selects files by extension only.
      get { return _hostFeed_C3Ad_Input_Filespec; }
      set { _hostFeed_C3Ad_Input_Filespec = value; }
    }

    /// <summary>
    /// Number of days to save archived host feed files.
    /// </summary>
    [Category(C3_AD_HOST_FEED)]
    [DefaultValue(90)]
    [DisplayName("C3 Ad File Archive Days To Keep")]
    [Description("Enter the number of days to retain archive files before deleting")]
    [HideFromNonSuperUser(true)]
    public int HostFeed_C3Ad_Archive_DaysToKeep {
      // Whole days, default 90; the value is stored unchecked.
      get { return _hostFeed_C3Ad_Archive_DaysToKeep; }
      set { _hostFeed_C3Ad_Archive_DaysToKeep = value; }
    }
    #endregion

    #region WIC APL
    /// <summary>
    /// Wic Apl path/folder name.
    /// </summary>
    [Category(WIC_APL_HOST_FEED)]
    [DefaultValue(@"D:\CydeRex\Wic")]
    [DisplayName("Wic APL Input Path")]
    [HideFromNonSuperUser(true)]
    public string HostFeed_WicApl_Input_Path {
      // WIC APL files have their own input folder, separate from the GR host feed folders.
      get { return _hostFeed_WicApl_Input_Path; }
      set { _hostFeed_WicApl_Input_Path = value; }
    }

    /// <summary>
    /// WIC APL file Inbound Filespec.
    /// </summary>
    [Category(WIC_APL_HOST_FEED)]
    [DefaultValue(@"*.APL.*")]
    [DisplayName("Wic APL Inbound Filespec")]
    [HideFromNonSuperUser(true)]
    public string HostFeed_WicApl_Input_Filespec {
      // The pattern needs APL between two dots, so a name such as LIST.APL.01 fits and LIST.APL
      // does not.
      get { return _hostFeed_WicApl_Input_Filespec; }
      set { _hostFeed_WicApl_Input_Filespec = value; }
    }

    /// <summary>
    /// Number of days to save archived host feed files.
    /// </summary>
    [Category(WIC_APL_HOST_FEED)]
    [DefaultValue(90)]
    [DisplayName("Wic APL Archive Days To Keep")]
    [Description("Number of days to retain archive files before deleting")]
    [HideFromNonSuperUser(true)]
    public int HostFeed_WicApl_Archive_DaysToKeep {
      // Whole days, default 90; the value is stored unchecked.
      get { return _hostFeed_WicApl_Archive_DaysToKeep; }
      set { _hostFeed_WicApl_Archive_DaysToKeep = value; }
    }
    #endregion

    #region ScanBack Report
    /// <summary>
    /// No DefaultValue or PersistInDatabase attribute, and the field starts empty; per the
    /// description, a local folder or a UNC share path is accepted.
    /// </summary>
    [Category("Scanback Report")]
    [DisplayName("CSV Export Path")]
    [Description(@"The file path (Ex. D:\CydeRex\Temp) or network shrare (Ex. \\locahost\CSV_Share) to export the scanback detail to.")]
    public string Scanback_CSV_Export_Path {
      get { return _scanback_csv_export_path; }
      set { _scanback_csv_export_path = value; }
    }

    /// <summary>
    /// Free text with no DefaultValue attribute, starting empty.
    /// </summary>
    [Category("Scanback Report")]
    [DisplayName("Default Cost Adjustment Type")]
    [Description(@"The default Cost Adjustment Type used when generating Product Cost Adjustments for Scanbacks")]
    [UserAccessibleSetting()]
    public string Scanback_Default_CostAdjustment_Type {
      get { return _scanback_default_costadjustment_type; }
      set { _scanback_default_costadjustment_type = value; }
    }

    /// <summary>
    /// Per the description, -1 moves an imported range that starts on day 10 and ends on day 16 to
    /// day 9 through day 15, and +1 moves it to day 11 through day 17.
    /// </summary>
    [Category("Scanback Report")]
    [DefaultValue(0)]
    [DisplayName("Automatic Date Adjustment")]
    [Description(@"The number of days the start and end dates will be adjusted during import.  Ex. -1 the start and end dates will be moved back 1 day. 1 the start and end dates will be moved forward 1 day.")]
    [UserAccessibleSetting()]
    public int ScanBack_Automatic_Date_Adjustment {
      get { return _scanback_automatic_date_adjustment; }
      set { _scanback_automatic_date_adjustment = value; }
    }

    /// <summary>
    /// The four contact settings are separate free-text strings, each starting empty.
    /// </summary>
    [Category("Scanback Report")]
    [DisplayName("Contact Phone")]
    [UserAccessibleSetting()]
    public string Scanback_ContactInfo_Phone {
      get { return _scanback_ContactInfo_Phone; }
      set { _scanback_ContactInfo_Phone = value; }
    }

    /// <summary>
    /// Free text with no default declared, marked UserAccessibleSetting.
    /// </summary>
    [Category("Scanback Report")]
    [DisplayName("Store Name")]
    [UserAccessibleSetting()]
    public string Scanback_ContactInfo_StoreName {
      get { return _scanback_ContactInfo_StoreName; }
      set { _scanback_ContactInfo_StoreName = value; }
    }

    /// <summary>
    /// A single string; any line breaks are kept as typed.
    /// </summary>
    [Category("Scanback Report")]
    [DisplayName("Address")]
    [UserAccessibleSetting()]
    public string Scanback_ContactInfo_Address {
      get { return _scanback_ContactInfo_Address; }
      set { _scanback_ContactInfo_Address = value; }
    }

    /// <summary>
    /// Free text with no default declared, marked UserAccessibleSetting.
    /// </summary>
    [Category("Scanback Report")]
    [DisplayName("Contact")]
    [UserAccessibleSetting()]
    public string Scanback_ContactInfo_Contact {
      get { return _scanback_ContactInfo_Contact; }
      set { _scanback_ContactInfo_Contact = value; }
    }
    #endregion

    #region Stylus
    /// <summary>
    /// Folder and file name are stored separately, so the folder and the file name can be changed
    /// independently.
    /// </summary>
    [Category("Stylus")]
    [DefaultValue("")]
    [PersistInDatabase("stylus_export_folder")]
    public string StylusExportFolder {
      get { return _stylusExportFolder; }
      set { _stylusExportFolder = value; }
    }

    /// <summary>
    /// Starts empty, like the other Stylus settings.
    /// </summary>
    [Category("Stylus")]
    [DefaultValue("")]
    [PersistInDatabase("stylus_export_filename")]
    public string StylusExportFilename {
      get { return _stylusExportFilename; }
      set { _stylusExportFilename = value; }
    }

    [Category("Stylus")]
    [DefaultValue("")]
    [PersistInDatabase("stylus_export_program")]
    [Description("")]
    public string StylusExportProgram {
      // Program and arguments are kept as two separate strings, each starting empty.
      get { return _stylusExportProgram; }
      set { _stylusExportProgram = value; }
    }

    [Category("Stylus")]
    [DefaultValue("")]
    [PersistInDatabase("stylus_export_program_arguments")]
    [Description("")]
    public string StylusExportProgramArguments {
      // The arguments string is kept verbatim, with no parsing or quoting applied here.
      get { return _stylusExportProgramArguments; }
      set { _stylusExportProgramArguments = value; }
    }

    /// <summary>
    /// Default caption "Print with RTI", matching its field.
    /// </summary>
    [Category("Stylus")]
    [DefaultValue("Print with RTI")]
    public string PrintingMenuText {
      get { return _printingMenuText; }
      set { _printingMenuText = value; }
    }
    #endregion

    #region MEXR

    /// <summary>
    /// MEXR properties begin with a lowercase letter, matching their field names without the
    /// underscore.
    /// </summary>
    [Category("MEXR")]
    [DefaultValue("")]
    [DisplayName("MEXR Corp Number")]
    [Description("")]
    [PersistInDatabase("mexr_CorpNumber")]
    [HideFromNonSuperUser(true)]
    public string mexrCorpNumber {
      get { return _mexrCorpNumber; }
      set { _mexrCorpNumber = value; }
    }

    /// <summary>
    /// Per the description, the folder where extracted files are found and zipped for FTP.
    /// </summary>
    [Category("MEXR")]
    [DefaultValue("")]
    [DisplayName("Output File Path")]
    [Description("Directory where to find and zip extracted files for ftp.")]
    [PersistInDatabase("mexr_FilePath")]
    [HideFromNonSuperUser(true)]
    public string mexrFilePath {
      get { return _mexrFilePath; }
      set { _mexrFilePath = value; }
    }

    /// <summary>
    /// Per their descriptions, each of the four Allow flags covers one kind of extract in change
    /// mode; this one is cost.
    /// </summary>
    [Category("MEXR")]
    [DefaultValue(true)]
    [DisplayName("Allow MEXR Cost Extract")]
    [Description("Enable to extract MEXR cost data in change mode")]
    [PersistInDatabase("mexr_AllowCostExtract")]
    [HideFromNonSuperUser(true)]
    public bool mexrAllowCostExtract {
      get { return _mexrAllowCostExtract; }
      set { _mexrAllowCostExtract = value; }
    }

    /// <summary>
    /// Department extract flag, default true.
    /// </summary>
    [Category("MEXR")]
    [DefaultValue(true)]
    [DisplayName("Allow MEXR Dept Extract")]
    [Description("Enable to extract MEXR department data in change mode")]
    [PersistInDatabase("mexr_AllowDeptExtract")]
    [HideFromNonSuperUser(true)]
    public bool mexrAllowDeptExtract {
      get { return _mexrAllowDeptExtract; }
      set { _mexrAllowDeptExtract = value; }
    }

    /// <summary>
    /// Class extract flag, default true.
    /// </summary>
    [Category("MEXR")]
    [DefaultValue(true)]
    [DisplayName("Allow MEXR Class Extract")]
    [Description("Enable to extract MEXR category class data in change mode")]
    [PersistInDatabase("mexr_AllowClassExtract")]
    [HideFromNonSuperUser(true)]
    public bool mexrAllowClassExtract {
      get { return _mexrAllowClassExtract; }
      set { _mexrAllowClassExtract = value; }
    }

    /// <summary>
    /// Product extract flag, default true.
    /// </summary>
    [Category("MEXR")]
    [DefaultValue(true)]
    [DisplayName("Allow MEXR Product Extract")]
    [Description("Enable to extract MEXR product data in change mode")]
    [PersistInDatabase("mexr_AllowProductExtract")]
    [HideFromNonSuperUser(true)]
    public bool mexrAllowProductExtract {
      get { return _mexrAllowProductExtract; }
      set { _mexrAllowProductExtract = value; }
    }

    /// <summary>
    /// Host address to MEXR FTP site
    /// </summary>
    [Category("MEXR")]
    [DefaultValue("")]
    [DisplayName("MEXR FTP Host")]
    [Description("FTP site for sending MEXR data.")]
    [PersistInDatabase("mexr_ftp_host")]
    [HideFromNonSuperUser(true)]
    public string mexrFtpHost {
      // Starts empty, unlike RCP's host, so it has no usable host until it is set.
      get { return _mexrFtpHost; }
      set { _mexrFtpHost = value; }
    }

    /// <summary>
    /// Port to MEXR FTP site
    /// </summary>
    [Category("MEXR")]
    [DefaultValue(8021)]
    [DisplayName("MEXR FTP Port")]
    [PersistInDatabase("mexr_ftp_port")]
    [HideFromNonSuperUser(true)]
    public int mexrFtpPort {
      // Same 8021 default as RCP, but it is stored in its own field and under its own persistence
      // name.
      get { return _mexrFtpPort; }
      set { _mexrFtpPort = value; }
    }

    /// <summary>
    /// User name to MEXR FTP site
    /// </summary>
    [Category("MEXR")]
    [DefaultValue("")]
    [DisplayName("MEXR FTP User")]
    [PersistInDatabase("mexr_ftp_user")]
    [HideFromNonSuperUser(true)]
    public string mexrFtpUser {
      // Starts empty, with the default repeated in the attribute.
      get { return _mexrFtpUser; }
      set { _mexrFtpUser = value; }
    }

    /// <summary>
    /// Password to MEXR FTP site
    /// </summary>
    [Category("MEXR")]
    [DefaultValue("")]
    [DisplayName("MEXR FTP Password")]
    [PersistInDatabase("mexr_ftp_password")]
    [HideFromNonSuperUser(true)]
    public string mexrFtpPassword {
      // Starts empty, with the default repeated in the attribute.
      get { return _mexrFtpPassword; }
      set { _mexrFtpPassword = value; }
    }

    /// <summary>
    /// Folder on MEXR FTP site to send files
    /// </summary>
    [Category("MEXR")]
    [DefaultValue("")]
    [DisplayName("MEXR FTP Remote Path")]
    [PersistInDatabase("mexr_ftp_remote_path")]
    [HideFromNonSuperUser(true)]
    public string mexrFtpRemotePath {
      // Starts empty, with the default repeated in the attribute.
      get { return _mexrFtpRemotePath; }
      set { _mexrFtpRemotePath = value; }
    }

    #endregion

    #region OMS

    /// <summary>
    /// The default comes from OMS_HOST, so the attribute and the field must hold the same text.
    /// </summary>
    [Category("OMS")]
    [DefaultValue(OMS_HOST)]
    [DisplayName("Host")]
    [HideFromNonSuperUser(true)]
    public string OmsHost {
      get { return _omsHost; }
      set { _omsHost = value; }
    }

    /// <summary>
    /// The default comes from OMS_STATUS_PATH; the value is a path, kept apart from the host.
    /// </summary>
    [Category("OMS")]
    [DefaultValue(OMS_STATUS_PATH)]
    [DisplayName("Status Webservice")]
    [HideFromNonSuperUser(true)]
    public string OmsStatusPath {
      get { return _omsStatusPath; }
      set { _omsStatusPath = value; }
    }

    /// <summary>
    /// Submit path, kept separate from the host; the default comes from OMS_SUBMIT_PATH.
    /// </summary>
    [Category("OMS")]
    [DefaultValue(OMS_SUBMIT_PATH)]
    [DisplayName("Submit Order Webservice")]
    [HideFromNonSuperUser(true)]
    public string OmsSubmitPath {
      get { return _omsSubmitPath; }
      set { _omsSubmitPath = value; }
    }

    /// <summary>
    /// Backed by _orderSource, whose name lacks the oms prefix used by the other OMS fields.
    /// </summary>
    [Category("OMS")]
    [DefaultValue(OMS_ORDER_SOURCE)]
    [DisplayName("Order Source")]
    [HideFromNonSuperUser(true)]
    public string OmsOrderSource {
      get { return _orderSource; }
      set { _orderSource = value; }
    }

    [Category("OMS")]
    [DefaultValue(false)]
    [DisplayName("Debug Mode")]
    [HideFromNonSuperUser(true)]
    public bool OmsDebugMode {
      // A plain flag with its default false.
      get { return _omsDebugMode; }
      set { _omsDebugMode = value; }
    }
    #endregion
    #region Labor Reporting

    /// <summary>
    /// Schedule import path.
    /// </summary>
    [Category("Labor")]
    [DefaultValue(@"D:\CydeRex\Schedules")]
    [DisplayName("Schedule File Directory")]
    [Description("The file directory where Kronos exports clock schedules.")]
    [PersistInDatabase("labor_schedule_path")]
    public string LaborReporting_ScheduleFilePath {
      // Folder for schedule exports, persisted as labor_schedule_path.
      get { return _laborReporting_ScheduleFilePath; }
      set { _laborReporting_ScheduleFilePath = value; }
    }

    /// <summary>
    /// Schedule import format specification path.
    /// </summary>
    [Category("Labor")]
    [DefaultValue(@"C:\Program Files\CydeRex\FileSpecs\Kronos_Schedules-csv.json")]
    [DisplayName("Schedule Spec File")]
    [Description("The json format file for importing Kronos clock schedules.")]
    [PersistInDatabase("labor_schedule_fmt_path")]
    public string LaborReporting_ScheduleFmtFilePath {
      // Points to the json spec that describes the schedule CSV layout; changing this path changes
      // which spec is used.
      get { return _laborReporting_ScheduleFmtFilePath; }
      set { _laborReporting_ScheduleFmtFilePath = value; }
    }

    /// <summary>
    /// Punch file import path.
    /// </summary>
    [Category("Labor")]
    [DefaultValue(@"D:\CydeRex\Punches")]
    [DisplayName("Punch File Directory")]
    [Description("The file directory where Kronos exports clock punches.")]
    [PersistInDatabase("labor_punch_path")]
    public string LaborReporting_PunchFilePath {
      // Punch folder, separate from the schedule folder, persisted as labor_punch_path.
      get { return _laborReporting_PunchFilePath; }
      set { _laborReporting_PunchFilePath = value; }
    }

    /// <summary>
    /// Punch import format specification path.
    /// </summary>
    [Category("Labor")]
    [DefaultValue(@"C:\Program Files\CydeRex\FileSpecs\Kronos_Punches-csv.json")]
    [DisplayName("Punch Spec File")]
    [Description("The json format file for importing Kronos clock punches.")]
    [PersistInDatabase("labor_punch_fmt_path")]
    public string LaborReporting_PunchFmtFilePath {
      // Json spec path for the punch CSV layout, set independently of the schedule spec.
      get { return _laborReporting_PunchFmtFilePath; }
      set { _laborReporting_PunchFmtFilePath = value; }
    }
    #endregion
  }
}
