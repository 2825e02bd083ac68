/*
 * Trims whitespace from strings as an LLBLGen field type converter, accepting only System.String
 * on either side. ConvertFrom strips trailing whitespace and passes DBNull through, while
 * ConvertTo strips both ends.
 */
using System.ComponentModel;
using System.Globalization;

namespace SD.LLBLGen.Pro.TypeConverters
{
    [Description("Converter that trims VARCHAR/CHAR database fields")]
    public class TrimmedStringConverter : TypeConverter
    {
        public TrimmedStringConverter() : base()
        {
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
        {
            // The match is on the type's full name, so only System.String itself qualifies and
            // every other type reports false.
            switch(sourceType.FullName)
            {
                case "System.String":
                    return true;
                default:
                    break;
            }
            return false;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
        {
            switch(destinationType.FullName)
            {
                case "System.String":
                    return true;
                default:
                    break;
            }
            return false;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            switch(value.GetType().FullName)
            {
                case "System.String":
                    // Only trailing whitespace is removed here, so "  ab  " becomes "  ab".
                    return ((string)value).TrimEnd();
                case "System.DBNull":
                    return System.DBNull.Value;
                default:
                    throw new System.NotSupportedException("Conversion from a value of type '" + value.GetType().ToString() + "' to System.Boolean isn't supported");
            }
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
        {
            // A null value is returned as null before the type check runs, so nulls never reach
            // the exception.
            if(value==null)
            {
                return null;
            }
            if(!(value is System.String))
            {
                throw new System.ArgumentException("Value isn't of type string", "value");
            }
            else
            {
                // Both ends are trimmed here, so "  ab  " becomes "ab". destinationType is not
                // consulted.
                return ((string)value).Trim();
            }
        }

        public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
        {
            // Ignores propertyValues and returns an empty string.
            return "";
    	}
    }
}
