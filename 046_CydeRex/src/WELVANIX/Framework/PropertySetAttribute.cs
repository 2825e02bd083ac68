using System;

namespace WELVANIX.Framework
{
	/// <summary>
	/// Tells where a settings group is kept: its scope (user, system or group) and its storage.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public class PropertySetAttribute : Attribute
	{
		public PropertySetScope Scope { get; private set; }
		public PropertySetStorageType StorageType { get; private set; }

		public PropertySetAttribute(PropertySetScope scope, PropertySetStorageType storageType)
		{
			Scope = scope;
			StorageType = storageType;
		}
	}
}
