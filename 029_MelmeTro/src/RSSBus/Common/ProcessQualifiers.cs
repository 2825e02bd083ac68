using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace RSSBus.Common
{
	/// <summary>An expression that cannot be read or evaluated.</summary>
	public class QualifierException : Exception
	{
		public QualifierException(string message) : base(message) { }
	}

	/// <summary>
	/// A parsed EXPR expression: numbers, quoted strings, parentheses, the operators + - * / == !=
	/// &gt; &lt; &gt;= &lt;=, and ? for the call's further parameters in order. Comparisons give
	/// true or false.
	/// </summary>
	public class ProcessQualifiers
	{
		private readonly List<string> tokens;

		private ProcessQualifiers(List<string> tokens)
		{
			this.tokens = tokens;
		}

		public static ProcessQualifiers get(string expression)
		{
			if (expression == null) throw new QualifierException("The expression is empty.");
			List<string> tokens = new List<string>();
			int pos = 0;
			while (pos < expression.Length)
			{
				char ch = expression[pos];
				if (char.IsWhiteSpace(ch)) { pos++; continue; }
				if (ch == '\'' || ch == '"')
				{
					int end = expression.IndexOf(ch, pos + 1);
					if (end < 0) throw new QualifierException("Unterminated string in [" + expression + "].");
					tokens.Add(expression.Substring(pos, end - pos + 1));
					pos = end + 1;
				}
				else if (char.IsDigit(ch) || ch == '.')
				{
					int start = pos;
					while (pos < expression.Length && (char.IsDigit(expression[pos]) || expression[pos] == '.')) pos++;
					tokens.Add(expression.Substring(start, pos - start));
				}
				else if (pos + 1 < expression.Length && "=!<>".IndexOf(ch) >= 0 && expression[pos + 1] == '=')
				{
					tokens.Add(expression.Substring(pos, 2));
					pos += 2;
				}
				else if ("+-*/<>()?".IndexOf(ch) >= 0)
				{
					tokens.Add(ch.ToString());
					pos++;
				}
				else
				{
					throw new QualifierException("Unexpected character '" + ch + "' in [" + expression + "].");
				}
			}
			if (tokens.Count == 0) throw new QualifierException("The expression is empty.");
			return new ProcessQualifiers(tokens);
		}

		public string format(string[] parameters)
		{
			Evaluation e = new Evaluation(tokens, parameters ?? new string[0]);
			object result = e.Comparison();
			if (e.Position != tokens.Count) throw new QualifierException("Unexpected '" + tokens[e.Position] + "'.");
			return Show(result);
		}

		private static string Show(object value)
		{
			if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
			if (value is bool) return (bool)value ? "true" : "false";
			return (string)value;
		}

		private class Evaluation
		{
			private readonly List<string> tokens;
			private readonly string[] parameters;
			private int nextParameter;
			public int Position;

			public Evaluation(List<string> tokens, string[] parameters)
			{
				this.tokens = tokens;
				this.parameters = parameters;
			}

			private string Peek() { return Position < tokens.Count ? tokens[Position] : null; }

			public object Comparison()
			{
				object left = Sum();
				string op = Peek();
				if (op == "==" || op == "!=" || op == "<" || op == ">" || op == "<=" || op == ">=")
				{
					Position++;
					object right = Sum();
					int cmp;
					if (left is double && right is double) cmp = ((double)left).CompareTo((double)right);
					else cmp = string.CompareOrdinal(Show(left), Show(right));
					switch (op)
					{
						case "==": return cmp == 0;
						case "!=": return cmp != 0;
						case "<": return cmp < 0;
						case ">": return cmp > 0;
						case "<=": return cmp <= 0;
						default: return cmp >= 0;
					}
				}
				return left;
			}

			private object Sum()
			{
				object value = Product();
				while (Peek() == "+" || Peek() == "-")
				{
					string op = tokens[Position++];
					double right = Number(Product());
					value = op == "+" ? Number(value) + right : Number(value) - right;
				}
				return value;
			}

			private object Product()
			{
				object value = Unary();
				while (Peek() == "*" || Peek() == "/")
				{
					string op = tokens[Position++];
					double right = Number(Unary());
					value = op == "*" ? Number(value) * right : Number(value) / right;
				}
				return value;
			}

			private object Unary()
			{
				if (Peek() == "-") { Position++; return -Number(Unary()); }
				string token = Peek();
				if (token == null) throw new QualifierException("The expression ends too soon.");
				Position++;
				if (token == "(")
				{
					object inner = Comparison();
					if (Peek() != ")") throw new QualifierException("Missing ')'.");
					Position++;
					return inner;
				}
				if (token == "?")
				{
					if (nextParameter >= parameters.Length) throw new QualifierException("Too few parameters for the expression.");
					return Value(parameters[nextParameter++]);
				}
				if (token[0] == '\'' || token[0] == '"') return token.Substring(1, token.Length - 2);
				return Number(token);
			}

			private static object Value(string text)
			{
				double number;
				if (text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
				return text ?? "";
			}

			private static double Number(object value)
			{
				if (value is double) return (double)value;
				double number;
				string text = value as string;
				if (text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
				throw new QualifierException("[" + Show(value) + "] is not a number.");
			}
		}
	}
}
