/*
 * Orders strings by case-insensitive ordinal value, with null and empty first; the object overload
 * reuses the string one.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace WELVANIX.UI
{
    public class AsciiStringComparer : IComparer<string>, IComparer
    {
        public int Compare(string x, string y)
        {
            // Null and empty count as equal, so comparing "" with null gives 0.
            if (string.IsNullOrEmpty(x))
                return (string.IsNullOrEmpty(y)) ? 0 : -1;
            else if (string.IsNullOrEmpty(y))
                return 1;
            else
                return string.Compare(x, y, CultureInfo.InvariantCulture, CompareOptions.OrdinalIgnoreCase);
        }
        public int Compare(object x, object y)
        {
            // Non-string arguments become null here, so they sort as empty.
            return Compare(x as string, y as string);
        }
    }
}
