using System;

namespace WELVANIX.Data.Dal
{
	/// <summary>
	/// Enum definition for the entities in the project. Used by the EntityFactoryLocator.
	/// </summary>
	public enum EntityType
	{
		/// <summary>Member of the enum, which represents entity 'WelvanixExceptionLogEntity'</summary>
		WelvanixExceptionLogEntity = 0,
		/// <summary>Member of the enum, which represents entity 'GroupEntity'</summary>
		GroupEntity,
		/// <summary>Member of the enum, which represents entity 'GroupPropertySetEntity'</summary>
		GroupPropertySetEntity,
		/// <summary>Member of the enum, which represents entity 'GroupSecurityEntity'</summary>
		GroupSecurityEntity,
		/// <summary>Member of the enum, which represents entity 'KeySequenceEntity'</summary>
		KeySequenceEntity,
		/// <summary>Member of the enum, which represents entity 'MessageLogEntity'</summary>
		MessageLogEntity,
		/// <summary>Member of the enum, which represents entity 'SecurableItemEntity'</summary>
		SecurableItemEntity,
		/// <summary>Member of the enum, which represents entity 'SystemOptionEntity'</summary>
		SystemOptionEntity,
		/// <summary>Member of the enum, which represents entity 'SystemPropertySetEntity'</summary>
		SystemPropertySetEntity,
		/// <summary>Member of the enum, which represents entity 'UserEntity'</summary>
		UserEntity,
		/// <summary>Member of the enum, which represents entity 'UserGroupEntity'</summary>
		UserGroupEntity,
		/// <summary>Member of the enum, which represents entity 'UserOptionEntity'</summary>
		UserOptionEntity,
		/// <summary>Member of the enum, which represents entity 'UserPropertySetEntity'</summary>
		UserPropertySetEntity,
	}
}
