using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity TagEntity</summary>
	public partial class TagFields
	{
		/// <summary>Creates a new TagEntity.TagId field instance</summary>
		public static EntityField2 TagId { get { return EntityFieldFactory.Create(TagFieldIndex.TagId); } }
		/// <summary>Creates a new TagEntity.TagName field instance</summary>
		public static EntityField2 TagName { get { return EntityFieldFactory.Create(TagFieldIndex.TagName); } }
		/// <summary>Creates a new TagEntity.TagGroup field instance</summary>
		public static EntityField2 TagGroup { get { return EntityFieldFactory.Create(TagFieldIndex.TagGroup); } }
		/// <summary>Creates a new TagEntity.UseForPricing field instance</summary>
		public static EntityField2 UseForPricing { get { return EntityFieldFactory.Create(TagFieldIndex.UseForPricing); } }
		/// <summary>Creates a new TagEntity.UseForAllowance field instance</summary>
		public static EntityField2 UseForAllowance { get { return EntityFieldFactory.Create(TagFieldIndex.UseForAllowance); } }
		/// <summary>Creates a new TagEntity.UseForCostBatch field instance</summary>
		public static EntityField2 UseForCostBatch { get { return EntityFieldFactory.Create(TagFieldIndex.UseForCostBatch); } }
		/// <summary>Creates a new TagEntity.IsActive field instance</summary>
		public static EntityField2 IsActive { get { return EntityFieldFactory.Create(TagFieldIndex.IsActive); } }
	}
}
