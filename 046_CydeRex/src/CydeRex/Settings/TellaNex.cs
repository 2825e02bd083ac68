/*
 * Holds one process-wide set of integration options as static fields, each exposed by a static
 * get/set property. The options cover FTP endpoints and credentials, inbound feed folders and
 * filespecs, archive retention, price batch defaults, scanback report details, export and OMS
 * web-service settings, and labor import locations. Component-model attributes give each property
 * a category, display name, help text and default for a property editor. Framework attributes add
 * visibility, user access and a database key. No property validates or transforms its value, so
 * whatever a caller or loader sets is what every later reader gets.
 */
using System;
using System.Text;
using System.ComponentModel;
using WELVANIX.Framework;
using EnterpriseDT.Net.Ftp;

namespace CydeRex.Settings {
   /// <summary>
   /// Runtime serialization covers instance state only, and every option here is static, so
   /// serializing a TellaNex instance carries none of these values. They exist once per application
   /// domain, however many instances are created. The TypeConverter attribute names this same
   /// class, and PropertySet passes a System scope and a Database storage type to the framework.
   /// </summary>
   [Serializable]
   [TypeConverter( typeof( TellaNex ) )]
   [DisplayName( "[Zaltevel Stores]" )]
   [PropertySet( PropertySetScope.System, PropertySetStorageType.Database )]
   public class TellaNex : ApplicationOptions {

      #region Variable Declarations

      /// <summary>
      /// Category names are constants because attribute arguments must be compile-time constants.
      /// Every property of one feed uses the same constant, so they group under one heading, and
      /// editing a string here moves all of those properties together.
      /// </summary>
      private const string GR_HOST_FEED = "Host Feed (GR)";
      private const string SWAT_SIL_HOST_FEED = "HOST FEED (SWAT SIL)";
      private const string C3_AD_HOST_FEED = "Host Feed (C3 Ad)";
      private const string WIC_APL_HOST_FEED = "HOST FEED (WIC APL)";

      // OMS defaults
      private const string OMS_HOST = "oms-a.example";
      /// <summary>
      /// These OMS constants are used only to initialize the OMS fields further down. Each OMS
      /// property's DefaultValueAttribute repeats the same literal instead of referring to the
      /// constant, so a change here must be copied there as well.
      /// </summary>
      private const string OMS_STATUS_PATH = "/lb.ping";
      private const string OMS_SUBMIT_PATH = "/JSON/SubmitOrder";
      private const string OMS_ORDER_SOURCE = "CydeRex";

      //RCP
      private static string _rcpFtpHost = "sipd.example";
      /// <summary>
      /// 8021 is not FTP's usual control port 21, so the RCP server must accept connections on 8021
      /// unless the setting is changed. The MEXR port starts at the same number. This field backs
      /// RcpFtpPort despite its different spelling.
      /// </summary>
      private static int _rtpFtpPort = 8021;
      private static string _rcpFtpUser = "ftpuser";
      private static string _rcpFtpPassword = "<rcp-ftp-password>";
      private static string _rcpFtpRemotePath = "ns/SpInbound/receive";
      /// <summary>
      /// BINARY sends bytes unchanged, which the ZIP files kept under RcpLocalPath need. ASCII mode
      /// may rewrite line endings and would alter an archive's bytes.
      /// </summary>
      private static FTPTransferType _rcpFtpTransferType = FTPTransferType.BINARY;
      /// <summary>
      /// In PASV mode the client opens the data connection to a port the server announces. This
      /// usually passes client-side firewalls and NAT, where active mode, with the server
      /// connecting back, often does not.
      /// </summary>
      private static FTPConnectMode _rcpFtpConnectMode = FTPConnectMode.PASV;
      private static string _rcpLocalPath = @"D:\CydeRex\PriceBatchRCP";
      //GR
      private static string _hostFeed_Input_Path = @"D:\CydeRex\HostProc";
      /// <summary>
      /// Cross reference archives arrive in their own folder, apart from the host feed input path
      /// above, and are picked out by the filespec on the next line.
      /// </summary>
      private static string _hostFeed_CrossReference_Input_Path = @"D:\CydeRex\ProdXref";
      /// <summary>
      /// The asterisk matches any run of characters, so with this value a file named
      /// rtxrefgr0412.zip qualifies while rtxrefply0412.zip does not.
      /// </summary>
      private static string _hostFeed_CrossReference_Input_Filespec = "rtxrefgr*.zip";
      /// <summary>
      /// The cross reference, C3 Ad and Wic APL retention counts all start at 90 days. Each is its
      /// own field, so each feed's retention can be changed alone.
      /// </summary>
      private static int _hostFeed_CrossReference_Archive_DaysToKeep = 90;
      /// <summary>
      /// Holds a comma separated list as a single string. Nothing in this class splits, trims or
      /// checks it, so spacing and order are exactly as entered.
      /// </summary>
      private static string _hostFeed_Wic_WicCvv_Shadow_Subdepartments = string.Empty;
      /// <summary>
      /// Both GR batch type ids start at 12, while the Swat/Sil/Lima FSPRICE type further down
      /// starts at 6. The GR and Swat values are separate fields and never affect each other.
      /// </summary>
      private static int _hostfeed_BatchType_FPrice = 12;
      private static int _hostfeed_BatchType_FSPrice = 12;
      /// <summary>
      /// The read-only, auto-release and store-ownership switches are the GR settings marked
      /// UserAccessibleSetting. The path, filespec, retention and shadow list settings are marked
      /// HideFromNonSuperUser instead.
      /// </summary>
      private static bool _hostfeed_ReadOnly_FSPrice_And_FPrice = false;
      private static bool _hostfeed_AutoReleaseFPrice = true;
      private static bool _hostfeed_AutoReleaseFSPrice = true;
      private static bool _hostfeed_StoreOwned = false;
      //Swat/Sil/Lima
      private static string _swatSupplierIdLima = "";
      private static string _swatLocalPath = @"D:\CydeRex\Swat";
      private static bool _swatFpriceAutoRelease = true;
      private static bool _swatFSpriceAutoRelease = true;
      private static string _swatFpriceBatchPrefix = "FPRICE";
      private static int _swatFpriceBatchType = 12;
      private static int _swatFSpriceBatchType = 6;
      /// <summary>
      /// Swat FTP has a host, user, password and path, but no port, transfer type or connect mode
      /// setting, unlike RCP and MEXR.
      /// </summary>
      private static string _swatFtpHost = "swat-ftp.example";
      private static string _swatFtpUser = "user";
      private static string _swatFtpPassword = "password";
      private static string _swatFtpPath = "/incoming";
      //C3 Ad
      private static string _hostFeed_C3Ad_Input_Path = @"D:\CydeRex\Scanback";
      private static string _hostFeed_C3Ad_Input_Filespec = "*.xml";
      private static int _hostFeed_C3Ad_Archive_DaysToKeep = 90;
      //Wic APL
      private static string _hostFeed_WicApl_Input_Path = @"D:\CydeRex\Wic";
      /// <summary>
      /// This pattern needs .APL. inside the file name. For example, STORE.APL.001 matches and
      /// STORE.TXT does not.
      /// </summary>
      private static string _hostFeed_WicApl_Input_Filespec = "*.APL.*";
      private static int _hostFeed_WicApl_Archive_DaysToKeep = 90;
      //Scanbacks
      private static string _scanback_csv_export_path = string.Empty;
      private static string _scanback_default_costadjustment_type = string.Empty;
      private static int _scanback_automatic_date_adjustment = 0;
      private static string _scanback_ContactInfo_Phone = string.Empty;
      private static string _scanback_ContactInfo_StoreName = string.Empty;
      private static string _scanback_ContactInfo_Address = string.Empty;
      private static string _scanback_ContactInfo_Contact = string.Empty;
      //Stylus
      private static string _stylusExportFolder = "";
      private static string _stylusExportFilename = "";
      private static string _stylusExportProgram = "";
      private static string _stylusExportProgramArguments = "";
      //MEXR
      private static string _mexrCorpNumber = string.Empty;
      private static string _mexrFilePath = string.Empty;
      private static bool _mexrAllowCostExtract = true;
      private static bool _mexrAllowDeptExtract = true;
      private static bool _mexrAllowClassExtract = true;
      private static bool _mexrAllowProductExtract = true;
      private static string _mexrFtpHost = string.Empty;
      private static int _mexrFtpPort = 8021;
      private static string _mexrFtpUser = string.Empty;
      private static string _mexrFtpPassword = string.Empty;
      private static string _mexrFtpRemotePath = string.Empty;
      // OMS connection defaults
      private static string _omsHost = OMS_HOST;
      private static string _omsStatusPath = OMS_STATUS_PATH;
      private static string _omsSubmitPath = OMS_SUBMIT_PATH;
      private static string _orderSource = OMS_ORDER_SOURCE;
      private static bool _omsDebugMode = false;
      //Labor Import
      private static string _laborReporting_ScheduleFilePath = "D:\\CydeRex\\Schedules";
      private static string _laborReporting_ScheduleFmtFilePath = @"C:\Program Files\CydeRex\FileSpecs\Kronos_Schedules-csv.json";
      private static string _laborReporting_PunchFilePath = @"D:\CydeRex\Punches";
      private static string _laborReporting_PunchFmtFilePath = @"C:\Program Files\CydeRex\FileSpecs\Kronos_Punches-csv.json";

      #endregion

      #region RCP

      /// <summary>
      /// Every RCP property pairs a DefaultValueAttribute with a database key and
      /// HideFromNonSuperUserAttribute. The getter and setter touch only the static field, so a new
      /// value reaches the next reader in the process with no reload step.
      /// </summary>
      [CategoryAttribute( "RCP" )]
      [DefaultValueAttribute( "sipd.example" )]
      [DisplayName( "FTP Host" )]
      [Description( "FTP site for sending warehouse pricing." )]
      [PersistInDatabaseAttribute( "rcp_ftp_host" )]
      [HideFromNonSuperUserAttribute( true )]
      public static string RcpFtpHost {
         get { return _rcpFtpHost; }
         set { _rcpFtpHost = value; }
      }

      /// <summary>
      /// RcpFtpPort reads and writes _rtpFtpPort, so a rename has to keep both names of the pair in
      /// step.
      /// </summary>
      [CategoryAttribute( "RCP" )]
      [DefaultValueAttribute( 8021 )]
      [DisplayNameAttribute( "FTP Port" )]
      [PersistInDatabaseAttribute( "rcp_ftp_port" )]
      [HideFromNonSuperUserAttribute( true )]
      public static int RcpFtpPort {
         get { return _rtpFtpPort; }
         set { _rtpFtpPort = value; }
      }
      
      [CategoryAttribute( "RCP" )]
      [DefaultValueAttribute( "ftpuser" )]
      [DisplayNameAttribute( "FTP User" )]
      [PersistInDatabaseAttribute( "rcp_ftp_user" )]
      [HideFromNonSuperUserAttribute( true )]
      public static string RcpFtpUser {
         get { return _rcpFtpUser; }
         set { _rcpFtpUser = value; }
      }
      
      [CategoryAttribute( "RCP" )]
      [DefaultValueAttribute("<rcp-ftp-password>")]
      [DisplayNameAttribute( "FTP Password" )]
      [PersistInDatabaseAttribute( "rcp_ftp_password" )]
      [HideFromNonSuperUserAttribute( true )]
      public static string RcpFtpPassword {
         get { return _rcpFtpPassword; }
         set { _rcpFtpPassword = value; }
      }

      [CategoryAttribute( "RCP" )]
      [DefaultValueAttribute( "ns/SpInbound/receive" )]
      [DisplayNameAttribute( "FTP Remote Path" )]
      [PersistInDatabaseAttribute( "rcp_ftp_remote_path" )]
      [HideFromNonSuperUserAttribute( true )]
      public static string RcpFtpRemotePath {
         get { return _rcpFtpRemotePath; }
         set { _rcpFtpRemotePath = value; }
      }

      /// <summary>
      /// The Description joins two sentences with \r\n, so a help pane shows the ASCII and binary
      /// explanations on separate lines.
      /// </summary>
      [CategoryAttribute( "RCP" )]
      [DefaultValueAttribute( FTPTransferType.BINARY )]
      [DisplayNameAttribute( "FTP Transfer Type" )]
      [Description( "Ascii mode transfers files as 'text'. Ex: .txt, .asp, .html, .php files, etc.\r\nBinary mode transfers files as raw data. Ex: .wav, .jpg, .gif, mp3 files, etc." )]
      [PersistInDatabaseAttribute( "rcp_ftp_transfer_type" )]
      [HideFromNonSuperUserAttribute( true )]
      public static FTPTransferType RcpFtpTransferType {
         get { return _rcpFtpTransferType; }
         set { _rcpFtpTransferType = value; }
      }

      /// <summary>
      /// The empty Description string leaves this property with no help text, unlike the transfer
      /// type above.
      /// </summary>
      [CategoryAttribute( "RCP" )]
      [DefaultValueAttribute( FTPConnectMode.PASV )]
      [DisplayNameAttribute( "FTP Connect Mode" )]
      [Description( "" )]
      [PersistInDatabaseAttribute( "rcp_ftp_connect_mode" )]
      [HideFromNonSuperUserAttribute( true )]
      public static FTPConnectMode RcpFtpConnectMode {
         get { return _rcpFtpConnectMode; }
         set { _rcpFtpConnectMode = value; }
      }

      /// <summary>
      /// Root only; a per-store subfolder sits beneath it. For example, store 17 with the starting
      /// value gives D:\CydeRex\PriceBatchRCP\17.
      /// </summary>
      [CategoryAttribute( "RCP" )]
      [DefaultValueAttribute( @"D:\CydeRex\PriceBatchRCP" )]
      [DisplayName( "Local Archive Path" )]
      [Description( "Local disk root location to retain a copy of RCP uploaded ZIP files with subdirectories per store. Ex: D:\\CydeRex\\PriceBatchRCP\\{StoreId}" )]
      [HideFromNonSuperUser( true )]
      public static string RcpLocalPath {
         get { return _rcpLocalPath; }
         set { _rcpLocalPath = value; }
      }

      #endregion

      #region Host Feed - Grand Rapids

      /// <summary>
      /// The GR input folder carries no PersistInDatabaseAttribute, unlike the shadow
      /// subdepartment, batch type and release settings in the same category.
      /// </summary>
      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( @"D:\CydeRex\HostProc" )]
      [DisplayName( "Input Path" )]
      [Description( "Path on the store server where new host feed files are transmitted" )]
      [HideFromNonSuperUser( true )]
      public static string HostFeed_Input_Path {
         get { return _hostFeed_Input_Path; }
         set { _hostFeed_Input_Path = value; }
      }

      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( @"D:\CydeRex\ProdXref" )]
      [DisplayName( "Cross Reference Input Path" )]
      [HideFromNonSuperUser( true )]
      public static string HostFeed_CrossReference_Input_Path {
         get { return _hostFeed_CrossReference_Input_Path; }
         set { _hostFeed_CrossReference_Input_Path = value; }
      }

      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( "rtxrefgr*.zip" )]
      [DisplayName( "Cross Reference Inbound Filespec" )]
      [Description( "For Grand Rapids: rtxrefgr*.zip\r\nFor Plymouth: rtxrefply*.zip" )]
      [HideFromNonSuperUser( true )]
      public static string HostFeed_CrossReference_Input_Filespec {
         get { return _hostFeed_CrossReference_Input_Filespec; }
         set { _hostFeed_CrossReference_Input_Filespec = value; }
      }

      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( 90 )]
      [DisplayName( "Cross Reference Archive Days To Keep" )]
      [Description( "Enter the number of days to retain archive files before deleting" )]
      [HideFromNonSuperUser( true )]
      public static int HostFeed_CrossReference_Archive_DaysToKeep {
         get { return _hostFeed_CrossReference_Archive_DaysToKeep; }
         set { _hostFeed_CrossReference_Archive_DaysToKeep = value; }
      }

      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( "" )]
      [DisplayName( "Wic -> WicCvv Shadow Subdpartments" )]
      [Description( "Enter a comma separated list of subdepartments for which WicCvv should be turned on whenever Wic is turned on." )]
      [PersistInDatabaseAttribute( "wic_wiccvv_shadow_subdepartments" )]
      [HideFromNonSuperUser( true )]
      public static string HostFeed_Wic_WicCvv_Shadow_Subdepartments {
         get { return _hostFeed_Wic_WicCvv_Shadow_Subdepartments; }
         set { _hostFeed_Wic_WicCvv_Shadow_Subdepartments = value; }
      }

      /// <summary>
      /// Neither batch type property carries HideFromNonSuperUser or UserAccessibleSetting, so they
      /// sit outside both of the groups those attributes mark.
      /// </summary>
      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( 12 )]
      [DisplayName( "FPRICE Batch Type" )]
      [Description( "Enter the default price batch type id for FPRICE batches." )]
      [PersistInDatabaseAttribute( "hostfeed_batchtype_fprice" )]
      public static int Hostfeed_BatchType_FPrice {
         get { return _hostfeed_BatchType_FPrice; }
         set { _hostfeed_BatchType_FPrice = value; }
      }

      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( 12 )]
      [DisplayName( "FSPrice Batch Type" )]
      [Description( "Enter the default price batch type id for FSPrice batches." )]
      [PersistInDatabaseAttribute( "hostfeed_batchtype_fsprice" )]
      public static int Hostfeed_BatchType_FSPrice {
         get { return _hostfeed_BatchType_FSPrice; }
         set { _hostfeed_BatchType_FSPrice = value; }
      }

      /// <summary>
      /// The single flag covers both batch kinds, so setting it true affects FSPrice and FPrice
      /// together. Its starting value of false leaves both editable, per the Description.
      /// </summary>
      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( false )]
      [DisplayName( "FSPrice and FPrice Batches Read-Only" )]
      [Description( "Default all FSPrice and FPrice batches to read-only status." )]
      [PersistInDatabaseAttribute( "hostfeed_fsprice_fprice_readonly" )]
      [UserAccessibleSetting]
      public static bool Hostfeed_ReadOnly_FSPrice_And_FPrice {
         get { return _hostfeed_ReadOnly_FSPrice_And_FPrice; }
         set { _hostfeed_ReadOnly_FSPrice_And_FPrice = value; }
      }

      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( true )]
      [DisplayName( "Auto-Release FPrice" )]
      [Description( "Always set FPrice batches to 'Released' when created." )]
      [PersistInDatabaseAttribute( "hostfeed_auto_release_fprice" )]
      [UserAccessibleSetting]
      public static bool Hostfeed_AutoRelease_FPrice {
         get { return _hostfeed_AutoReleaseFPrice; }
         set { _hostfeed_AutoReleaseFPrice = value; }
      }

      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( true )]
      [DisplayName( "Auto-Release FSPrice" )]
      [Description( "Always set FSPrice batches to 'Released' when created." )]
      [PersistInDatabaseAttribute( "hostfeed_auto_release_fsprice" )]
      [UserAccessibleSetting]
      public static bool Hostfeed_AutoRelease_FSPrice {
         get { return _hostfeed_AutoReleaseFSPrice; }
         set { _hostfeed_AutoReleaseFSPrice = value; }
      }

      /// <summary>
      /// Per the Description, the flag applies only to HOSTPROC on a Chain HQ system. On other
      /// systems its value is still stored and returned here.
      /// </summary>
      [CategoryAttribute( GR_HOST_FEED )]
      [DefaultValueAttribute( false )]
      [DisplayName( "Store Owns FPrice Batch" )]
      [Description( "Effective only for HOSTPROC running against a Chain HQ system.  If enabled, when HOSTPROC creates FPRICE batches, the batches are owned by the stores, not HQ" )]
      [PersistInDatabaseAttribute( "hostfeed_StoreOwned" )]
      [UserAccessibleSetting]
      public static bool Hostfeed_StoreOwned {
         get { return _hostfeed_StoreOwned; }
         set { _hostfeed_StoreOwned = value; }
      }

      #endregion

      #region Host Feed - Swat/Sil/Lima

      /// <summary>
      /// Swat/Sil/Lima properties carry no persistence or visibility attribute at all, only
      /// category, default and display name.
      /// </summary>
      [CategoryAttribute( SWAT_SIL_HOST_FEED )]
      [DefaultValueAttribute( "" )]
      [DisplayName( "Swat LoWhse Supplier Id" )]
      public static string SwatLoWhseSupplierId {
         get { return _swatSupplierIdLima; }
         set { _swatSupplierIdLima = value; }
      }


      [CategoryAttribute(SWAT_SIL_HOST_FEED)]
      [DefaultValueAttribute(@"D:\CydeRex\Swat")]
      [DisplayName("Local Path")]
      public static string SwatLocalPath {
         get { return _swatLocalPath; }
         set { _swatLocalPath = value; }
      }

      [CategoryAttribute( SWAT_SIL_HOST_FEED )]
      [DefaultValueAttribute( true )]
      [DisplayName( "FPRICE Auto-Release" )]
      public static bool SwatFpriceAutoRelease {
         get { return _swatFpriceAutoRelease; }
         set { _swatFpriceAutoRelease = value; }
      }

      [CategoryAttribute( SWAT_SIL_HOST_FEED )]
      [DefaultValueAttribute( true )]
      [DisplayName( "FSPRICE Auto-Release" )]
      public static bool SwatFSpriceAutoRelease {
         get { return _swatFSpriceAutoRelease; }
         set { _swatFSpriceAutoRelease = value; }
      }

      /// <summary>
      /// The prefix is a plain string with no length or character check. The starting value and the
      /// default attribute both read FPRICE and must stay equal.
      /// </summary>
      [CategoryAttribute( SWAT_SIL_HOST_FEED )]
      [DefaultValueAttribute( "FPRICE" )]
      [DisplayName( "FPRICE Batch Prefix" )]
      public static string SwatFpriceBatchPrefix {
         get { return _swatFpriceBatchPrefix; }
         set { _swatFpriceBatchPrefix = value; }
      }

      [CategoryAttribute( SWAT_SIL_HOST_FEED )]
      [DefaultValueAttribute( 12 )]
      [DisplayName( "FPRICE Batch Type" )]
      public static int SwatFpriceBatchType {
         get { return _swatFpriceBatchType; }
         set { _swatFpriceBatchType = value; }
      }

      [CategoryAttribute( SWAT_SIL_HOST_FEED )]
      [DefaultValueAttribute( 6 )]
      [DisplayName( "FSPRICE Batch Type" )]
      public static int SwatFSpriceBatchType {
         get { return _swatFSpriceBatchType; }
         set { _swatFSpriceBatchType = value; }
      }

      /// <summary>
      /// The Swat host, user, password and path each start with a literal value, unlike the MEXR
      /// FTP settings, which start empty.
      /// </summary>
      [CategoryAttribute( SWAT_SIL_HOST_FEED )]
      [DefaultValueAttribute( "swat-ftp.example" )]
      [DisplayName( "SWAT FTP Host" )]
      public static string SwatFtpHost {
         get { return _swatFtpHost; }
         set { _swatFtpHost = value; }
      }

      [CategoryAttribute( SWAT_SIL_HOST_FEED )]
      [DefaultValueAttribute( "user" )]
      [DisplayName( "SWAT FTP User" )]
      public static string SwatFtpUser {
         get { return _swatFtpUser; }
         set { _swatFtpUser = value; }
      }

      [CategoryAttribute( SWAT_SIL_HOST_FEED )]
      [DefaultValueAttribute( "password" )]
      [DisplayName( "SWAT FTP Password" )]
      public static string SwatFtpPassword {
         get { return _swatFtpPassword; }
         set { _swatFtpPassword = value; }
      }

      [CategoryAttribute( SWAT_SIL_HOST_FEED )]
      [DefaultValueAttribute( "/incoming" )]
      [DisplayName( "SWAT FTP Path" )]
      public static string SwatFtpPath {
         get { return _swatFtpPath; }
         set { _swatFtpPath = value; }
      }


      #endregion

      #region Host Feed - C3 Ad

      /// <summary>
      /// C3 Ad, Wic APL and the GR cross reference feed each pair an input path, an inbound
      /// filespec and a days-to-keep count under their own category.
      /// </summary>
      [CategoryAttribute( C3_AD_HOST_FEED )]
      [DefaultValueAttribute( @"D:\CydeRex\Scanback" )]
      [DisplayName( "C3 Ad File Input Path" )]
      [Description( "" )]
      [HideFromNonSuperUser( true )]
      public static string HostFeed_C3Ad_Input_Path {
         get { return _hostFeed_C3Ad_Input_Path; }
         set { _hostFeed_C3Ad_Input_Path = value; }
      }

      [CategoryAttribute( C3_AD_HOST_FEED )]
      [DefaultValueAttribute( "*.xml" )]
      [DisplayName( "C3 Ad File Inbound Filespec" )]
      [Description( "C3 ad file inbound format." )]
      [HideFromNonSuperUser( true )]
      public static string HostFeed_C3Ad_Input_Filespec {
         get { return _hostFeed_C3Ad_Input_Filespec; }
         set { _hostFeed_C3Ad_Input_Filespec = value; }
      }

      [CategoryAttribute( C3_AD_HOST_FEED )]
      [DefaultValueAttribute( 90 )]
      [DisplayName( "C3 Ad File Archive Days To Keep" )]
      [Description( "Enter the number of days to retain archive files before deleting" )]
      [HideFromNonSuperUser( true )]
      public static int HostFeed_C3Ad_Archive_DaysToKeep {
         get { return _hostFeed_C3Ad_Archive_DaysToKeep; }
         set { _hostFeed_C3Ad_Archive_DaysToKeep = value; }
      }

      #endregion

      #region Host Feed - Wic APL

      /// <summary>
      /// The Wic APL input path has no database key and is hidden from non-super users, like the
      /// other feed paths.
      /// </summary>
      [CategoryAttribute( WIC_APL_HOST_FEED )]
      [DefaultValueAttribute( @"D:\CydeRex\Wic" )]
      [DisplayName( "Wic APL Input Path" )]
      [HideFromNonSuperUser( true )]
      public static string HostFeed_WicApl_Input_Path {
         get { return _hostFeed_WicApl_Input_Path; }
         set { _hostFeed_WicApl_Input_Path = value; }
      }

      [CategoryAttribute( WIC_APL_HOST_FEED )]
      [DefaultValueAttribute( "*.APL.*" )]
      [DisplayName( "Wic APL Inbound Filespec" )]
      [HideFromNonSuperUser( true )]
      public static string HostFeed_WicApl_Input_Filespec {
         get { return _hostFeed_WicApl_Input_Filespec; }
         set { _hostFeed_WicApl_Input_Filespec = value; }
      }

      [CategoryAttribute( WIC_APL_HOST_FEED )]
      [DefaultValueAttribute( 90 )]
      [DisplayName( "Wic APL Archive Days To Keep" )]
      [Description( "Number of days to retain archive files before deleting" )]
      [HideFromNonSuperUser( true )]
      public static int HostFeed_WicApl_Archive_DaysToKeep {
         get { return _hostFeed_WicApl_Archive_DaysToKeep; }
         set { _hostFeed_WicApl_Archive_DaysToKeep = value; }
      }

      #endregion

      #region Scanback Report
      /// <summary>
      /// Without a DefaultValueAttribute, a property editor has no default to compare this value
      /// against and none to reset it to.
      /// </summary>
      [CategoryAttribute( "Scanback Report" )]
      [DisplayName( "CSV Export Path" )]
      [Description( "The file path (Ex. D:\\CydeRex\\Temp) or network shrare (Ex. \\\\locahost\\CSV_Share) to export the scanback detail to." )]
      public static string Scanback_CSV_Export_Path {
         get { return _scanback_csv_export_path; }
         set { _scanback_csv_export_path = value; }
      }

      [CategoryAttribute( "Scanback Report" )]
      [DisplayName( "Default Cost Adjustment Type" )]
      [Description( "The default Cost Adjustment Type used when generating Product Cost Adjustments for Scanbacks" )]
      [UserAccessibleSetting]
      public static string Scanback_Default_CostAdjustment_Type {
         get { return _scanback_default_costadjustment_type; }
         set { _scanback_default_costadjustment_type = value; }
      }

      /// <summary>
      /// Per the Description, the same offset moves both ends of a range. With -1, a 10th-to-16th
      /// range becomes 9th to 15th, and with 0 it is left unchanged. The span keeps its length
      /// because both ends shift by the same count.
      /// </summary>
      [CategoryAttribute( "Scanback Report" )]
      [DefaultValueAttribute( 0 )]
      [DisplayName( "Automatic Date Adjustment" )]
      [Description( "The number of days the start and end dates will be adjusted during import.  Ex. -1 the start and end dates will be moved back 1 day. 1 the start and end dates will be moved forward 1 day." )]
      [UserAccessibleSetting]
      public static int ScanBack_Automatic_Date_Adjustment {
         get { return _scanback_automatic_date_adjustment; }
         set { _scanback_automatic_date_adjustment = value; }
      }

      /// <summary>
      /// The four contact fields are free text marked UserAccessibleSetting. Nothing here formats
      /// or checks the phone or address.
      /// </summary>
      [CategoryAttribute( "Scanback Report" )]
      [DisplayName( "Contact Phone" )]
      [UserAccessibleSetting]
      public static string Scanback_ContactInfo_Phone {
         get { return _scanback_ContactInfo_Phone; }
         set { _scanback_ContactInfo_Phone = value; }
      }

      [CategoryAttribute( "Scanback Report" )]
      [DisplayName( "Store Name" )]
      [UserAccessibleSetting]
      public static string Scanback_ContactInfo_StoreName {
         get { return _scanback_ContactInfo_StoreName; }
         set { _scanback_ContactInfo_StoreName = value; }
      }

      [CategoryAttribute( "Scanback Report" )]
      [DisplayName( "Address" )]
      [UserAccessibleSetting]
      public static string Scanback_ContactInfo_Address {
         get { return _scanback_ContactInfo_Address; }
         set { _scanback_ContactInfo_Address = value; }
      }

      [CategoryAttribute( "Scanback Report" )]
      [DisplayName( "Contact" )]
      [UserAccessibleSetting]
      public static string Scanback_ContactInfo_Contact {
         get { return _scanback_ContactInfo_Contact; }
         set { _scanback_ContactInfo_Contact = value; }
      }
      #endregion

      #region Stylus settings

      /// <summary>
      /// Stylus properties have no DisplayName, so a property editor falls back to the property
      /// name itself, such as StylusExportFolder.
      /// </summary>
      [CategoryAttribute( "Stylus" )]
      [DefaultValueAttribute( "" )]
      [PersistInDatabaseAttribute( "stylus_export_folder" )]
      public static string StylusExportFolder {
         get { return _stylusExportFolder; }
         set { _stylusExportFolder = value; }
      }

      [CategoryAttribute( "Stylus" )]
      [DefaultValueAttribute( "" )]
      [PersistInDatabaseAttribute( "stylus_export_filename" )]
      public static string StylusExportFilename {
         get { return _stylusExportFilename; }
         set { _stylusExportFilename = value; }
      }

      /// <summary>
      /// The program path and its arguments are stored as two separate strings. Nothing in this
      /// class quotes, splits or joins them.
      /// </summary>
      [CategoryAttribute( "Stylus" )]
      [DefaultValueAttribute( "" )]
      [PersistInDatabaseAttribute( "stylus_export_program" )]
      [Description( "" )]
      public static string StylusExportProgram {
         get { return _stylusExportProgram; }
         set { _stylusExportProgram = value; }
      }

      [CategoryAttribute( "Stylus" )]
      [DefaultValueAttribute( "" )]
      [PersistInDatabaseAttribute( "stylus_export_program_arguments" )]
      [Description( "" )]
      public static string StylusExportProgramArguments {
         get { return _stylusExportProgramArguments; }
         set { _stylusExportProgramArguments = value; }
      }

      #endregion

      #region MEXR

      /// <summary>
      /// MEXR properties use lower camel case names such as mexrCorpNumber, and code that refers to
      /// them must use those exact names.
      /// </summary>
      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( "" )]
      [DisplayName( "MEXR Corp Number" )]
      [Description( "" )]
      [PersistInDatabaseAttribute( "mexr_CorpNumber" )]
      [HideFromNonSuperUser( true )]
      public static string mexrCorpNumber {
         get { return _mexrCorpNumber; }
         set { _mexrCorpNumber = value; }
      }

      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( "" )]
      [DisplayName( "Output File Path" )]
      [Description( "Directory where to find and zip extracted files for ftp." )]
      [PersistInDatabaseAttribute( "mexr_FilePath" )]
      [HideFromNonSuperUser( true )]
      public static string mexrFilePath {
         get { return _mexrFilePath; }
         set { _mexrFilePath = value; }
      }

      /// <summary>
      /// Per the Descriptions, the four extract switches govern change mode extracts. Each starts
      /// true and stays enabled until set false.
      /// </summary>
      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( true )]
      [DisplayName( "Allow MEXR Cost Extract" )]
      [Description( "Enable to extract MEXR cost data in change mode" )]
      [PersistInDatabaseAttribute( "mexr_AllowCostExtract" )]
      [HideFromNonSuperUser( true )]
      public static bool mexrAllowCostExtract {
         get { return _mexrAllowCostExtract; }
         set { _mexrAllowCostExtract = value; }
      }

      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( true )]
      [DisplayName( "Allow MEXR Dept Extract" )]
      [Description( "Enable to extract MEXR department data in change mode" )]
      [PersistInDatabaseAttribute( "mexr_AllowDeptExtract" )]
      [HideFromNonSuperUser( true )]
      public static bool mexrAllowDeptExtract {
         get { return _mexrAllowDeptExtract; }
         set { _mexrAllowDeptExtract = value; }
      }

      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( true )]
      [DisplayName( "Allow MEXR Class Extract" )]
      [Description( "Enable to extract MEXR category class data in change mode" )]
      [PersistInDatabaseAttribute( "mexr_AllowClassExtract" )]
      [HideFromNonSuperUser( true )]
      public static bool mexrAllowClassExtract {
         get { return _mexrAllowClassExtract; }
         set { _mexrAllowClassExtract = value; }
      }

      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( true )]
      [DisplayName( "Allow MEXR Product Extract" )]
      [Description( "Enable to extract MEXR product data in change mode" )]
      [PersistInDatabaseAttribute( "mexr_AllowProductExtract" )]
      [HideFromNonSuperUser( true )]
      public static bool mexrAllowProductExtract {
         get { return _mexrAllowProductExtract; }
         set { _mexrAllowProductExtract = value; }
      }

      /// <summary>
      /// The MEXR host, user, password and remote path start empty, so these values have to be
      /// supplied before an FTP session has a target.
      /// </summary>
      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( "" )]
      [DisplayName( "MEXR FTP Host" )]
      [Description( "FTP site for sending MEXR data." )]
      [PersistInDatabaseAttribute( "mexr_ftp_host" )]
      [HideFromNonSuperUser( true )]
      public static string mexrFtpHost {
         get { return _mexrFtpHost; }
         set { _mexrFtpHost = value; }
      }

      /// <summary>
      /// The MEXR port starts at 8021 like the RCP port, but the two are separate fields and change
      /// independently.
      /// </summary>
      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( 8021 )]
      [DisplayName( "MEXR FTP Port" )]
      [PersistInDatabaseAttribute( "mexr_ftp_port" )]
      [HideFromNonSuperUser( true )]
      public static int mexrFtpPort {
         get { return _mexrFtpPort; }
         set { _mexrFtpPort = value; }
      }

      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( "" )]
      [DisplayName( "MEXR FTP User" )]
      [PersistInDatabaseAttribute( "mexr_ftp_user" )]
      [HideFromNonSuperUser( true )]
      public static string mexrFtpUser {
         get { return _mexrFtpUser; }
         set { _mexrFtpUser = value; }
      }

      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( "" )]
      [DisplayName( "MEXR FTP Password" )]
      [PersistInDatabaseAttribute( "mexr_ftp_password" )]
      [HideFromNonSuperUser( true )]
      public static string mexrFtpPassword {
         get { return _mexrFtpPassword; }
         set { _mexrFtpPassword = value; }
      }

      [CategoryAttribute( "MEXR" )]
      [DefaultValueAttribute( "" )]
      [DisplayName( "MEXR FTP Remote Path" )]
      [PersistInDatabaseAttribute( "mexr_ftp_remote_path" )]
      [HideFromNonSuperUser( true )]
      public static string mexrFtpRemotePath {
         get { return _mexrFtpRemotePath; }
         set { _mexrFtpRemotePath = value; }
      }
      #endregion

      #region OMS

      /// <summary>
      /// OMS properties carry no PersistInDatabaseAttribute. Their starting values reach them
      /// through the fields, which are initialized from the constants at the top.
      /// </summary>
      [CategoryAttribute("OMS")]
      [DefaultValueAttribute("oms-a.example")]
      [DisplayName("Host")]
      [HideFromNonSuperUser(true)]
      public static string OmsHost
      {
         get { return _omsHost; }
         set { _omsHost = value; }
      }

      /// <summary>
      /// The status and submit settings are paths with a leading slash, kept separate from the
      /// host, so the host can change without touching them.
      /// </summary>
      [CategoryAttribute("OMS")]
      [DefaultValueAttribute("/lb.ping")]
      [DisplayName("Status Webservice")]
      [HideFromNonSuperUser(true)]
      public static string OmsStatusPath
      {
         get { return _omsStatusPath; }
         set { _omsStatusPath = value; }
      }

      [CategoryAttribute("OMS")]
      [DefaultValueAttribute("/JSON/SubmitOrder")]
      [DisplayName("Submit Order Webservice")]
      [HideFromNonSuperUser(true)]
      public static string OmsSubmitPath
      {
         get { return _omsSubmitPath; }
         set { _omsSubmitPath = value; }
      }

      /// <summary>
      /// OmsOrderSource reads and writes _orderSource, the one OMS field without the oms prefix.
      /// </summary>
      [CategoryAttribute("OMS")]
      [DefaultValueAttribute("CydeRex")]
      [DisplayName("Order Source")]
      [HideFromNonSuperUser(true)]
      public static string OmsOrderSource
      {
         get { return _orderSource; }
         set { _orderSource = value; }
      }

      /// <summary>
      /// Debug mode starts false, and the setter stores whatever boolean it receives without side
      /// effects.
      /// </summary>
      [CategoryAttribute("OMS")]
      [DefaultValueAttribute(false)]
      [DisplayName("Debug Mode")]
      [HideFromNonSuperUser(true)]
      public static bool OmsDebugMode
      {
         get { return _omsDebugMode; }
         set { _omsDebugMode = value; }
      }
      #endregion

      #region Labor Reporting

      /// <summary>
      /// Each Labor property has a database key but no visibility attribute. The folder settings
      /// are directories, while the spec settings are full paths to json files.
      /// </summary>
      [CategoryAttribute( "Labor" )]
      [DefaultValueAttribute( "D:\\CydeRex\\Schedules" )]
      [DisplayName( "Schedule File Directory" )]
      [Description( "The file directory where Kronos exports clock schedules." )]
      [PersistInDatabaseAttribute( "labor_schedule_path" )]
      public static string LaborReporting_ScheduleFilePath {
         get { return _laborReporting_ScheduleFilePath; }
         set { _laborReporting_ScheduleFilePath = value; }
      }

      /// <summary>
      /// The schedule spec is a separate setting from the schedule folder, so pointing to a
      /// different spec needs no change to where files are read from.
      /// </summary>
      [CategoryAttribute( "Labor" )]
      [DefaultValueAttribute( @"C:\Program Files\CydeRex\FileSpecs\Kronos_Schedules-csv.json" )]
      [DisplayName( "Schedule Spec File" )]
      [Description( "The json format file for importing Kronos clock schedules." )]
      [PersistInDatabaseAttribute( "labor_schedule_fmt_path" )]
      public static string LaborReporting_ScheduleFmtFilePath {
         get { return _laborReporting_ScheduleFmtFilePath; }
         set { _laborReporting_ScheduleFmtFilePath = value; }
      }

      [CategoryAttribute( "Labor" )]
      [DefaultValueAttribute( "D:\\CydeRex\\Punches" )]
      [DisplayName( "Punch File Directory" )]
      [Description( "The file directory where Kronos exports clock punches." )]
      [PersistInDatabaseAttribute( "labor_punch_path" )]
      public static string LaborReporting_PunchFilePath {
         get { return _laborReporting_PunchFilePath; }
         set { _laborReporting_PunchFilePath = value; }
      }

      /// <summary>
      /// The punch spec mirrors the schedule pair above: a folder for the exported files and a json
      /// spec path, each stored under its own key.
      /// </summary>
      [CategoryAttribute( "Labor" )]
      [DefaultValueAttribute( @"C:\Program Files\CydeRex\FileSpecs\Kronos_Punches-csv.json" )]
      [DisplayName( "Punch Spec File" )]
      [Description( "The json format file for importing Kronos clock punches." )]
      [PersistInDatabaseAttribute( "labor_punch_fmt_path" )]
      public static string LaborReporting_PunchFmtFilePath {
         get { return _laborReporting_PunchFmtFilePath; }
         set { _laborReporting_PunchFmtFilePath = value; }
      }

      #endregion

   }
}
