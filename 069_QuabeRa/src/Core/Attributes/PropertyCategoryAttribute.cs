/*
 * Attribute pairing an EditorCategory with an image name; both are set once in the constructor and
 * are read-only from outside.
 */
using System;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Attributes
{
	public class PropertyCategoryAttribute : Attribute
	{
		public String ImageName { get; private set; }
		public EditorCategory Category { get; private set; }

		public PropertyCategoryAttribute(EditorCategory category, String imageName)
		{
			this.Category = category;
			this.ImageName = imageName;
		}
	}
}
