using System;

namespace WELVANIX.Framework
{
	/// <summary>
	/// Carries the property being read or written and its value; a GetValue handler sets Value.
	/// </summary>
	public class PropertySpecEventArgs : EventArgs
	{
		public PropertySpec Property { get; private set; }
		public object Value { get; set; }

		public PropertySpecEventArgs(PropertySpec property, object value)
		{
			Property = property;
			Value = value;
		}
	}
}
