using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAreaEntity</summary>
	public partial class WorkAreaFields
	{
		/// <summary>Creates a new WorkAreaEntity.WaId field instance</summary>
		public static EntityField2 WaId { get { return EntityFieldFactory.Create(WorkAreaFieldIndex.WaId); } }
		/// <summary>Creates a new WorkAreaEntity.ImportFilename field instance</summary>
		public static EntityField2 ImportFilename { get { return EntityFieldFactory.Create(WorkAreaFieldIndex.ImportFilename); } }
		/// <summary>Creates a new WorkAreaEntity.ImportDate field instance</summary>
		public static EntityField2 ImportDate { get { return EntityFieldFactory.Create(WorkAreaFieldIndex.ImportDate); } }
		/// <summary>Creates a new WorkAreaEntity.Status field instance</summary>
		public static EntityField2 Status { get { return EntityFieldFactory.Create(WorkAreaFieldIndex.Status); } }
		/// <summary>Creates a new WorkAreaEntity.Comments field instance</summary>
		public static EntityField2 Comments { get { return EntityFieldFactory.Create(WorkAreaFieldIndex.Comments); } }
		/// <summary>Creates a new WorkAreaEntity.LastStatusChangeDate field instance</summary>
		public static EntityField2 LastStatusChangeDate { get { return EntityFieldFactory.Create(WorkAreaFieldIndex.LastStatusChangeDate); } }
	}
}
