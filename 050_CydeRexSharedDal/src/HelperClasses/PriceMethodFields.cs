namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity PriceMethodEntity</summary>
	public class PriceMethodFields
	{
		/// <summary>Creates a new PriceMethodEntity.PriceMethod field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriceMethod { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PriceMethodFieldIndex.PriceMethod);}}
		/// <summary>Creates a new PriceMethodEntity.ItemPriceMethodDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemPriceMethodDescription { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PriceMethodFieldIndex.ItemPriceMethodDescription);}}
		/// <summary>Creates a new PriceMethodEntity.CouponPriceMethodDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouponPriceMethodDescription { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PriceMethodFieldIndex.CouponPriceMethodDescription);}}
		/// <summary>Creates a new PriceMethodEntity.AllowForItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowForItem { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PriceMethodFieldIndex.AllowForItem);}}
		/// <summary>Creates a new PriceMethodEntity.AllowForPriceBatch field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowForPriceBatch { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PriceMethodFieldIndex.AllowForPriceBatch);}}
		/// <summary>Creates a new PriceMethodEntity.AllowForCoupon field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowForCoupon { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PriceMethodFieldIndex.AllowForCoupon);}}

		/// <summary>Creates a new PriceMethodFields instance.</summary>
		public PriceMethodFields()
		{
		}
	}
}
