using System;

namespace WELVANIX.Framework
{
	/// <summary>
	/// Marks a setting whose value Settings.Save also writes to the system option of this name, so
	/// that programs which read system options see it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PersistInDatabaseAttribute : Attribute
	{
		public string OptionName { get; private set; }

		public PersistInDatabaseAttribute(string optionName)
		{
			OptionName = optionName;
		}
	}
}
