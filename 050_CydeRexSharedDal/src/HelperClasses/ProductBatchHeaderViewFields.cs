namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ProductBatchHeaderViewEntity and all it's subclasses.</summary>
	public class ProductBatchHeaderViewFields
	{
		/// <summary>Creates a new ProductBatchHeaderViewEntity.BatchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.BatchId);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.StoreId);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.StoreCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreCount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.StoreCount);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.ProductBatchTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductBatchTypeId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.ProductBatchTypeId);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.TypeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.TypeName);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.GroupName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.GroupName);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.AffectsPricing field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AffectsPricing { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.AffectsPricing);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.Priority field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Priority { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.Priority);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.StartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.StartDate);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.EndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.EndDate);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.Description);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.Sent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sent { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.Sent);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.DateSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateSent { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.DateSent);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.ShowInProcessItemUpdates field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowInProcessItemUpdates { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.ShowInProcessItemUpdates);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.DateSentToRcp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateSentToRcp { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.DateSentToRcp);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.ReleasedTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReleasedTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.ReleasedTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.CreateTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreateTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.CreateTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.LastChangeTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastChangeTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.LastChangeTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.AutoApplyOnTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoApplyOnTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.AutoApplyOnTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.AutoApplyOnSentTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoApplyOnSentTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.AutoApplyOnSentTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.AutoApplyOffTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoApplyOffTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.AutoApplyOffTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.AutoApplyOffSentTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoApplyOffSentTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.AutoApplyOffSentTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.IsReadOnly field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReadOnly { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.IsReadOnly);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.BatchStatusId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchStatusId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.BatchStatusId);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.ItemCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemCount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.ItemCount);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.UnappliedItemCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnappliedItemCount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.UnappliedItemCount);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.AppliedItemCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppliedItemCount { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.AppliedItemCount);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.DaysSinceAutoApplyOnTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DaysSinceAutoApplyOnTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.DaysSinceAutoApplyOnTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.MinutesSinceAutoApplyOnTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinutesSinceAutoApplyOnTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.MinutesSinceAutoApplyOnTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.SecondsSinceAutoApplyOnTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecondsSinceAutoApplyOnTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.SecondsSinceAutoApplyOnTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.DaysSinceAutoApplyOffTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DaysSinceAutoApplyOffTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.DaysSinceAutoApplyOffTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.MinutesSinceAutoApplyOffTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinutesSinceAutoApplyOffTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.MinutesSinceAutoApplyOffTime);}}
		/// <summary>Creates a new ProductBatchHeaderViewEntity.SecondsSinceAutoApplyOffTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecondsSinceAutoApplyOffTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderViewFieldIndex.SecondsSinceAutoApplyOffTime);}}
	}
}
