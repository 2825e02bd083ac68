/*
 * Groups of property editors, each with a Description text for display; PropertyCategoryAttribute
 * pairs one of these with an image name.
 */
using System.ComponentModel;

namespace QuabeRa.Core.Enums
{
	public enum EditorCategory
	{
		[Description("Text Editors")]
		TextEditors,
		[Description("Numeric Editors")]
		NumericEditors,
		[Description("Calculation Editors")]
		CalcEditors,
		[Description("Selection Editors")]
		SelectEditors,
		[Description("Object Editors")]
		ObjectEditors,
		[Description("Misc Editors")]
		MiscEditors,
		[Description("DateTime Editors")]
		DateTime
	}
}
