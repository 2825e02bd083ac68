// Stand-in for DevExpress, which no registry serves: a format string and type; GetDisplayText formats a value with it.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                var formattable = value as IFormattable;
                if (formattable != null) return FormatString.Contains("{") ? string.Format(FormatString, value) : formattable.ToString(FormatString, null);
                if (FormatString.Contains("{")) return string.Format(FormatString, value);
            }
            return Convert.ToString(value);
        }
    }
}
