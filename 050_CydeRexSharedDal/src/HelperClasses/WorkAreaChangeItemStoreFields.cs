using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAreaChangeItemStoreEntity</summary>
	public partial class WorkAreaChangeItemStoreFields
	{
		/// <summary>Creates a new WorkAreaChangeItemStoreEntity.WaId field instance</summary>
		public static EntityField2 WaId { get { return EntityFieldFactory.Create(WorkAreaChangeItemStoreFieldIndex.WaId); } }
		/// <summary>Creates a new WorkAreaChangeItemStoreEntity.WaChangeItemRowId field instance</summary>
		public static EntityField2 WaChangeItemRowId { get { return EntityFieldFactory.Create(WorkAreaChangeItemStoreFieldIndex.WaChangeItemRowId); } }
		/// <summary>Creates a new WorkAreaChangeItemStoreEntity.StoreId field instance</summary>
		public static EntityField2 StoreId { get { return EntityFieldFactory.Create(WorkAreaChangeItemStoreFieldIndex.StoreId); } }
		/// <summary>Creates a new WorkAreaChangeItemStoreEntity.RowId field instance</summary>
		public static EntityField2 RowId { get { return EntityFieldFactory.Create(WorkAreaChangeItemStoreFieldIndex.RowId); } }
		/// <summary>Creates a new WorkAreaChangeItemStoreEntity.NewPrice field instance</summary>
		public static EntityField2 NewPrice { get { return EntityFieldFactory.Create(WorkAreaChangeItemStoreFieldIndex.NewPrice); } }
		/// <summary>Creates a new WorkAreaChangeItemStoreEntity.RowProcessDate field instance</summary>
		public static EntityField2 RowProcessDate { get { return EntityFieldFactory.Create(WorkAreaChangeItemStoreFieldIndex.RowProcessDate); } }
		/// <summary>Creates a new WorkAreaChangeItemStoreEntity.RowProcessMsg field instance</summary>
		public static EntityField2 RowProcessMsg { get { return EntityFieldFactory.Create(WorkAreaChangeItemStoreFieldIndex.RowProcessMsg); } }
	}
}
