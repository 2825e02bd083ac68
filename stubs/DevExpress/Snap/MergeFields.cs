// Stand-in for DevExpress, which no registry serves: fills the merge fields of an RTF template with a record's
// values: each {\field{\*\fldinst MERGEFIELD Name}{\fldrslt ...}} (or SNTEXT) group becomes the value's text; an SNLIST
// Name group repeats its result once for each item of that list member.
using System;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Snap
{
    internal static class MergeFields
    {
        public static string Fill(string rtf, string dataSourceName, object record)
        {
            var result = new StringBuilder();
            int i = 0;
            while (true)
            {
                int start = rtf.IndexOf(@"{\field", i, StringComparison.Ordinal);
                if (start < 0) break;
                int end = GroupEnd(rtf, start);
                result.Append(rtf, i, start - i);
                var group = rtf.Substring(start, end - start);
                var code = Regex.Match(PlainText(group, "fldinst"), @"^\s*(MERGEFIELD|SNTEXT|SNLIST)\s+""?([^""\s\\]+)", RegexOptions.IgnoreCase);
                if (!code.Success) result.Append(group);
                // A list field repeats its result, the fields in it filled from each item of the member.
                else if (code.Groups[1].Value.ToUpperInvariant() == "SNLIST")
                    foreach (var item in Member(record, code.Groups[2].Value, dataSourceName) as System.Collections.IEnumerable ?? new object[0])
                        result.Append(Fill(Inner(group, "fldrslt"), null, item));
                else result.Append(Escape(Convert.ToString(Member(record, code.Groups[2].Value, dataSourceName))));
                i = end;
            }
            return result.Append(rtf, i, rtf.Length - i).ToString();
        }

        /// <summary>The index just after the group that opens at start.</summary>
        private static int GroupEnd(string rtf, int start)
        {
            int depth = 0;
            for (int i = start; i < rtf.Length; i++)
            {
                if (rtf[i] == '\\') { i++; continue; }
                if (rtf[i] == '{') depth++;
                else if (rtf[i] == '}' && --depth == 0) return i + 1;
            }
            return rtf.Length;
        }

        /// <summary>The text of the named destination inside the group, control words dropped.</summary>
        private static string PlainText(string group, string destination) =>
            Regex.Replace(Regex.Replace(Inner(group, destination), @"\\[a-z]+-?\d* ?", ""), "[{}]", "");

        /// <summary>The RTF inside the named destination of the group.</summary>
        private static string Inner(string group, string destination)
        {
            int at = group.IndexOf(@"\" + destination, StringComparison.Ordinal);
            if (at < 0) return "";
            int open = group.LastIndexOf('{', at);
            return group.Substring(at + destination.Length + 1, GroupEnd(group, open) - at - destination.Length - 2);
        }

        private static object Member(object record, string member, string dataSourceName)
        {
            if (!string.IsNullOrEmpty(dataSourceName) && member.StartsWith(dataSourceName + ".", StringComparison.Ordinal))
                member = member.Substring(dataSourceName.Length + 1);
            object value = record;
            foreach (var name in member.Split('.'))
            {
                if (value == null) break;
                var property = TypeDescriptor.GetProperties(value)[name];
                if (property == null) throw new ArgumentException("The record has no member '" + member + "' for a merge field.");
                value = property.GetValue(value);
            }
            return value;
        }

        private static string Escape(string text)
        {
            var escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') escaped.Append('\\').Append(c);
                else if (c > 127) escaped.Append(@"\u").Append((short)c).Append('?');
                else escaped.Append(c);
            }
            return escaped.ToString();
        }
    }
}
