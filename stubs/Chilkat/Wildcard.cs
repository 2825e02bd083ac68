// Stand-in for Chilkat, which no registry serves: the wildcard match of its file, cell and attribute patterns, where
// * stands for any text and ? for one character.
using System.Text.RegularExpressions;

namespace Chilkat
{
    internal static class Wildcard
    {
        public static bool Matches(string pattern, string text, bool caseSensitive = false)
        {
            return Regex.IsMatch(text, "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$",
                caseSensitive ? RegexOptions.Singleline : RegexOptions.Singleline | RegexOptions.IgnoreCase);
        }
    }
}
