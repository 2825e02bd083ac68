using System;

namespace WELVANIX.Framework
{
	/// <summary>
	/// Marks a setting that users who are not super users may see and edit (see
	/// SerializablePropertySet.ToPropertyTable).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class UserAccessibleSettingAttribute : Attribute
	{
	}
}
