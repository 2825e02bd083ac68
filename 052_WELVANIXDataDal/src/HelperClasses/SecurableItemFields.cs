using WELVANIX.Data.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity SecurableItemEntity</summary>
	public class SecurableItemFields
	{
		/// <summary>Creates a new SecurableItemEntity.ModuleName field instance</summary>
		public static EntityField2 ModuleName
		{
			// Each read returns a new field object; uses SecurableItemFieldIndex, so it is
			// distinct from GroupSecurityFields.ModuleName.
			get	{ return (EntityField2)EntityFieldFactory.Create(SecurableItemFieldIndex.ModuleName);}
		}
		
		/// <summary>Creates a new SecurableItemEntity.ModuleCategory field instance</summary>
		public static EntityField2 ModuleCategory
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(SecurableItemFieldIndex.ModuleCategory);}
		}
		
		/// <summary>Creates a new SecurableItemEntity.ModuleDescription field instance</summary>
		public static EntityField2 ModuleDescription
		{
			// Each read builds a new field through the factory.
			get	{ return (EntityField2)EntityFieldFactory.Create(SecurableItemFieldIndex.ModuleDescription);}
		}
	}
}
