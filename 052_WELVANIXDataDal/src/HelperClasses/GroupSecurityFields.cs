using WELVANIX.Data.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity GroupSecurityEntity</summary>
	public class GroupSecurityFields
	{
		/// <summary>Creates a new GroupSecurityEntity.GroupName field instance</summary>
		public static EntityField2 GroupName
		{
			// New instance per read; uses GroupSecurityFieldIndex, not the group entity's index.
			get	{ return (EntityField2)EntityFieldFactory.Create(GroupSecurityFieldIndex.GroupName);}
		}
		
		/// <summary>Creates a new GroupSecurityEntity.ModuleName field instance</summary>
		public static EntityField2 ModuleName
		{
			// Each read builds a new field through the factory.
			get	{ return (EntityField2)EntityFieldFactory.Create(GroupSecurityFieldIndex.ModuleName);}
		}
	}
}
