// Stand-in for Windows Workflow Foundation 4's Visual Basic expressions (Microsoft.VisualBasic.Activities), which Mono
// lacks and no registry serves. There is no VB compiler here: the stand-in evaluates the forms a workflow designer
// writes for literals and variables, and reports any other text as a compile error when the workflow is prepared:
//   "text" (with "" for a quote), whole and decimal numbers, True, False, Nothing, #date#,
//   a variable, argument or delegate argument name (case-insensitive, as in VB), and such a name followed by
//   .Member for a property or field (values only).
// A reference (an Out argument's target) must be a plain name.
using System;
using System.Activities;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace Microsoft.VisualBasic.Activities
{
    public sealed class VisualBasicValue<TResult> : CodeActivity<TResult>
    {
        public VisualBasicValue()
        {
        }

        public VisualBasicValue(string expressionText)
        {
            ExpressionText = expressionText;
        }

        public string ExpressionText { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            if (!VisualBasicText.TryParse(ExpressionText, out _, out string error))
            {
                metadata.AddValidationError("Compiler error(s) encountered processing expression \"" + ExpressionText + "\". " + error);
            }
        }

        protected override TResult Execute(CodeActivityContext context)
        {
            VisualBasicText.TryParse(ExpressionText, out VisualBasicText.Node node, out _);
            return (TResult)ActivityContext.ConvertTo(typeof(TResult), node.Evaluate(context, ExpressionText));
        }

        public override string ToString()
        {
            return "[" + ExpressionText + "]";
        }
    }

    public sealed class VisualBasicReference<TResult> : CodeActivity<Location<TResult>>
    {
        public VisualBasicReference()
        {
        }

        public VisualBasicReference(string expressionText)
        {
            ExpressionText = expressionText;
        }

        public string ExpressionText { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            if (!VisualBasicText.TryParse(ExpressionText, out VisualBasicText.Node node, out string error) || node.Name == null || node.Members.Count > 0)
            {
                metadata.AddValidationError("Compiler error(s) encountered processing expression \"" + ExpressionText + "\". " + (error ?? "Only a variable or argument name can be assigned to."));
            }
        }

        protected override Location<TResult> Execute(CodeActivityContext context)
        {
            VisualBasicText.TryParse(ExpressionText, out VisualBasicText.Node node, out _);
            Location location = node.Find(context, ExpressionText);
            return location as Location<TResult> ?? new ConvertingLocation<TResult>(location);
        }

        public override string ToString()
        {
            return "[" + ExpressionText + "]";
        }
    }

    /// <summary>Imports and references the designer stores with a workflow; kept, as expressions here need none.</summary>
    public class VisualBasicSettings
    {
        public static VisualBasicSettings Default { get; } = new VisualBasicSettings();

        public ISet<VisualBasicImportReference> ImportReferences { get; } = new HashSet<VisualBasicImportReference>();
    }

    public class VisualBasicImportReference
    {
        public string Assembly { get; set; }

        public string Import { get; set; }
    }

    public static class VisualBasic
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, VisualBasicSettings> settings = new System.Runtime.CompilerServices.ConditionalWeakTable<object, VisualBasicSettings>();

        public static VisualBasicSettings GetSettings(object target)
        {
            return settings.TryGetValue(target, out VisualBasicSettings value) ? value : null;
        }

        public static void SetSettings(object target, VisualBasicSettings value)
        {
            settings.Remove(target);
            if (value != null)
            {
                settings.Add(target, value);
            }
        }
    }

    /// <summary>The parsed form of one expression text.</summary>
    internal static class VisualBasicText
    {
        internal sealed class Node
        {
            public object Literal;
            public string Name;
            public readonly List<string> Members = new List<string>();

            public Location Find(ActivityContext context, string text)
            {
                Location location = context.FindName(Name);
                if (location == null)
                {
                    throw new InvalidOperationException("'" + Name + "' is not declared. It may be inaccessible due to its protection level. (expression \"" + text + "\")");
                }
                return location;
            }

            public object Evaluate(ActivityContext context, string text)
            {
                if (Name == null)
                {
                    return Literal;
                }
                object value = Find(context, text).Value;
                foreach (string member in Members)
                {
                    if (value == null)
                    {
                        throw new NullReferenceException("Object reference not set to an instance of an object. (expression \"" + text + "\")");
                    }
                    const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
                    PropertyInfo property = value.GetType().GetProperty(member, flags);
                    FieldInfo field = property == null ? value.GetType().GetField(member, flags) : null;
                    if (property == null && field == null)
                    {
                        throw new MissingMemberException(value.GetType().FullName, member);
                    }
                    value = property != null ? property.GetValue(value, null) : field.GetValue(value);
                }
                return value;
            }
        }

        public static bool TryParse(string text, out Node node, out string error)
        {
            node = new Node();
            error = null;
            string s = (text ?? string.Empty).Trim();
            if (s.Length == 0)
            {
                error = "Expression expected.";
                return false;
            }
            if (s[0] == '"')
            {
                var builder = new StringBuilder();
                int i = 1;
                for (; i < s.Length; i++)
                {
                    if (s[i] == '"')
                    {
                        if (i + 1 < s.Length && s[i + 1] == '"')
                        {
                            builder.Append('"');
                            i++;
                            continue;
                        }
                        break;
                    }
                    builder.Append(s[i]);
                }
                if (i != s.Length - 1)
                {
                    error = "Only a string literal or a name is understood here.";
                    return false;
                }
                node.Literal = builder.ToString();
                return true;
            }
            if (s[0] == '#' && s.EndsWith("#") && s.Length > 1)
            {
                if (DateTime.TryParse(s.Substring(1, s.Length - 2), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                {
                    node.Literal = date;
                    return true;
                }
                error = "Date constant is not valid.";
                return false;
            }
            if (char.IsDigit(s[0]) || (s[0] == '-' && s.Length > 1 && char.IsDigit(s[1])))
            {
                if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int whole))
                {
                    node.Literal = whole;
                    return true;
                }
                if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long big))
                {
                    node.Literal = big;
                    return true;
                }
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
                {
                    node.Literal = number;
                    return true;
                }
                error = "Number is not valid.";
                return false;
            }
            switch (s.ToLowerInvariant())
            {
                case "true":
                    node.Literal = true;
                    return true;
                case "false":
                    node.Literal = false;
                    return true;
                case "nothing":
                    node.Literal = null;
                    return true;
            }
            string[] parts = s.Split('.');
            foreach (string part in parts)
            {
                if (!IsIdentifier(part.Trim()))
                {
                    error = "The stand-in evaluates literals and variable names only; \"" + s + "\" is neither.";
                    return false;
                }
            }
            node.Name = parts[0].Trim().Trim('[', ']');
            for (int i = 1; i < parts.Length; i++)
            {
                node.Members.Add(parts[i].Trim());
            }
            return true;
        }

        private static bool IsIdentifier(string part)
        {
            if (part.StartsWith("[") && part.EndsWith("]"))
            {
                part = part.Substring(1, part.Length - 2);
            }
            if (part.Length == 0 || !(char.IsLetter(part[0]) || part[0] == '_'))
            {
                return false;
            }
            foreach (char c in part)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
