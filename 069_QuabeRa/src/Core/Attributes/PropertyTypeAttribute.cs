/*
 * Attribute holding a Type; the builders read its EditorType to pick generated property types.
 */
using System;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Attributes
{
	public class PropertyTypeAttribute : Attribute
	{
		public Type EditorType { get; private set; }
		public PropertyTypeAttribute(Type type)
		{
			this.EditorType = type;
		}
	}
}
