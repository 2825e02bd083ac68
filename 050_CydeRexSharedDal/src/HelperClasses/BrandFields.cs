using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity BrandEntity</summary>
	public class BrandFields
	{
		/// <summary>Creates a new BrandEntity.BrandId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandId
		{
			// Brand has only two fields; both come from BrandFieldIndex.
			get { return EntityFieldFactory.Create(BrandFieldIndex.BrandId);}
		}

		/// <summary>Creates a new BrandEntity.BrandName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandName
		{
			get { return EntityFieldFactory.Create(BrandFieldIndex.BrandName);}
		}
	}
}
