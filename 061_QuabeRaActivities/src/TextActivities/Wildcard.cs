using System.Text.RegularExpressions;

namespace QuabeRa.Activities.TextActivities
{
    /// <summary>
    /// A pattern in which * stands for any run of characters and ? for one character; the whole
    /// text has to match.
    /// </summary>
    public class Wildcard : Regex
    {
        public Wildcard(string pattern)
            : base(ToRegex(pattern))
        {
        }

        public Wildcard(string pattern, RegexOptions options)
            : base(ToRegex(pattern), options)
        {
        }

        private static string ToRegex(string pattern)
        {
            return "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
        }
    }
}
