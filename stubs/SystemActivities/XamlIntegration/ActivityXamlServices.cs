// Stand-in for Windows Workflow Foundation 4 (System.Activities.XamlIntegration), which Mono lacks and no registry
// serves: loading a workflow saved as XAML, through Mono's System.Xaml. A root <Activity x:Class="..."> with
// <x:Members> becomes a DynamicActivity whose properties are the script's arguments. Before System.Xaml reads the
// file, what only a designer uses is left out: members of the mc:Ignorable namespaces (view state, debug symbols) and
// the attached TextExpression.* and VisualBasic.Settings (imports and references for a VB compiler; the stand-in's
// expressions need none, see VisualBasicExpressions.cs). System.Xaml is given a schema context that resolves generic
// types (x:TypeArguments) and the string forms of arguments and expressions.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Markup;
using System.Xaml;
using System.Xaml.Schema;
using System.Xml;
using System.Xml.Linq;

namespace System.Activities.XamlIntegration
{
    public static class ActivityXamlServices
    {
        private const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";
        private const string CompatibilityNamespace = "http://schemas.openxmlformats.org/markup-compatibility/2006";

        public static Activity Load(Stream stream)
        {
            return Load(XDocument.Load(stream));
        }

        public static Activity Load(string fileName)
        {
            return Load(XDocument.Load(fileName));
        }

        public static Activity Load(TextReader textReader)
        {
            return Load(XDocument.Load(textReader));
        }

        public static Activity Load(XmlReader xmlReader)
        {
            return Load(XDocument.Load(xmlReader));
        }

        private static Activity Load(XDocument document)
        {
            XElement root = document.Root ?? throw new XamlParseException("The XAML document is empty.");
            StripDesignerOnlyContent(root);
            var schemaContext = new ActivityXamlSchemaContext();
            XAttribute classAttribute = root.Attribute(XName.Get("Class", XamlNamespace));
            if (classAttribute == null)
            {
                object loaded = LoadObject(root, schemaContext);
                return loaded as Activity ?? throw new XamlParseException("The XAML root is a " + loaded?.GetType() + ", not an activity.");
            }

            var dynamicActivity = new DynamicActivity { Name = classAttribute.Value };
            XElement members = root.Element(XName.Get("Members", XamlNamespace));
            if (members != null)
            {
                foreach (XElement member in members.Elements(XName.Get("Property", XamlNamespace)))
                {
                    string typeName = (string)member.Attribute("Type");
                    Type type = ResolveType(typeName, member, schemaContext);
                    dynamicActivity.Properties.Add(new DynamicActivityProperty { Name = (string)member.Attribute("Name"), Type = type });
                }
                members.Remove();
            }
            XElement body = root.Elements().FirstOrDefault(e => !e.Name.LocalName.Contains("."));
            if (body != null)
            {
                foreach (XAttribute declaration in root.Attributes().Where(a => a.IsNamespaceDeclaration))
                {
                    if (body.Attribute(declaration.Name) == null)
                    {
                        body.SetAttributeValue(declaration.Name, declaration.Value);
                    }
                }
                var implementation = (Activity)LoadObject(body, schemaContext);
                dynamicActivity.Implementation = () => implementation;
            }
            return dynamicActivity;
        }

        private static object LoadObject(XElement element, XamlSchemaContext schemaContext)
        {
            using (XmlReader xml = XmlReader.Create(new StringReader(element.ToString())))
            {
                var reader = new XamlXmlReader(xml, schemaContext);
                var writer = new XamlObjectWriter(schemaContext);
                XamlServices.Transform(reader, writer);
                return writer.Result;
            }
        }

        /// <summary>Drops the designer's own markup (see the file header).</summary>
        private static void StripDesignerOnlyContent(XElement root)
        {
            var ignorable = new HashSet<string>();
            foreach (XElement element in root.DescendantsAndSelf())
            {
                XAttribute attribute = element.Attribute(XName.Get("Ignorable", CompatibilityNamespace));
                if (attribute != null)
                {
                    foreach (string prefix in attribute.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        XNamespace ns = element.GetNamespaceOfPrefix(prefix);
                        if (ns != null)
                        {
                            ignorable.Add(ns.NamespaceName);
                        }
                    }
                    attribute.Remove();
                }
            }
            foreach (XElement element in root.Descendants().ToList())
            {
                string local = element.Name.LocalName;
                if (ignorable.Contains(element.Name.NamespaceName) || local.StartsWith("TextExpression.") || local.StartsWith("VisualBasic.Settings"))
                {
                    element.Remove();
                }
            }
            foreach (XElement element in root.DescendantsAndSelf())
            {
                foreach (XAttribute attribute in element.Attributes().ToList())
                {
                    string local = attribute.Name.LocalName;
                    if (!attribute.IsNamespaceDeclaration && (ignorable.Contains(attribute.Name.NamespaceName) || local.StartsWith("TextExpression.") || local.StartsWith("VisualBasic.Settings")))
                    {
                        attribute.Remove();
                    }
                }
            }
        }

        /// <summary>A XAML type name such as InArgument(x:String) or scg:List(x:Int32), with the element's prefixes.</summary>
        private static Type ResolveType(string typeName, XElement scope, XamlSchemaContext schemaContext)
        {
            int position = 0;
            Type type = ParseTypeName(typeName, ref position, scope, schemaContext);
            return type;
        }

        private static Type ParseTypeName(string text, ref int position, XElement scope, XamlSchemaContext schemaContext)
        {
            int start = position;
            while (position < text.Length && text[position] != '(' && text[position] != ')' && text[position] != ',')
            {
                position++;
            }
            string qualified = text.Substring(start, position - start).Trim();
            var arguments = new List<XamlType>();
            if (position < text.Length && text[position] == '(')
            {
                position++;
                while (true)
                {
                    arguments.Add(schemaContext.GetXamlType(ParseTypeName(text, ref position, scope, schemaContext)));
                    if (position < text.Length && text[position] == ',')
                    {
                        position++;
                        continue;
                    }
                    position++;
                    break;
                }
            }
            string prefix = qualified.Contains(":") ? qualified.Substring(0, qualified.IndexOf(':')) : string.Empty;
            string name = qualified.Substring(qualified.IndexOf(':') + 1);
            XNamespace ns = prefix.Length == 0 ? scope.GetDefaultNamespace() : scope.GetNamespaceOfPrefix(prefix);
            if (ns == null)
            {
                throw new XamlParseException("The prefix '" + prefix + "' of type '" + text + "' is not declared.");
            }
            XamlType xamlType = schemaContext.GetXamlType(new XamlTypeName(ns.NamespaceName, name, arguments.Select(a => new XamlTypeName(a))));
            if (xamlType?.UnderlyingType == null)
            {
                throw new XamlParseException("The type '" + text + "' could not be resolved.");
            }
            return xamlType.UnderlyingType;
        }
    }

    /// <summary>Resolves what Mono's XamlSchemaContext leaves unknown: generic types named with x:TypeArguments, and
    /// the converters that turn "[expression]" or a literal into an argument or expression of the right type.</summary>
    internal sealed class ActivityXamlSchemaContext : XamlSchemaContext
    {
        private static readonly ConcurrentDictionary<string, List<string>> clrNamespaces = new ConcurrentDictionary<string, List<string>>();

        protected override XamlType GetXamlType(string xamlNamespace, string name, params XamlType[] typeArguments)
        {
            if (typeArguments != null && typeArguments.Length > 0)
            {
                Type open = FindType(xamlNamespace, name + "`" + typeArguments.Length);
                if (open != null)
                {
                    return GetXamlType(open.MakeGenericType(typeArguments.Select(a => a.UnderlyingType).ToArray()));
                }
            }
            XamlType result = base.GetXamlType(xamlNamespace, name, typeArguments);
            if ((result == null || result.UnderlyingType == null) && (typeArguments == null || typeArguments.Length == 0))
            {
                Type type = FindType(xamlNamespace, name);
                if (type != null)
                {
                    return GetXamlType(type);
                }
            }
            return result;
        }

        private readonly Dictionary<Type, XamlType> convertibleTypes = new Dictionary<Type, XamlType>();

        public override XamlType GetXamlType(Type type)
        {
            lock (convertibleTypes)
            {
                if (convertibleTypes.TryGetValue(type, out XamlType known))
                {
                    return known;
                }
            }
            XamlType created = CreateConvertibleType(type);
            if (created == null)
            {
                try
                {
                    return base.GetXamlType(type);
                }
                catch (ArgumentException)
                {
                    // Mono's context cannot list the XAML namespaces once WindowsBase is loaded (it maps one CLR
                    // namespace to several XAML namespaces); the type then stands for itself.
                    created = new XamlType(type, this);
                }
            }
            lock (convertibleTypes)
            {
                convertibleTypes[type] = created;
            }
            return created;
        }

        private XamlType CreateConvertibleType(Type type)
        {
            if (type.IsGenericType)
            {
                Type definition = type.GetGenericTypeDefinition();
                if (definition == typeof(InArgument<>) || definition == typeof(OutArgument<>) || definition == typeof(InOutArgument<>))
                {
                    return new ConvertibleXamlType(type, this, () => new ArgumentConverter(type));
                }
                if (definition == typeof(Activity<>))
                {
                    return new ConvertibleXamlType(type, this, () => new ActivityWithResultConverter(type));
                }
            }
            return null;
        }

        private static Type FindType(string xamlNamespace, string name)
        {
            if (xamlNamespace.StartsWith("clr-namespace:"))
            {
                string[] parts = xamlNamespace.Substring("clr-namespace:".Length).Split(';');
                string clrNamespace = parts[0];
                string assemblyName = parts.Skip(1).Select(p => p.Trim()).FirstOrDefault(p => p.StartsWith("assembly="))?.Substring("assembly=".Length);
                Assembly assembly = string.IsNullOrEmpty(assemblyName) ? null : LoadAssembly(assemblyName);
                string fullName = clrNamespace + "." + name;
                return assembly?.GetType(fullName) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                {
                    continue;
                }
                foreach (XmlnsDefinitionAttribute definition in assembly.GetCustomAttributes(typeof(XmlnsDefinitionAttribute), false))
                {
                    if (definition.XmlNamespace == xamlNamespace)
                    {
                        Type type = assembly.GetType(definition.ClrNamespace + "." + name);
                        if (type != null)
                        {
                            return type;
                        }
                    }
                }
            }
            return null;
        }

        private static Assembly LoadAssembly(string name)
        {
            string simple = name.Split(',')[0].Trim();
            if (simple == "mscorlib" || simple == "System.Private.CoreLib")
            {
                return typeof(object).Assembly;
            }
            Assembly loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == simple);
            if (loaded != null)
            {
                return loaded;
            }
            try
            {
                return Assembly.Load(name);
            }
            catch (IOException)
            {
                return null;
            }
        }

        private sealed class ConvertibleXamlType : XamlType
        {
            private readonly Func<TypeConverter> converter;

            public ConvertibleXamlType(Type type, XamlSchemaContext context, Func<TypeConverter> converter) : base(type, context)
            {
                this.converter = converter;
            }

            protected override XamlValueConverter<TypeConverter> LookupTypeConverter()
            {
                return new ConverterInstance(converter, this);
            }
        }

        private sealed class ConverterInstance : XamlValueConverter<TypeConverter>
        {
            private readonly Func<TypeConverter> converter;

            public ConverterInstance(Func<TypeConverter> converter, XamlType targetType) : base(converter().GetType(), targetType)
            {
                this.converter = converter;
            }

            protected override TypeConverter CreateInstance()
            {
                return converter();
            }
        }
    }
}
