using WELVANIX.Data.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity GroupEntity</summary>
	public class GroupFields
	{
		/// <summary>Creates a new GroupEntity.GroupName field instance</summary>
		public static EntityField2 GroupName
		{
			// Each read returns a new field object, so callers may alter it without affecting
			// other callers.
			get	{ return (EntityField2)EntityFieldFactory.Create(GroupFieldIndex.GroupName);}
		}
	}
}
