/*
 * Converts a value to a requested type through the TypeDescriptor converter registered for that
 * type. For decimal and the three signed integer types, commas and percent signs are first
 * stripped from the value's text.
 */
using System;
using System.ComponentModel;

namespace QuabeRa.Core.Factory
{
    public class GenericConverter
    {
        public static T ChangeType<T>(object value)
        {
            return (T)ChangeType(typeof(T), value);
        }
        public static object ChangeType(Type t, object value)
        {
            if (t == typeof(decimal) || t == typeof(Int32) || t == typeof(Int16) || t == typeof(Int64))
            {
                // For example "1,234%" becomes "1234", so the numeric converter gets plain digits;
                // a null value throws here.
                value = value.ToString().Replace(",", "");
                value = value.ToString().Replace("%", "");
            }
            TypeConverter converter = TypeDescriptor.GetConverter(t);
            return converter.ConvertFrom(value);
        }
        public static void RegisterTypeConverter<T, TC>() where TC : TypeConverter
        {
            Type type = typeof(T);
            // Later GetConverter calls for T, including those made by ChangeType, return TC.
            TypeDescriptor.AddAttributes(type, new TypeConverterAttribute(typeof(TC)));
        }
    }
}
