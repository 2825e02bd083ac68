/*
 * Holds the licensed store type, hidden from browsing and starting as Unconfigured. Its setter
 * ignores the enum's zero value, so assigning default(StoreType) leaves the current type in place.
 */
using System;
using System.ComponentModel;
using WELVANIX.Framework;
using static CydeRex.Settings;

namespace CydeRex.Core.Settings
{
    [Serializable]
    [Browsable( false )]
    [TypeConverter( typeof( LicensingSettings ) )]
    [PropertySet( PropertySetScope.System, PropertySetStorageType.Database )]
    [DisplayName( "Licensing" )]
    public class LicensingSettings : ApplicationOptions
    {
        private StoreType _storeType = StoreType.Unconfigured;

        [Browsable( false )]
        public StoreType StoreType
        {
            get { return _storeType; }
            set { if ( value != default( StoreType ) ) _storeType = value; }
        }
    }
}
