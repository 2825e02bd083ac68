/*
 * Holds a per-user list of type names at user rather than system scope. The getter hands back the
 * live list, so callers can change it in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using WELVANIX.Framework;

namespace CydeRex.Core.Settings
{
    [Serializable]
    [Browsable( false )]
    [TypeConverter( typeof( UserSettings ) )]
    [PropertySet( PropertySetScope.User, PropertySetStorageType.Database )]
    public class UserSettings : ApplicationOptions
    {
        private List<String> _autoOpenTypeNames = new List<String>();

        public List<String> AutoOpenTypeNames
        {
            get { return _autoOpenTypeNames; }
            set { _autoOpenTypeNames = value; }
        }

    }
}
