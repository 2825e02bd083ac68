/*
 * Holds process-wide settings for chain HQ, chain store, health-check thresholds and licensing as
 * static properties over static fields. Each class derives from ApplicationOptions and is marked
 * for system-scope database storage. Every getter and setter passes the value straight through, so
 * the field initializers are the live defaults and every reader sees the last value set anywhere
 * in the process. Licensing.StoreType ties the classes together: ChainHq and ChainStore report
 * themselves valid for the configuration only when it equals their own store type.
 * HealthCheckOptions gathers warn and critical limits, mostly in pairs, for file queues, warehouse
 * loads and disk space.
 */
using System;
using System.ComponentModel;
using WELVANIX.Framework;
namespace CydeRex.Settings
{
	#region HQ

	/// <summary>
	/// These settings apply only when the licensed store type is ChainHq; both paths are static, so
	/// every instance reads and writes the same two strings.
	/// </summary>
	[System.Serializable]
	[TypeConverter(typeof(ChainHq))]
	[DisplayName("ChainHq")]
	[PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
	public class ChainHq : WELVANIX.Framework.ApplicationOptions
	{
		/// <summary>
		/// An empty default means no export directory is set until one is configured. The
		/// description suggests D:\CydeRex\HqExport.
		/// </summary>
		private static string _hqExport_Path = "";



		/// <summary>
		/// Returns true only when Licensing.StoreType equals StoreType.ChainHq. Because the
		/// StoreType setter ignores None, the result stays the same until another non-None type is
		/// assigned.
		/// </summary>
		public override bool IsValidForCurrentConfiguration()
		{
			return Licensing.StoreType == StoreType.ChainHq;
		}

		/// <summary>
		/// DefaultValue only tells designers and serializers which value counts as the default; it
		/// does not assign it. The empty-string initializer on _hqExport_Path is what actually
		/// applies, so the two must be kept equal.
		/// </summary>
		[Category("HqExport")]
		[DisplayName("HqExport Path")]
		[DefaultValue("")]
		[Description("Path to use for HqExport temporary files.  Typically D:\\CydeRex\\HqExport")]
		public static string HqExport_Path
		{
			get
			{
				return _hqExport_Path;
			}
			// Stores any value unchecked, including null or a directory that does not exist.
			set
			{
				_hqExport_Path = value;
			}
		}

		/// <summary>
		/// Same empty default as the export path, since String.Empty and "" are the same value.
		/// </summary>
		private static string _hqImport_Path = String.Empty;
		[Category("HqImport")]
		[DisplayName("HqImport Path")]
		[DefaultValue("")]
		[Description("Path to use for HqImport files.  Typically D:\\CydeRex\\HqImport")]
		public static string HqImport_Path
		{
			get
			{
				return _hqImport_Path;
			}
			set
			{
				_hqImport_Path = value;
			}
		}
	}
	#endregion


	#region HealthCheck

	/// <summary>
	/// These are alert thresholds. Unlike ChainHq and ChainStore, this class does not override
	/// IsValidForCurrentConfiguration, so it adds no store-type condition of its own.
	/// </summary>
	[System.Serializable]
	[TypeConverter(typeof(HealthCheckOptions))]
	[DisplayName("{HealthCheck}")]
	[PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
	public class HealthCheckOptions : WELVANIX.Framework.ApplicationOptions
	{

		////////////////////////////////////////////////////
		// CS_StoreExport


		private static int _csStoreExportUnsentWarnMinutes = 30;
		/// <summary>
		/// Age limits come in warn/critical pairs where critical is the larger number; with the
		/// defaults, unsent StoreExport files count as a warning after 30 minutes and as critical
		/// after 120.
		/// </summary>
		[Category("Chain Store")]
		[DisplayName("StoreExport Unsent Files - Warn Minutes")]
		[DefaultValue(30)]
		public static int CS_StoreExport_Unsent_Warn_Minutes
		{
			get
			{
				return _csStoreExportUnsentWarnMinutes;
			}
			// Setters accept any int, so zero, negative values or a warn limit above its critical
			// partner are stored as given.
			set
			{
				_csStoreExportUnsentWarnMinutes = value;
			}
		}


		private static int _csStoreExportUnsentCriticalMinutes = 120;
		[Category("Chain Store")]
		[DisplayName("StoreExport Unsent Files  - Critical Minutes")]
		[DefaultValue(120)]
		public static int CS_StoreExport_Unsent_Critical_Minutes
		{
			get
			{
				return _csStoreExportUnsentCriticalMinutes;
			}
			set
			{
				_csStoreExportUnsentCriticalMinutes = value;
			}
		}


		////////////////////////////////////////////////////
		// CS_StoreImport

		private static int _csStoreImportWarnMinutes = 60;
		[Category("Chain Store")]
		[DisplayName("StoreImport Unprocessed Files - Warn Minutes")]
		[DefaultValue(60)]
		public static int CS_StoreImport_Warn_Minutes
		{
			get
			{
				return _csStoreImportWarnMinutes;
			}
			set
			{
				_csStoreImportWarnMinutes = value;
			}
		}

		private static int _csStoreImportCriticalMinutes = 240;
		[Category("Chain Store")]
		[DisplayName("StoreImport Unprocessed Files - Critical Minutes")]
		[DefaultValue(240)]
		public static int CS_StoreImport_Critical_Minutes
		{
			get
			{
				return _csStoreImportCriticalMinutes;
			}
			set
			{
				_csStoreImportCriticalMinutes = value;
			}
		}


		////////////////////////////////////////////////////
		// Dw_DwLoad

		private static int _dw_DwLoad_LastSuccess = 26;
		/// <summary>
		/// This limit is measured in hours, not minutes like the other age limits; the default of
		/// 26 hours is a little over one day.
		/// </summary>
		[Category("Data Warehouse")]
		[DisplayName("DwLoad Last Successful Run (Hours)")]
		[DefaultValue(26)]
		[Description("Alert if DwLoad has not run successfully in this many hours")]
		public static int Dw_DwLoad_LastSuccess_Hours
		{
			get
			{
				return _dw_DwLoad_LastSuccess;
			}
			set
			{
				_dw_DwLoad_LastSuccess = value;
			}
		}

		////////////////////////////////////////////////////
		// Hq_HqExport

		private static int _hqHqExportUnsentCriticalMinutes = 240;
		/// <summary>
		/// Declared before its warn partner, unlike the other pairs; the defaults are 240 minutes
		/// for critical and 60 minutes for warn.
		/// </summary>
		[Category("Chain HQ")]
		[DisplayName("HqExport Unsent Files - Critical Minutes")]
		[DefaultValue(240)]
		public static int HQ_HqExport_Unsent_Critical_Minutes
		{
			get
			{
				return _hqHqExportUnsentCriticalMinutes;
			}
			set
			{
				_hqHqExportUnsentCriticalMinutes = value;
			}
		}

		private static int _hqHqExportWarnMinutes = 60;
		[Category("Chain HQ")]
		[DisplayName("HqExport Unsent Files - Warn Minutes")]
		[DefaultValue(60)]
		public static int HQ_HqExport_Warn_Minutes
		{
			get
			{
				return _hqHqExportWarnMinutes;
			}
			set
			{
				_hqHqExportWarnMinutes = value;
			}
		}

		////////////////////////////////////////////////////
		// Hq_HqImport

		private static int _hqHqImportWarnMinutes = 60;
		[Category("Chain HQ")]
		[DisplayName("HqImport Unprocessed  Files - Warn Minutes")]
		[DefaultValue(60)]
		public static int HQ_HqImport_Warn_Minutes
		{
			get
			{
				return _hqHqImportWarnMinutes;
			}
			set
			{
				_hqHqImportWarnMinutes = value;
			}
		}

		private static int _hqHqImportCriticalMinutes = 240;
		[Category("Chain HQ")]
		[DisplayName("HqImport Unprocessed Files - Critical Minutes")]
		[DefaultValue(240)]
		public static int Hq_HqImport_Critical_Minutes
		{
			get
			{
				return _hqHqImportCriticalMinutes;
			}
			set
			{
				_hqHqImportCriticalMinutes = value;
			}
		}

		////////////////////////////////////////////////////
		// DiskFreeSpace

		private static int _diskFreeWarnMB = 1024;
		/// <summary>
		/// Disk limits run the other way from the age limits: less free space is worse, so the
		/// critical value is the lower one. With the defaults, 800 MB free falls under 1024 (warn)
		/// but not under 512 (critical).
		/// </summary>
		[Category("Free Disk Space")]
		[DisplayName("Warn If Less Than (MB)")]
		[DefaultValue(1024)]
		[Description("Warn if free disk space is less than this")]
		public static int FreeDiskSpace_WarnMB
		{
			get
			{
				return _diskFreeWarnMB;
			}
			set
			{
				_diskFreeWarnMB = value;
			}
		}

		
		private static int _diskFreeCriticalMB = 512;
		[Category("Free Disk Space")]
		[DisplayName("Critical If Less Than (MB)")]
		[DefaultValue(512)]
		[Description("Critical if free disk space is less than this")]
		public static int FreeDiskSpace_CriticalMB
		{
			get
			{
				return _diskFreeCriticalMB;
			}
			set
			{
				_diskFreeCriticalMB = value;
			}
		}

	}
	#endregion


	#region Store

	/// <summary>
	/// These settings apply only when the licensed store type is ChainStore. The field initializers
	/// below hold the effective defaults and are shared process-wide.
	/// </summary>
	[System.Serializable]
	[TypeConverter(typeof(ChainStore))]
	[DisplayName("ChainStore")]
	[PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
	public class ChainStore : WELVANIX.Framework.ApplicationOptions
	{
		private static string _storeImport_Path = String.Empty;
		private static bool _storeImport_ForceCouponsToPOS = false;
		private static bool _storeImport_ForceItemsToPOS = false;

		private static string _store_StoreExport_Path = String.Empty;
		private static bool _store_StoreExport_HqOffline = false;
		private static string _store_StoreExport_Hq_Physical_HostName = String.Empty;
		private static string _store_StoreExport_Hq_Maintenance_Service_Endpoint = String.Empty;

		private static bool _priceBatch_FullBatchControl = false;
		private static bool _priceBatch_AllowRCPExport = false;

		private static bool _itemMaint_AllowEditing = false;

		/// <summary>
		/// This is the only ChainStore field with a non-empty default, and it must match the
		/// DefaultValue on Cs_TlogPath.
		/// </summary>
		private static string _csTlogPath = @"D:\CydeRex\Tlogs";

		/// <summary>
		/// Returns true only when Licensing.StoreType equals StoreType.ChainStore, so for any one
		/// store type this check and the ChainHq check cannot both be true.
		/// </summary>
		public override bool IsValidForCurrentConfiguration()
		{
			return Licensing.StoreType == StoreType.ChainStore;
		}

		////////////////////////////////////////////////////
		// StoreImport

		[Category("StoreImport")]
		[DefaultValue("")]
		[Description("Directory to use for maintenance files begin send from HQ -> Store.  Typically D:\\CydeRex\\StoreImport")]
		public static string StoreImport_Path
		{
			get
			{
				return _storeImport_Path;
			}
			set
			{
				_storeImport_Path = value;
			}
		}


		/// <summary>
		/// PersistInDatabase carries a fixed key string separate from the property name, and
		/// UserAccessibleSetting marks the setting as one users may change.
		/// </summary>
		[Category("StoreImport")]
		[DefaultValue(false)]
		[Description("Enable this setting to force all coupon product maintenance to POS for any reason")]
		[DisplayName("Force Coupons to POS")]
		[PersistInDatabase("storeimport_force_coupons_to_pos")]
		[UserAccessibleSetting]
		public static bool StoreImport_ForceCouponsToPOS
		{
			get
			{
				return _storeImport_ForceCouponsToPOS;
			}
			set
			{
				_storeImport_ForceCouponsToPOS = value;
			}
		}

		[Category("StoreImport")]
		[DefaultValue(false)]
		[Description("Enable this setting to force all item product maintenance to POS for any reason")]
		[DisplayName("Force Items to POS")]
		[PersistInDatabase("storeimport_force_items_to_pos")]
		[UserAccessibleSetting]
		public static bool StoreImport_ForceItemsToPOS
		{
			get
			{
				return _storeImport_ForceItemsToPOS;
			}
			set
			{
				_storeImport_ForceItemsToPOS = value;
			}
		}



		////////////////////////////////////////////////////
		// StoreExport

		[Category("StoreExport")]
		[DisplayName("StoreExport Path")]
		[DefaultValue("")]
		[Description("Path to use for StoreExport temporary files.  Typically D:\\CydeRex\\StoreExport")]
		public static string Store_StoreExport_Path
		{
			get
			{
				return _store_StoreExport_Path;
			}
			set
			{
				_store_StoreExport_Path = value;
			}
		}

		[Category("StoreExport")]
		[DisplayName("Hq Server Offline")]
		[DefaultValue(false)]
		[Description("Set to 'True' when the HQ server is offline and maintenance should be saved for future transmission.")]
		public static bool Store_StoreExport_HqOffline
		{
			get
			{
				return _store_StoreExport_HqOffline;
			}
			set
			{
				_store_StoreExport_HqOffline = value;
			}
		}



		/// <summary>
		/// The setter stores the name as given and does not check the DNS requirement stated in the
		/// description.
		/// </summary>
		[Category("StoreExport")]
		[DisplayName("Hq Server Physical Hostname")]
		[DefaultValue("")]
		[Description("Enter the Hq server's host name.  This value must be resolvable by DNS.")]
		public static string Store_StoreExport_Hq_Physical_HostName
		{
			get
			{
				return _store_StoreExport_Hq_Physical_HostName;
			}
			set
			{
				_store_StoreExport_Hq_Physical_HostName = value;
			}
		}


		/// <summary>
		/// Kept apart from the host name above; both default to empty.
		/// </summary>
		[Category("StoreExport")]
		[DisplayName("Hq Server Maintenance Service Endpoint")]
		[DefaultValue("")]
		[Description("URL to HQ webservice for transmitting changes from Store -> HQ.  Typically '/Sg2010Hq'")]
		public static string Store_StoreExport_Hq_Maintenance_Service_Endpoint
		{
			get
			{
				return _store_StoreExport_Hq_Maintenance_Service_Endpoint;
			}
			set
			{
				_store_StoreExport_Hq_Maintenance_Service_Endpoint = value;
			}
		}

		////////////////////////////////////////////////////
		// Price Batch


		[Category("Price Batches")]
		[DefaultValue(false)]
		[Description("Enable this setting to allow stores to create all types of batches")]
		[DisplayName("Full Batch Control")]
		[PersistInDatabase("chainstore_full_batch_control")]
		[UserAccessibleSetting]
		public static bool PriceBatch_FullBatchControl
		{
			get
			{
				return _priceBatch_FullBatchControl;
			}
			set
			{
				_priceBatch_FullBatchControl = value;
			}
		}





		[Category("Price Batches")]
		[DefaultValue(false)]
		[Description("Enable this setting to allow stores to export price batches")]
		[DisplayName("Allow RCP Export")]
		[UserAccessibleSetting]
		public static bool PriceBatch_AllowRCPExport
		{
			get
			{
				return _priceBatch_AllowRCPExport;
			}
			set
			{
				_priceBatch_AllowRCPExport = value;
			}
		}


		////////////////////////////////////////////////////
		// ItemMaint


		[Category("Item Maintenance")]
		[DefaultValue(false)]
		[Description("Enable this setting to allow stores to change store-specific item data")]
		[DisplayName("Allow Editing")]
		[PersistInDatabase("chainstore_itemmaint_allow_editing")]
		[UserAccessibleSetting]
		public static bool ItemMaint_AllowEditing
		{
			get
			{
				return _itemMaint_AllowEditing;
			}
			set
			{
				_itemMaint_AllowEditing = value;
			}
		}


		////////////////////////////////////////////////////
		// IBM SA

		[Category("POS-IBM SA")]
		[DisplayName("Tlog Path")]
		[DefaultValue(@"D:\CydeRex\Tlogs")]
		[Description("Local directory on the server to copy Tlogs to.")]
		public static string Cs_TlogPath
		{
			get
			{
				return _csTlogPath;
			}
			set 
			{
				_csTlogPath = value;
			}	
		}


	}
	#endregion


	#region Licensing

	/// <summary>
	/// Holds the licensed store type that ChainHq and ChainStore test. Browsable(false) on the
	/// class and on the property keeps both out of property-grid editing.
	/// </summary>
	[System.Serializable]
	[Browsable(false)]
	[TypeConverter(typeof(Licensing))]
	[DisplayName("Licensing")]
	[PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
	public class Licensing : WELVANIX.Framework.ApplicationOptions
	{
		/// <summary>
		/// Starts at the enum's default value until a setter call assigns a type.
		/// </summary>
		private static StoreType _storeType;
		[Browsable(false)]
		public static StoreType StoreType
		{
			get
			{
                return _storeType;
			}
			set
			{
				// Assigning StoreType.None is silently ignored, so once a real type is stored it
				// can be changed to another type but never cleared back to None.
				if (value != StoreType.None)
					_storeType = value;
			}
		}
	}
	#endregion

}
