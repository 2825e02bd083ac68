using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;
using CydeRex;

namespace WELVANIX.Common.Serialization
{
	/// <summary>
	/// Reads an XML property set written by XmlSerializer back into an object of the type it
	/// names. With a TypeMap whose legacy name matches the set, the map's modern type is created
	/// instead. With IgnoreCreationErrors a type that cannot be found or created gives null, and
	/// a property that no longer exists or whose value does not convert is skipped, so the rest
	/// of the set still loads; without it those errors are thrown.
	/// </summary>
	public class XmlDeserializer : IDisposable
	{
		public bool IgnoreCreationErrors { get; set; }

		public object Deserialize(FileInfo file)
		{
			return Deserialize(File.ReadAllText(file.FullName));
		}

		public object Deserialize(string xml)
		{
			return Deserialize(xml, null);
		}

		public object Deserialize(string xml, TypeMap typeMap)
		{
			var doc = new XmlDocument();
			doc.LoadXml(xml);
			return ReadSet(doc.DocumentElement, typeMap);
		}

		private object ReadSet(XmlElement set, TypeMap typeMap)
		{
			string typeName = set.GetAttribute("type");
			string assemblyName = set.GetAttribute("assembly");
			if (typeMap != null && typeMap.LegacyTypeName == typeName)
			{
				typeName = typeMap.ModernTypeName;
				assemblyName = typeMap.Assembly;
			}

			object obj;
			try
			{
				Type t = FindType(typeName, assemblyName);
				if (t == null)
					throw new TypeLoadException(string.Format("Type '{0}' in '{1}' not found", typeName, assemblyName));
				obj = Activator.CreateInstance(t, true);
			}
			catch (Exception)
			{
				if (IgnoreCreationErrors)
					return null;
				throw;
			}

			foreach (XmlNode node in set.ChildNodes)
			{
				if (!(node is XmlElement prop) || prop.Name != XmlSerializer.PropertyElement)
					continue;
				try
				{
					PropertyInfo p = Array.Find(XmlSerializer.SerializedProperties(obj.GetType()), x => x.Name == prop.GetAttribute("name"));
					if (p == null)
						throw new MissingMemberException(obj.GetType().FullName, prop.GetAttribute("name"));
					object value = ReadValue(prop, p.PropertyType);
					p.SetValue(p.GetSetMethod().IsStatic ? null : obj, value, null);
				}
				catch (Exception)
				{
					if (!IgnoreCreationErrors)
						throw;
				}
			}
			return obj;
		}

		private object ReadValue(XmlElement element, Type type)
		{
			if (element.GetAttribute("isNull") == "true")
				return null;
			if (XmlSerializer.IsSimple(type))
			{
				Type t = Nullable.GetUnderlyingType(type) ?? type;
				string text = element.InnerText;
				if (t == typeof(string))
					return text;
				if (t == typeof(DateTime))
					return DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
				return TypeDescriptor.GetConverter(t).ConvertFromInvariantString(text);
			}
			if (typeof(IList).IsAssignableFrom(type))
			{
				Type itemType = type.IsArray ? type.GetElementType() : (type.IsGenericType ? type.GetGenericArguments()[0] : typeof(object));
				var items = new ArrayList();
				foreach (XmlNode node in element.ChildNodes)
					if (node is XmlElement item && item.Name == XmlSerializer.ItemElement)
						items.Add(ReadValue(item, itemType));
				if (type.IsArray)
				{
					Array array = Array.CreateInstance(itemType, items.Count);
					items.CopyTo(array);
					return array;
				}
				var list = (IList)Activator.CreateInstance(type, true);
				foreach (object item in items)
					list.Add(item);
				return list;
			}
			foreach (XmlNode node in element.ChildNodes)
				if (node is XmlElement nested && nested.Name == XmlSerializer.SetElement)
					return ReadSet(nested, null);
			return null;
		}

		private static Type FindType(string typeName, string assemblyName)
		{
			Type t = null;
			if (!string.IsNullOrEmpty(assemblyName))
				t = Type.GetType(typeName + ", " + assemblyName, false);
			if (t == null)
				t = Type.GetType(typeName, false);
			if (t == null)
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
					if ((t = a.GetType(typeName, false)) != null)
						break;
			return t;
		}

		public void Dispose()
		{
		}
	}
}
