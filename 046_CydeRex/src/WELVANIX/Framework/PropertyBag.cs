using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace WELVANIX.Framework
{
	/// <summary>
	/// An object whose properties are the specs in Properties rather than its own members, so a
	/// property grid shows and edits them. Reads and writes go through the GetValue and SetValue
	/// events (OnGetValue/OnSetValue), which a subclass such as PropertyTable answers.
	/// </summary>
	public class PropertyBag : ICustomTypeDescriptor
	{
		public PropertySpecCollection Properties { get; } = new PropertySpecCollection();

		public event PropertySpecEventHandler GetValue;
		public event PropertySpecEventHandler SetValue;

		protected virtual void OnGetValue(PropertySpecEventArgs e)
		{
			GetValue?.Invoke(this, e);
		}

		protected virtual void OnSetValue(PropertySpecEventArgs e)
		{
			SetValue?.Invoke(this, e);
		}

		private class SpecDescriptor : PropertyDescriptor
		{
			private readonly PropertyBag _bag;
			private readonly PropertySpec _spec;

			public SpecDescriptor(PropertyBag bag, PropertySpec spec, Attribute[] attributes)
				: base(spec.Name, attributes)
			{
				_bag = bag;
				_spec = spec;
			}

			public override Type ComponentType => _bag.GetType();
			public override bool IsReadOnly => Attributes.Matches(ReadOnlyAttribute.Yes);
			public override Type PropertyType => Type.GetType(_spec.TypeName);
			public override bool CanResetValue(object component) => _spec.DefaultValue != null && !_spec.DefaultValue.Equals(GetValue(component));
			public override bool ShouldSerializeValue(object component) => CanResetValue(component);
			public override void ResetValue(object component) => SetValue(component, _spec.DefaultValue);

			public override object GetValue(object component)
			{
				var e = new PropertySpecEventArgs(_spec, null);
				_bag.OnGetValue(e);
				return e.Value;
			}

			public override void SetValue(object component, object value)
			{
				_bag.OnSetValue(new PropertySpecEventArgs(_spec, value));
			}
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			var descriptors = new List<PropertyDescriptor>();
			foreach (PropertySpec spec in Properties)
			{
				var attrs = new List<Attribute>(spec.Attributes ?? new Attribute[0]);
				if (spec.Category != null) attrs.Add(new CategoryAttribute(spec.Category));
				if (spec.Description != null) attrs.Add(new DescriptionAttribute(spec.Description));
				if (spec.EditorTypeName != null) attrs.Add(new EditorAttribute(spec.EditorTypeName, typeof(System.Drawing.Design.UITypeEditor)));
				var descriptor = new SpecDescriptor(this, spec, attrs.ToArray());
				if (attributes == null || descriptor.Attributes.Contains(attributes))
					descriptors.Add(descriptor);
			}
			return new PropertyDescriptorCollection(descriptors.ToArray());
		}

		public PropertyDescriptorCollection GetProperties() => GetProperties(null);
		public AttributeCollection GetAttributes() => TypeDescriptor.GetAttributes(this, true);
		public string GetClassName() => TypeDescriptor.GetClassName(this, true);
		public string GetComponentName() => TypeDescriptor.GetComponentName(this, true);
		public TypeConverter GetConverter() => TypeDescriptor.GetConverter(this, true);
		public EventDescriptor GetDefaultEvent() => TypeDescriptor.GetDefaultEvent(this, true);
		public PropertyDescriptor GetDefaultProperty() => Properties.Count > 0 ? GetProperties()[0] : null;
		public object GetEditor(Type editorBaseType) => TypeDescriptor.GetEditor(this, editorBaseType, true);
		public EventDescriptorCollection GetEvents() => TypeDescriptor.GetEvents(this, true);
		public EventDescriptorCollection GetEvents(Attribute[] attributes) => TypeDescriptor.GetEvents(this, attributes, true);
		public object GetPropertyOwner(PropertyDescriptor pd) => this;
	}
}
