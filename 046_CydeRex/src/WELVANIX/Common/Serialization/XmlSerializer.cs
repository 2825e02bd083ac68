using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using CydeRex;

namespace WELVANIX.Common.Serialization
{
	/// <summary>
	/// Writes an object as an XML property set:
	/// &lt;PropertySet type="Full.Type.Name" assembly="Assembly"&gt; with one &lt;Property name=".."&gt;
	/// per public readable and writable property (instance or static). Simple values are written
	/// as invariant text, lists as &lt;Item&gt; elements and other objects as nested property sets.
	/// With a TypeMap the set is written under the map's legacy type name, which is the name that
	/// the database keys and older readers know.
	/// </summary>
	public class XmlSerializer : IDisposable
	{
		internal const string SetElement = "PropertySet";
		internal const string PropertyElement = "Property";
		internal const string ItemElement = "Item";

		public XmlDocument Serialize(object obj)
		{
			return Serialize(obj, null);
		}

		public XmlDocument Serialize(object obj, TypeMap typeMap)
		{
			var doc = new XmlDocument();
			doc.AppendChild(WriteSet(doc, obj, typeMap));
			return doc;
		}

		private XmlElement WriteSet(XmlDocument doc, object obj, TypeMap typeMap)
		{
			Type t = obj.GetType();
			XmlElement set = doc.CreateElement(SetElement);
			set.SetAttribute("type", typeMap != null ? typeMap.LegacyTypeName : t.FullName);
			set.SetAttribute("assembly", typeMap != null ? typeMap.Assembly : t.Assembly.GetName().Name);
			foreach (PropertyInfo p in SerializedProperties(t))
			{
				XmlElement prop = doc.CreateElement(PropertyElement);
				prop.SetAttribute("name", p.Name);
				WriteValue(doc, prop, p.GetValue(p.GetGetMethod().IsStatic ? null : obj, null));
				set.AppendChild(prop);
			}
			return set;
		}

		private void WriteValue(XmlDocument doc, XmlElement target, object value)
		{
			if (value == null)
			{
				target.SetAttribute("isNull", "true");
				return;
			}
			Type t = value.GetType();
			if (IsSimple(t))
			{
				target.InnerText = ToText(value);
			}
			else if (value is IList list)
			{
				foreach (object item in list)
				{
					XmlElement itemElement = doc.CreateElement(ItemElement);
					WriteValue(doc, itemElement, item);
					target.AppendChild(itemElement);
				}
			}
			else
			{
				target.AppendChild(WriteSet(doc, value, null));
			}
		}

		internal static PropertyInfo[] SerializedProperties(Type t)
		{
			var result = new System.Collections.Generic.List<PropertyInfo>();
			foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
			{
				if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0)
					continue;
				if (p.GetGetMethod() == null || p.GetSetMethod() == null)
					continue;
				if (p.IsDefined(typeof(System.Xml.Serialization.XmlIgnoreAttribute), true))
					continue;
				result.Add(p);
			}
			return result.ToArray();
		}

		internal static bool IsSimple(Type t)
		{
			t = Nullable.GetUnderlyingType(t) ?? t;
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
				|| t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(DateTimeOffset);
		}

		private static string ToText(object value)
		{
			if (value is string s)
				return s;
			if (value is DateTime dt)
				return dt.ToString("o", System.Globalization.CultureInfo.InvariantCulture);
			return TypeDescriptor.GetConverter(value.GetType()).ConvertToInvariantString(value);
		}

		public void Dispose()
		{
		}
	}
}
