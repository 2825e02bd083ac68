/*
 * Parses delimited text into an ObjectList of name and value pairs, and represents one such pair.
 * Parse walks the characters in a two-state loop. It reads a name until = or the separator, and a
 * value until a separator outside double quotes. Slice cuts each piece, trimming whitespace and
 * stripping quotes from values. ToString writes a pair back as name="value".
 */
using System;

namespace rqo40A
{
    internal sealed class NameValuePair
    {
        private string name = "";

        private string value = "";

        public NameValuePair(string name, string value)
        {
            this.name = name;
            this.value = value;
        }

        public string GetValue()
        {
            return this.value;
        }

        public bool IsNamed(string other)
        {
            // The name check is done by StringPieces.EqualsIgnoreCase.
            return StringPieces.EqualsIgnoreCase(other, this.name);
        }

        public override string ToString()
        {
            return this.name + "=\"" + this.value + "\"";
        }


        /// <summary>
        /// Trimming runs before unquoting, so spaces inside quotes survive. The two ends are
        /// checked separately, so a lone leading quote is also removed.
        /// </summary>
        private static string Slice(char[] chars, int start, int end, bool trim, bool unquote)
        {
            if (trim)
            {
                while (start < end && NameValuePair.IsSpace(chars[start]))
                {
                    start++;
                }
                while (end > start && NameValuePair.IsSpace(chars[end - 1]))
                {
                    end--;
                }
            }

            if (unquote)
            {
                if (start < end)
                {
                    if (chars[start] == '"')
                    {
                        start++;
                    }
                }
                if (start < end)
                {
                    if (chars[end - 1] == '"')
                    {
                        end--;
                    }
                }
            }
            return new string(chars, start, end - start);
        }

        private static bool IsSpace(char c)
        {
            return char.IsWhiteSpace(c);
        }

        /// <summary>
        /// For example, with ; as the separator, a=1; b="x;y"; c gives a with 1, b with x;y, and c
        /// with an empty value.
        /// </summary>
        public static ObjectList Parse(string text, char separator)
        {
            ObjectList list = new ObjectList();
            NameValuePair.Parse(list, text, separator);
            return list;
        }

        /// <summary>
        /// Appends to the given list and returns that same list; the other overload passes in a new
        /// one.
        /// </summary>
        public static ObjectList Parse(ObjectList list, string text, char separator)
        {
            // State 0 reads a name and state 1 reads a value; inQuotes is changed only while a
            // value is being read.
            int state = 0;
            int start = 0;
            int pos = 0;
            string name = "";
            string value = "";
            bool inQuotes = false;
            char[] array = text.ToCharArray();
            start = (pos = 0);
            while (pos < array.Length)
            {
                char c = array[pos];
                switch (state)
                {
                    case 0:
                        // Only the first = switches to a value, so in a=b=c the name is a and the
                        // value is b=c.
                        if (c == '=')
                        {
                            name = NameValuePair.Slice(array, start, pos, true, false);
                            start = pos + 1;
                            state = 1;
                            break;
                        }
                        // A separator before any = makes a pair with an empty value. Two
                        // separators in a row add a pair with an empty name, so a;;b gives three
                        // pairs.
                        if (c == separator)
                        {
                            name = NameValuePair.Slice(array, start, pos, true, false);
                            list.Append(new NameValuePair(name, ""));
                            start = pos + 1;
                            break;
                        }
                        break;
                    case 1:
                        if (c == '"')
                        {
                            inQuotes = !inQuotes;
                            break;
                        }
                        // Separators inside double quotes stay in the value; the quotes themselves
                        // are removed later by Slice.
                        if (c == separator && !inQuotes)
                        {
                            value = NameValuePair.Slice(array, start, pos, true, true);
                            list.Append(new NameValuePair(name, value));
                            start = pos + 1;
                            state = 0;
                        }
                        break;
                }
                pos++;
            }
            // After the loop the last piece is added. A trailing separator leaves nothing to add,
            // so a=1; gives one pair.
            if (state == 1)
            {
                value = NameValuePair.Slice(array, start, pos, true, true);
                list.Append(new NameValuePair(name, value));
            }
            else
            {
                if (pos > start)
                {
                    name = NameValuePair.Slice(array, start, pos, true, false);
                    list.Append(new NameValuePair(name, ""));
                }
            }
            return list;
        }
    }
}
