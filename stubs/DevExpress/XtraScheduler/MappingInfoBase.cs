// Stand-in for DevExpress, which no registry serves: the names of the data-source members a storage reads its items from; an empty name is not mapped.
using System;
using System.ComponentModel;

namespace DevExpress.XtraScheduler
{
    public abstract class MappingInfoBase
    {
        /// <summary>The value of the mapped member of a source object, or null when the member is not mapped.</summary>
        internal static object Read(object source, string member)
        {
            if (string.IsNullOrEmpty(member) || source == null)
                return null;
            var property = TypeDescriptor.GetProperties(source)[member];
            if (property == null)
                throw new ArgumentException("The data source has no member '" + member + "' for a scheduler mapping.");
            return property.GetValue(source);
        }

        internal static void Write(object source, string member, object value)
        {
            if (string.IsNullOrEmpty(member) || source == null)
                return;
            var property = TypeDescriptor.GetProperties(source)[member];
            if (property == null)
                throw new ArgumentException("The data source has no member '" + member + "' for a scheduler mapping.");
            property.SetValue(source, value == null ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
        }
    }
}
