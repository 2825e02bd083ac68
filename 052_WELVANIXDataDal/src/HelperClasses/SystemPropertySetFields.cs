using WELVANIX.Data.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity SystemPropertySetEntity</summary>
	public class SystemPropertySetFields
	{
		/// <summary>Creates a new SystemPropertySetEntity.PropSetName field instance</summary>
		public static EntityField2 PropSetName
		{
			// Each read returns a new field object; uses SystemPropertySetFieldIndex, distinct
			// from the group property set fields.
			get	{ return (EntityField2)EntityFieldFactory.Create(SystemPropertySetFieldIndex.PropSetName);}
		}
		
		/// <summary>Creates a new SystemPropertySetEntity.PropSetValue field instance</summary>
		public static EntityField2 PropSetValue
		{
			// Each read builds a new field through the factory.
			get	{ return (EntityField2)EntityFieldFactory.Create(SystemPropertySetFieldIndex.PropSetValue);}
		}
	}
}
