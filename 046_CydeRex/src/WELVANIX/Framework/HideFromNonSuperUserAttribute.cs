using System;

namespace WELVANIX.Framework
{
	/// <summary>
	/// Marks a setting that only super users see in the settings editor.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class HideFromNonSuperUserAttribute : Attribute
	{
		public bool Hide { get; private set; }

		public HideFromNonSuperUserAttribute(bool hide)
		{
			Hide = hide;
		}
	}
}
