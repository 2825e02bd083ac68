// Stand-in for Fizzler, which no registry serves: CSS selectors (type, *, #id, .class, [attr], [attr=|~=|^=|$=|*=|\|=value],
// :first-child, :last-child, :nth-child(n), the descendant, >, + and ~ combinators and groups with ",") turned into XPath,
// which HtmlAgilityPack runs on the node.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HtmlAgilityPack;

namespace Fizzler.Systems.HtmlAgilityPack
{
    public static class HtmlNodeSelection
    {
        /// <summary>The descendants of the node that the selector matches, in document order.</summary>
        public static IEnumerable<HtmlNode> QuerySelectorAll(this HtmlNode node, string selector)
        {
            HtmlNodeCollection nodes = node.SelectNodes(ToXPath(selector));
            return nodes == null ? Enumerable.Empty<HtmlNode>() : nodes.Distinct();
        }

        internal static string ToXPath(string selector)
        {
            return string.Join(" | ", selector.Split(',').Select(s => ToXPathPath(s.Trim())));
        }

        private static string ToXPathPath(string selector)
        {
            var xpath = new StringBuilder();
            string axis = ".//";
            int i = 0;
            while (i < selector.Length)
            {
                char c = selector[i];
                if (char.IsWhiteSpace(c) || c == '>' || c == '+' || c == '~')
                {
                    // A combinator: whitespace around >, + and ~ belongs to them.
                    string combinator = " ";
                    while (i < selector.Length && (char.IsWhiteSpace(selector[i]) || "+>~".IndexOf(selector[i]) >= 0))
                    {
                        if (selector[i] != ' ')
                            combinator = selector[i].ToString();
                        i++;
                    }
                    axis = combinator == ">" ? "/" : combinator == "+" ? "/following-sibling::*[1]/self::" : combinator == "~" ? "/following-sibling::" : "//";
                    continue;
                }
                xpath.Append(axis);
                axis = null;
                // The element name, or * when the compound selector starts with a condition.
                int start = i;
                while (i < selector.Length && (char.IsLetterOrDigit(selector[i]) || selector[i] == '-' || selector[i] == '_' || selector[i] == '*'))
                    i++;
                string name = selector.Substring(start, i - start);
                xpath.Append(name.Length == 0 ? "*" : name.ToLowerInvariant());
                while (i < selector.Length && "#.[:".IndexOf(selector[i]) >= 0)
                    xpath.Append(Condition(selector, ref i));
            }
            return xpath.ToString();
        }

        private static string Condition(string selector, ref int i)
        {
            char kind = selector[i++];
            if (kind == '[')
            {
                int close = selector.IndexOf(']', i);
                string body = selector.Substring(i, close - i);
                i = close + 1;
                int op = body.IndexOf('=');
                if (op < 0)
                    return "[@" + body.Trim() + "]";
                char modifier = op > 0 && "~^$*|".IndexOf(body[op - 1]) >= 0 ? body[op - 1] : '=';
                string attribute = "@" + body.Substring(0, modifier == '=' ? op : op - 1).Trim();
                string value = Literal(body.Substring(op + 1).Trim().Trim('"', '\''));
                switch (modifier)
                {
                    case '~': return "[contains(concat(' ', normalize-space(" + attribute + "), ' '), concat(' ', " + value + ", ' '))]";
                    case '^': return "[starts-with(" + attribute + ", " + value + ")]";
                    case '$': return "[substring(" + attribute + ", string-length(" + attribute + ") - string-length(" + value + ") + 1) = " + value + "]";
                    case '*': return "[contains(" + attribute + ", " + value + ")]";
                    case '|': return "[" + attribute + " = " + value + " or starts-with(" + attribute + ", concat(" + value + ", '-'))]";
                    default: return "[" + attribute + " = " + value + "]";
                }
            }
            int start = i;
            while (i < selector.Length && (char.IsLetterOrDigit(selector[i]) || selector[i] == '-' || selector[i] == '_'))
                i++;
            string name = selector.Substring(start, i - start);
            if (kind == '#')
                return "[@id = " + Literal(name) + "]";
            if (kind == '.')
                return "[contains(concat(' ', normalize-space(@class), ' '), " + Literal(" " + name + " ") + ")]";
            switch (name)
            {
                case "first-child": return "[not(preceding-sibling::*)]";
                case "last-child": return "[not(following-sibling::*)]";
                case "nth-child":
                    int close = selector.IndexOf(')', i);
                    int position = int.Parse(selector.Substring(i + 1, close - i - 1).Trim());
                    i = close + 1;
                    return "[count(preceding-sibling::*) = " + (position - 1) + "]";
            }
            throw new NotSupportedException("The selector :" + name + " is not supported.");
        }

        private static string Literal(string value)
        {
            return value.Contains("'") ? "\"" + value + "\"" : "'" + value + "'";
        }
    }
}
