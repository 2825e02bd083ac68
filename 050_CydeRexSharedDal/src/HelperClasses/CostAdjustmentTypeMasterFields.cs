using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity CostAdjustmentTypeMasterEntity</summary>
	public class CostAdjustmentTypeMasterFields
	{
		/// <summary>Creates a new CostAdjustmentTypeMasterEntity.CostAdjustmentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostAdjustmentType
		{
			// These getters use CostAdjustmentTypeMasterFieldIndex.
			get { return EntityFieldFactory.Create(CostAdjustmentTypeMasterFieldIndex.CostAdjustmentType);}
		}

		/// <summary>Creates a new CostAdjustmentTypeMasterEntity.InflationFactor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InflationFactor
		{
			// InflationFactor is a separate field that is read through the same factory.
			get { return EntityFieldFactory.Create(CostAdjustmentTypeMasterFieldIndex.InflationFactor);}
		}
	}
}
