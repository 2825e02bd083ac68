// Stand-in for DevExpress, which no registry serves: converts a property value to and from the type it is stored as.
using System;

namespace DevExpress.Xpo.Metadata
{
    public abstract class ValueConverter
    {
        public abstract Type StorageType { get; }

        public abstract object ConvertToStorageType(object value);

        public abstract object ConvertFromStorageType(object value);
    }
}
