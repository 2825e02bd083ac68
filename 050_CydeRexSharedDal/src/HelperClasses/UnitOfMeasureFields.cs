using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity UnitOfMeasureEntity</summary>
	public partial class UnitOfMeasureFields
	{
		/// <summary>Creates a new UnitOfMeasureEntity.Uomcode field instance</summary>
		public static EntityField2 Uomcode { get { return EntityFieldFactory.Create(UnitOfMeasureFieldIndex.Uomcode); } }
		/// <summary>Creates a new UnitOfMeasureEntity.Uomdescription field instance</summary>
		public static EntityField2 Uomdescription { get { return EntityFieldFactory.Create(UnitOfMeasureFieldIndex.Uomdescription); } }
	}
}
