/*
 * Maps a Type property to a string column for XPO: a type is stored as its full name and rebuilt
 * on load through ReflectionHelper.GetType.
 */
using System;
using DevExpress.Xpo.Metadata;
using DevExpress.Persistent.Base;

namespace QuabeRa.Core.Converters
{
    public class TypeValueConverter : ValueConverter
    {
        public override Type StorageType
        {
            get { return typeof(string); }
        }
        public override object ConvertFromStorageType(object value)
        {
            if (value == null)
                return null;
            try
            {
                // A stored name that no longer resolves to a type gives null instead of an
                // exception, so loading the record can continue.
                return ReflectionHelper.GetType(value.ToString());
            }
            catch (TypeWasNotFoundException)
            {
            }
            return null;
        }
        public override object ConvertToStorageType(object value)
        {
            if (value != null && value is Type)
                return ((Type)value).FullName;
            // Values that are not a Type pass through unchanged.
            return value;
        }
    }
}
