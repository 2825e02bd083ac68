// Stand-in for DevExpress, which no registry serves: stores a type as its full name.
using System;
using DevExpress.Persistent.Base;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Utils
{
    public class TypeToStringConverter : ValueConverter
    {
        public override Type StorageType
        {
            get { return typeof(string); }
        }

        public override object ConvertToStorageType(object value)
        {
            return (value as Type)?.FullName;
        }

        public override object ConvertFromStorageType(object value)
        {
            return value is string name ? ReflectionHelper.FindType(name) : null;
        }
    }
}
