// Stand-in for DevExpress, which no registry serves: reads the criteria language into operators (comparisons, And/Or/Not, Is Null, Like, ? parameters, arithmetic + - * / %, #date# literals, the language's functions, Collection[condition].Count()/Exists()).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering
{
    internal class CriteriaParser
    {
        // Tokens: "'text" a string, "@name" a bracketed property, "#123" a number, "$2024-02-29" a date, else a word or sign.
        private readonly List<string> tokens = new List<string>();
        private readonly object[] parameters;
        private readonly string text;
        private int position;
        private int parameterIndex;

        private CriteriaParser(string text, object[] parameters)
        {
            this.text = text;
            this.parameters = parameters ?? new object[0];
            Tokenize(text);
        }

        public static CriteriaOperator Parse(string text, object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            var parser = new CriteriaParser(text, parameters);
            CriteriaOperator result = parser.ParseOr();
            if (parser.position < parser.tokens.Count)
                throw new ArgumentException("Unexpected '" + parser.tokens[parser.position] + "' in criteria: " + text);
            return result;
        }

        private void Tokenize(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '\'')
                {
                    var sb = new StringBuilder("'");
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == '\'' && i + 1 < text.Length && text[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                        if (text[i] == '\'') { i++; break; }
                        sb.Append(text[i++]);
                    }
                    tokens.Add(sb.ToString());
                    continue;
                }
                if (c == '#')
                {
                    int close = text.IndexOf('#', i + 1);
                    if (close < 0) throw new ArgumentException("A date has no closing '#' in criteria: " + text);
                    tokens.Add("$" + text.Substring(i + 1, close - i - 1));
                    i = close + 1;
                    continue;
                }
                if (c == '{')
                {
                    // A Guid, written {xxxxxxxx-...}: read as its text, which compares equal to the Guid.
                    int close = text.IndexOf('}', i);
                    tokens.Add("'" + text.Substring(i + 1, close - i - 1));
                    i = close + 1;
                    continue;
                }
                if (c == '[')
                {
                    int end = text.IndexOf(']', i);
                    string inner = text.Substring(i + 1, end - i - 1);
                    // A bracket right after a property name is a collection condition, not a property.
                    if (tokens.Count > 0 && IsPropertyToken(tokens[tokens.Count - 1]) && !IsSimpleName(inner))
                    {
                        tokens.Add("[");
                        i++;
                        continue;
                    }
                    tokens.Add("@" + inner);
                    i = end + 1;
                    continue;
                }
                if ("]()?,+-*/%".IndexOf(c) >= 0) { tokens.Add(c.ToString()); i++; continue; }
                if ("=<>!&|".IndexOf(c) >= 0)
                {
                    string two = i + 1 < text.Length ? text.Substring(i, 2) : null;
                    if (two == "==" || two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "&&" || two == "||") { tokens.Add(two); i += 2; continue; }
                    tokens.Add(c.ToString());
                    i++;
                    continue;
                }
                int start = i;
                while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.'))
                    i++;
                if (i == start) throw new ArgumentException("Unexpected '" + c + "' in criteria: " + text);
                string word = text.Substring(start, i - start);
                tokens.Add(char.IsDigit(word[0]) ? "#" + word : word);
            }
        }

        private static bool IsSimpleName(string text)
        {
            foreach (char c in text)
                if (!(char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == ' ')) return false;
            return true;
        }

        private static bool IsPropertyToken(string token)
        {
            return token.StartsWith("@") || (token.Length > 0 && char.IsLetter(token[0]) && !IsKeyword(token));
        }

        private static bool IsKeyword(string token)
        {
            switch (token.ToLowerInvariant())
            {
                case "and": case "or": case "not": case "is": case "null": case "like": case "true": case "false":
                    return true;
            }
            return false;
        }

        private string Peek()
        {
            return position < tokens.Count ? tokens[position] : null;
        }

        private bool Accept(string token)
        {
            if (position < tokens.Count && string.Equals(tokens[position], token, StringComparison.OrdinalIgnoreCase))
            {
                position++;
                return true;
            }
            return false;
        }

        private void Expect(string token)
        {
            if (!Accept(token)) throw new ArgumentException("Expected '" + token + "' in criteria: " + text);
        }

        private CriteriaOperator ParseOr()
        {
            CriteriaOperator left = ParseAnd();
            while (Accept("or") || Accept("||"))
                left = new GroupOperator(GroupOperatorType.Or, left, ParseAnd());
            return left;
        }

        private CriteriaOperator ParseAnd()
        {
            CriteriaOperator left = ParseNot();
            while (Accept("and") || Accept("&&"))
                left = new GroupOperator(GroupOperatorType.And, left, ParseNot());
            return left;
        }

        private CriteriaOperator ParseNot()
        {
            if (Accept("not") || Accept("!"))
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            CriteriaOperator left = ParseSum();
            if (Accept("is"))
            {
                bool not = Accept("not");
                Expect("null");
                CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            if (Accept("like")) return new BinaryOperator(left, ParseSum(), BinaryOperatorType.Like);
            string op = Peek();
            BinaryOperatorType type;
            switch (op)
            {
                case "=": case "==": type = BinaryOperatorType.Equal; break;
                case "<>": case "!=": type = BinaryOperatorType.NotEqual; break;
                case "<": type = BinaryOperatorType.Less; break;
                case ">": type = BinaryOperatorType.Greater; break;
                case "<=": type = BinaryOperatorType.LessOrEqual; break;
                case ">=": type = BinaryOperatorType.GreaterOrEqual; break;
                default: return left;
            }
            position++;
            return new BinaryOperator(left, ParseSum(), type);
        }

        private CriteriaOperator ParseSum()
        {
            CriteriaOperator left = ParseProduct();
            while (true)
            {
                if (Accept("+")) left = new BinaryOperator(left, ParseProduct(), BinaryOperatorType.Plus);
                else if (Accept("-")) left = new BinaryOperator(left, ParseProduct(), BinaryOperatorType.Minus);
                else return left;
            }
        }

        private CriteriaOperator ParseProduct()
        {
            CriteriaOperator left = ParseSigned();
            while (true)
            {
                if (Accept("*")) left = new BinaryOperator(left, ParseSigned(), BinaryOperatorType.Multiply);
                else if (Accept("/")) left = new BinaryOperator(left, ParseSigned(), BinaryOperatorType.Divide);
                else if (Accept("%")) left = new BinaryOperator(left, ParseSigned(), BinaryOperatorType.Modulo);
                else return left;
            }
        }

        private CriteriaOperator ParseSigned()
        {
            if (Accept("+")) return ParseSigned();
            if (!Accept("-")) return ParseOperand();
            CriteriaOperator operand = ParseSigned();
            // A negative number stays a constant.
            if (operand is OperandValue value && CriteriaOperator.IsNumber(value.Value))
                return new OperandValue(BinaryOperator.Arithmetic(BinaryOperatorType.Minus, 0, value.Value));
            return new UnaryOperator(UnaryOperatorType.Minus, operand);
        }

        private CriteriaOperator ParseOperand()
        {
            string token = Peek();
            if (token == null) throw new ArgumentException("The criteria ends too early: " + text);
            position++;
            if (token == "(")
            {
                CriteriaOperator inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (token == "?")
            {
                if (parameterIndex >= parameters.Length) throw new ArgumentException("The criteria has more ? than parameters.");
                return new OperandValue(parameters[parameterIndex++]);
            }
            if (token.StartsWith("'")) return new OperandValue(token.Substring(1));
            if (token.StartsWith("#")) return new OperandValue(ParseNumber(token.Substring(1)));
            if (token.StartsWith("$")) return new OperandValue(DateTime.Parse(token.Substring(1), CultureInfo.InvariantCulture));
            if (string.Equals(token, "true", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
            if (string.Equals(token, "false", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
            if (string.Equals(token, "null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
            if (!token.StartsWith("@") && char.IsLetter(token[0]) && Accept("("))
                return ParseFunction(token);
            var property = new OperandProperty(token.StartsWith("@") ? token.Substring(1) : token);
            if (Accept("["))
            {
                CriteriaOperator condition = Peek() == "]" ? null : ParseOr();
                Expect("]");
                string aggregate = Peek();
                position++;
                bool exists = aggregate != null && aggregate.EndsWith("Exists", StringComparison.OrdinalIgnoreCase);
                if (aggregate == null || !(exists || aggregate.EndsWith("Count", StringComparison.OrdinalIgnoreCase)))
                    throw new NotSupportedException("Only Count() and Exists() follow a collection condition.");
                Expect("(");
                Expect(")");
                return new AggregateOperand(property, condition, exists);
            }
            return property;
        }

        /// <summary>A function of the language, its name read and its opening bracket taken.</summary>
        private CriteriaOperator ParseFunction(string name)
        {
            var operands = new List<CriteriaOperator>();
            if (!Accept(")"))
            {
                do operands.Add(ParseOr());
                while (Accept(","));
                Expect(")");
            }
            if (string.Equals(name, "IsNull", StringComparison.OrdinalIgnoreCase) && operands.Count == 1)
                return new UnaryOperator(UnaryOperatorType.IsNull, operands[0]);
            FunctionOperatorType type;
            if (!Enum.TryParse(name, true, out type))
                throw new ArgumentException("Unknown function '" + name + "' in criteria: " + text);
            return new FunctionOperator(type, operands.ToArray());
        }

        private static object ParseNumber(string text)
        {
            if (text.IndexOf('.') >= 0) return decimal.Parse(text, CultureInfo.InvariantCulture);
            long value = long.Parse(text, CultureInfo.InvariantCulture);
            return value >= int.MinValue && value <= int.MaxValue ? (object)(int)value : value;
        }
    }
}
