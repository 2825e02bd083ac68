using System.ComponentModel;
using DevExpress.Xpo;

namespace QuabeRa.Data.Database
{
    /// <summary>
    /// Reads the custom properties of records.
    /// </summary>
    public static class CustomPropertyExtensions
    {
        public static bool IsNull(this ICustomProperty property)
        {
            return property == null;
        }

        /// <summary>
        /// The value of the record's property of that name, or the default when it has none or the value is not a T.
        /// </summary>
        public static T GetCustomProperty<T>(this XPBaseObject record, string name, T defaultValue)
        {
            var property = TypeDescriptor.GetProperties(record)[name];
            return property != null && property.GetValue(record) is T value ? value : defaultValue;
        }
    }
}
