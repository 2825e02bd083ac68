using System;

namespace WELVANIX.Framework
{
	/// <summary>
	/// Base of every settings group. A group is stored as one XML property set (see
	/// WELVANIX.Common.Serialization) and is edited through ToPropertyTable and Parse.
	/// </summary>
	[Serializable]
	public class ApplicationOptions : SerializablePropertySet
	{
	}
}
