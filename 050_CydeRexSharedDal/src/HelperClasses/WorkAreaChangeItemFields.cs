using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAreaChangeItemEntity</summary>
	public partial class WorkAreaChangeItemFields
	{
		/// <summary>Creates a new WorkAreaChangeItemEntity.WaId field instance</summary>
		public static EntityField2 WaId { get { return EntityFieldFactory.Create(WorkAreaChangeItemFieldIndex.WaId); } }
		/// <summary>Creates a new WorkAreaChangeItemEntity.RowId field instance</summary>
		public static EntityField2 RowId { get { return EntityFieldFactory.Create(WorkAreaChangeItemFieldIndex.RowId); } }
		/// <summary>Creates a new WorkAreaChangeItemEntity.SkipRow field instance</summary>
		public static EntityField2 SkipRow { get { return EntityFieldFactory.Create(WorkAreaChangeItemFieldIndex.SkipRow); } }
		/// <summary>Creates a new WorkAreaChangeItemEntity.RowProcessDate field instance</summary>
		public static EntityField2 RowProcessDate { get { return EntityFieldFactory.Create(WorkAreaChangeItemFieldIndex.RowProcessDate); } }
		/// <summary>Creates a new WorkAreaChangeItemEntity.RowProcessMsg field instance</summary>
		public static EntityField2 RowProcessMsg { get { return EntityFieldFactory.Create(WorkAreaChangeItemFieldIndex.RowProcessMsg); } }
		/// <summary>Creates a new WorkAreaChangeItemEntity.Upc field instance</summary>
		public static EntityField2 Upc { get { return EntityFieldFactory.Create(WorkAreaChangeItemFieldIndex.Upc); } }
		/// <summary>Creates a new WorkAreaChangeItemEntity.NewCost field instance</summary>
		public static EntityField2 NewCost { get { return EntityFieldFactory.Create(WorkAreaChangeItemFieldIndex.NewCost); } }
		/// <summary>Creates a new WorkAreaChangeItemEntity.NewSrp field instance</summary>
		public static EntityField2 NewSrp { get { return EntityFieldFactory.Create(WorkAreaChangeItemFieldIndex.NewSrp); } }
		/// <summary>Creates a new WorkAreaChangeItemEntity.EffectiveDate field instance</summary>
		public static EntityField2 EffectiveDate { get { return EntityFieldFactory.Create(WorkAreaChangeItemFieldIndex.EffectiveDate); } }
		/// <summary>Creates a new WorkAreaChangeItemEntity.DiscoDate field instance</summary>
		public static EntityField2 DiscoDate { get { return EntityFieldFactory.Create(WorkAreaChangeItemFieldIndex.DiscoDate); } }
	}
}
