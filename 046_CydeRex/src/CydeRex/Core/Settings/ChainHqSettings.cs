/*
 * Holds the two directory paths a chain headquarters installation uses, one for HqExport temporary
 * files and one for HqImport files, as plain properties on a system-scope, database-stored options
 * set.
 */
using System;
using System.ComponentModel;
using WELVANIX.Framework;
using static CydeRex.Settings;

namespace CydeRex.Core.Settings
{
    [Serializable]
    [TypeConverter( typeof( ChainHqSettings ) )]
    [PropertySet( PropertySetScope.System, PropertySetStorageType.Database )]
    [DisplayName( "ChainHq" )]
    public class ChainHqSettings : ApplicationOptions
    {
        private string _hqExport_Path = @"";
        private String _hqImport_Path = string.Empty;

        /// <summary>
        /// Returns true only when the licensed store type is ChainHq. For every other store type it
        /// reports false.
        /// </summary>
        public override bool IsValidForCurrentConfiguration()
        {
            return Licensing.StoreType == StoreType.ChainHq;
        }

        [Category( "HqExport" )]
        [DisplayName( "HqExport Path" )]
        [DefaultValue( @"" )]
        [Description( "Path to use for HqExport temporary files.  Typically D:\\CydeRex\\HqExport" )]
        public string HqExport_Path
        {
            get { return _hqExport_Path; }
            set { _hqExport_Path = value; }
        }

        [Category( "HqImport" )]
        [DisplayName( "HqImport Path" )]
        [DefaultValue( @"" )]
        [Description( "Path to use for HqImport files.  Typically D:\\CydeRex\\HqImport" )]
        public string HqImport_Path
        {
            get { return _hqImport_Path; }
            set { _hqImport_Path = value; }
        }
    }
}
