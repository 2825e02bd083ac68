using System;

namespace WELVANIX.Framework
{
	/// <summary>
	/// Describes one property that a PropertyBag shows: its name, type, category, description and
	/// default value, with the attributes and editor the property grid uses for it.
	/// </summary>
	public class PropertySpec
	{
		public string Name { get; set; }
		public string TypeName { get; set; }
		public string Category { get; set; }
		public string Description { get; set; }
		public object DefaultValue { get; set; }
		public string EditorTypeName { get; set; }
		public Attribute[] Attributes { get; set; }

		public PropertySpec(string name, Type type, string category, string description, object defaultValue)
		{
			Name = name;
			TypeName = type.AssemblyQualifiedName;
			Category = category;
			Description = description;
			DefaultValue = defaultValue;
		}
	}
}
