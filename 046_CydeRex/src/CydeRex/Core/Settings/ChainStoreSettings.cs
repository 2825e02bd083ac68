/*
 * Holds the settings of a chain store installation: the StoreImport directory, two switches that
 * push coupon or item maintenance to POS, and the StoreExport directory with the HQ host, service
 * endpoint and offline flag used to send changes back to HQ. It also holds price batch and item
 * editing permissions and the Tlog copy directory. Every property is a plain get/set over a
 * private field, and the set reports itself valid only under a ChainStore license. Only some
 * switches carry PersistInDatabase keys and UserAccessibleSetting marks, so the attributes differ
 * from property to property.
 */
using System;
using System.ComponentModel;
using WELVANIX.Framework;
using static CydeRex.Settings;

namespace CydeRex.Core.Settings
{
    [Serializable]
    [TypeConverter( typeof( ChainStoreSettings ) )]
    [PropertySet( PropertySetScope.System, PropertySetStorageType.Database )]
    [DisplayName( "ChainStore" )]
    public class ChainStoreSettings : ApplicationOptions
    {
        /// <summary>
        /// Each field initializer must match the DefaultValue attribute on its property. The
        /// attribute only describes the default and does not assign it, so changing one without the
        /// other leaves them out of step.
        /// </summary>
        private string _storeImport_Path = string.Empty;

        private bool _storeImport_ForceCouponsToPOS = false;

        private bool _storeImport_ForceItemsToPOS = false;

        private string _store_StoreExport_Path = string.Empty;
        /// <summary>
        /// According to its description, while this flag is true store maintenance is held for
        /// later transmission instead of being sent to HQ.
        /// </summary>
        private bool _store_StoreExport_HqOffline = false;
        /// <summary>
        /// Both HQ connection values start empty. According to the descriptions, the host name must
        /// resolve by DNS, and the endpoint is a path such as '/Sg2010Hq'.
        /// </summary>
        private string _store_StoreExport_Hq_Physical_HostName = string.Empty;
        private string _store_StoreExport_Hq_Maintenance_Service_Endpoint = string.Empty;

        private bool _priceBatch_FullBatchControl = false;

        private bool _priceBatch_AllowRCPExport = false;

        private bool _itemMaint_AllowEditing = false;

        private string _csTlogPath = @"D:\CydeRex\Tlogs";

        /// <summary>
        /// True only when the licensed store type is ChainStore. Under ChainHq or any other type
        /// this returns false.
        /// </summary>
        public override bool IsValidForCurrentConfiguration()
        {
            return Licensing.StoreType == StoreType.ChainStore;
        }

        [Category( "StoreImport" )]
        [DefaultValue( "" )]
        [Description( "Directory to use for maintenance files begin send from HQ -> Store.  Typically D:\\CydeRex\\StoreImport" )]
        public string StoreImport_Path
        {
            get { return _storeImport_Path; }
            set { _storeImport_Path = value; }
        }

        /// <summary>
        /// The PersistInDatabase key is a string separate from the property name, so renaming the
        /// property does not change the key.
        /// </summary>
        [Category( "StoreImport" )]
        [DefaultValue( false )]
        [Description( "Enable this setting to force all coupon product maintenance to POS for any reason" )]
        [DisplayName( "Force Coupons to POS" )]
        [PersistInDatabase( "storeimport_force_coupons_to_pos" )]
        [UserAccessibleSetting]
        public bool StoreImport_ForceCouponsToPOS
        {
            get { return _storeImport_ForceCouponsToPOS; }
            set { _storeImport_ForceCouponsToPOS = value; }
        }

        [Category( "StoreImport" )]
        [DefaultValue( false )]
        [Description( "Enable this setting to force all item product maintenance to POS for any reason" )]
        [DisplayName( "Force Items to POS" )]
        [PersistInDatabase( "storeimport_force_items_to_pos" )]
        [UserAccessibleSetting]
        public bool StoreImport_ForceItemsToPOS
        {
            get { return _storeImport_ForceItemsToPOS; }
            set { _storeImport_ForceItemsToPOS = value; }
        }

        [Category( "StoreExport" )]
        [DisplayName( "StoreExport Path" )]
        [DefaultValue( "" )]
        [Description( "Path to use for StoreExport temporary files.  Typically D:\\CydeRex\\StoreExport" )]
        public string Store_StoreExport_Path
        {
            get { return _store_StoreExport_Path; }
            set { _store_StoreExport_Path = value; }
        }

        [Category( "StoreExport" )]
        [DisplayName( "Hq Server Offline" )]
        [DefaultValue( false )]
        [Description( "Set to 'True' when the HQ server is offline and maintenance should be saved for future transmission." )]
        public bool Store_StoreExport_HqOffline
        {
            get { return _store_StoreExport_HqOffline; }
            set { _store_StoreExport_HqOffline = value; }
        }

        [Category( "StoreExport" )]
        [DisplayName( "Hq Server Physical Hostname" )]
        [DefaultValue( "" )]
        [Description( "Enter the Hq server's host name.  This value must be resolvable by DNS." )]
        public string Store_StoreExport_Hq_Physical_HostName
        {
            get { return _store_StoreExport_Hq_Physical_HostName; }
            set { _store_StoreExport_Hq_Physical_HostName = value; }
        }

        [Category( "StoreExport" )]
        [DisplayName( "Hq Server Maintenance Service Endpoint" )]
        [DefaultValue( "" )]
        [Description( "URL to HQ webservice for transmitting changes from Store -> HQ.  Typically '/Sg2010Hq'" )]
        public string Store_StoreExport_Hq_Maintenance_Service_Endpoint
        {
            get { return _store_StoreExport_Hq_Maintenance_Service_Endpoint; }
            set { _store_StoreExport_Hq_Maintenance_Service_Endpoint = value; }
        }

        [Category( "Price Batches" )]
        [DefaultValue( false )]
        [Description( "Enable this setting to allow stores to create all types of batches" )]
        [DisplayName( "Full Batch Control" )]
        [PersistInDatabase( "chainstore_full_batch_control" )]
        [UserAccessibleSetting]
        public bool PriceBatch_FullBatchControl
        {
            get { return _priceBatch_FullBatchControl; }
            set { _priceBatch_FullBatchControl = value; }
        }

        /// <summary>
        /// Unlike the neighbouring flags, this one is marked UserAccessibleSetting but carries no
        /// PersistInDatabase key.
        /// </summary>
        [Category( "Price Batches" )]
        [DefaultValue( false )]
        [Description( "Enable this setting to allow stores to export price batches" )]
        [DisplayName( "Allow RCP Export" )]
        [UserAccessibleSetting]
        public bool PriceBatch_AllowRCPExport
        {
            get { return _priceBatch_AllowRCPExport; }
            set { _priceBatch_AllowRCPExport = value; }
        }

        [Category( "Item Maintenance" )]
        [DefaultValue( false )]
        [Description( "Enable this setting to allow stores to change store-specific item data" )]
        [DisplayName( "Allow Editing" )]
        [PersistInDatabase( "chainstore_itemmaint_allow_editing" )]
        [UserAccessibleSetting]
        public bool ItemMaint_AllowEditing
        {
            get { return _itemMaint_AllowEditing; }
            set { _itemMaint_AllowEditing = value; }
        }

        /// <summary>
        /// The Tlog directory is the only path in this class with a non-empty starting value,
        /// D:\CydeRex\Tlogs, held equally in the field and in DefaultValue.
        /// </summary>
        [Category( "POS-IBM SA" )]
        [DisplayName( "Tlog Path" )]
        [DefaultValue( @"D:\CydeRex\Tlogs" )]
        [Description( "Local directory on the server to copy Tlogs to." )]
        public string Cs_TlogPath
        {
            get { return _csTlogPath; }
            set { _csTlogPath = value; }
        }

    }
}
