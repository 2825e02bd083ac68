using WELVANIX.Data.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity GroupPropertySetEntity</summary>
	public class GroupPropertySetFields
	{
		/// <summary>Creates a new GroupPropertySetEntity.GroupName field instance</summary>
		public static EntityField2 GroupName
		{
			// New instance per read; separate from the GroupFields and GroupSecurityFields fields
			// of the same name, which use a different field index type.
			get	{ return (EntityField2)EntityFieldFactory.Create(GroupPropertySetFieldIndex.GroupName);}
		}
		
		/// <summary>Creates a new GroupPropertySetEntity.PropSetName field instance</summary>
		public static EntityField2 PropSetName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(GroupPropertySetFieldIndex.PropSetName);}
		}
		
		/// <summary>Creates a new GroupPropertySetEntity.PropSetValue field instance</summary>
		public static EntityField2 PropSetValue
		{
			// Each read builds a new field through the factory.
			get	{ return (EntityField2)EntityFieldFactory.Create(GroupPropertySetFieldIndex.PropSetValue);}
		}
	}
}
