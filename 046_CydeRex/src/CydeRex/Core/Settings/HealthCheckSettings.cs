/*
 * Holds health check thresholds: warn and critical ages in minutes for unsent StoreExport and
 * HqExport files and for unprocessed StoreImport and HqImport files. It also holds an hours limit
 * for the last successful DwLoad run and free disk space limits in megabytes. Each property is a
 * plain int over a field whose initializer repeats its DefaultValue. Unlike the chain settings,
 * this class declares no IsValidForCurrentConfiguration override, so nothing here ties it to a
 * store type.
 */
using System;
using System.ComponentModel;
using WELVANIX.Framework;

namespace CydeRex.Core.Settings
{
    [Serializable]
    [TypeConverter( typeof( HealthCheckSettings ) )]
    [PropertySet( PropertySetScope.System, PropertySetStorageType.Database )]
    [DisplayName( "{HealthCheck}" )]
    public class HealthCheckSettings : WELVANIX.Framework.ApplicationOptions
    {
        /// <summary>
        /// By default each warn value sits below its critical partner, for example 30 versus 120
        /// minutes for unsent StoreExport files. The class stores whatever is assigned and does not
        /// relate the two values.
        /// </summary>
        private int _csStoreExportUnsentWarnMinutes = 30;
        private int _csStoreExportUnsentCriticalMinutes = 120;
        private int _csStoreImportWarnMinutes = 60;
        private int _csStoreImportCriticalMinutes = 240;
        /// <summary>
        /// The unit here is hours, not minutes like its neighbours. With the default of 26, the
        /// description calls for an alert once DwLoad has not run successfully in 26 hours.
        /// </summary>
        private int _dw_DwLoad_LastSuccess = 26;
        private int _hqHqExportUnsentCriticalMinutes = 240;
        private int _hqHqExportWarnMinutes = 60;
        private int _hqHqImportWarnMinutes = 60;
        private int _hqHqImportCriticalMinutes = 240;
        /// <summary>
        /// Disk limits run the other way from the time limits, since a lower value is worse, so
        /// critical (512 MB) sits below warn (1024 MB). Per the descriptions, 700 MB free would
        /// warn but not be critical.
        /// </summary>
        private int _diskFreeWarnMB = 1024;
        private int _diskFreeCriticalMB = 512;

        [Category("Chain Store")]
        [DisplayName("StoreExport Unsent Files - Warn Minutes")]
        [DefaultValue(30)]
        public int CS_StoreExport_Unsent_Warn_Minutes
        {
            get { return _csStoreExportUnsentWarnMinutes; }
            set { _csStoreExportUnsentWarnMinutes = value; }
        }

        [Category( "Chain Store" )]
        [DisplayName( "StoreExport Unsent Files  - Critical Minutes" )]
        [DefaultValue( 120 )]
        public int CS_StoreExport_Unsent_Critical_Minutes
        {
            get { return _csStoreExportUnsentCriticalMinutes; }
            set { _csStoreExportUnsentCriticalMinutes = value; }
        }

        [Category( "Chain Store" )]
        [DisplayName( "StoreImport Unprocessed Files - Warn Minutes" )]
        [DefaultValue( 60 )]
        public int CS_StoreImport_Warn_Minutes
        {
            get { return _csStoreImportWarnMinutes; }
            set { _csStoreImportWarnMinutes = value; }
        }

        [Category( "Chain Store" )]
        [DisplayName( "StoreImport Unprocessed Files - Critical Minutes" )]
        [DefaultValue( 240 )]
        public int CS_StoreImport_Critical_Minutes
        {
            get { return _csStoreImportCriticalMinutes; }
            set { _csStoreImportCriticalMinutes = value; }
        }

        [Category( "Data Warehouse" )]
        [DisplayName( "DwLoad Last Successful Run (Hours)" )]
        [Description( "Alert if DwLoad has not run successfully in this many hours" )]
        [DefaultValue( 26 )]
        public int Dw_DwLoad_LastSuccess_Hours
        {
            get { return _dw_DwLoad_LastSuccess; }
            set { _dw_DwLoad_LastSuccess = value; }
        }

        /// <summary>
        /// The HQ group lists the critical export value before its warn partner. Its property name
        /// prefixes also differ in case (HQ_ against Hq_), so any lookup by name must use each name
        /// exactly.
        /// </summary>
        [Category( "Chain HQ" )]
        [DisplayName( "HqExport Unsent Files - Critical Minutes" )]
        [DefaultValue( 240 )]
        public int HQ_HqExport_Unsent_Critical_Minutes
        {
            get { return _hqHqExportUnsentCriticalMinutes; }
            set { _hqHqExportUnsentCriticalMinutes = value; }
        }

        [Category( "Chain HQ" )]
        [DisplayName( "HqExport Unsent Files - Warn Minutes" )]
        [DefaultValue( 60 )]
        public int HQ_HqExport_Warn_Minutes
        {
            get { return _hqHqExportWarnMinutes; }
            set { _hqHqExportWarnMinutes = value; }
        }

        [Category( "Chain HQ" )]
        [DisplayName( "HqImport Unprocessed  Files - Warn Minutes" )]
        [DefaultValue( 60 )]
        public int HQ_HqImport_Warn_Minutes
        {
            get { return _hqHqImportWarnMinutes; }
            set { _hqHqImportWarnMinutes = value; }
        }

        [Category( "Chain HQ" )]
        [DisplayName( "HqImport Unprocessed Files - Critical Minutes" )]
        [DefaultValue( 240 )]
        public int Hq_HqImport_Critical_Minutes
        {
            get { return _hqHqImportCriticalMinutes; }
            set { _hqHqImportCriticalMinutes = value; }
        }

        [Category( "Free Disk Space" )]
        [DisplayName( "Warn If Less Than (MB)" )]
        [DefaultValue( 1024 )]
        [Description( "Warn if free disk space is less than this" )]
        public int FreeDiskSpace_WarnMB
        {
            get { return _diskFreeWarnMB; }
            set { _diskFreeWarnMB = value; }
        }

        [Category( "Free Disk Space" )]
        [DisplayName( "Critical If Less Than (MB)" )]
        [DefaultValue( 512 )]
        [Description( "Critical if free disk space is less than this" )]
        public int FreeDiskSpace_CriticalMB
        {
            get { return _diskFreeCriticalMB; }
            set { _diskFreeCriticalMB = value; }
        }

    }
}
