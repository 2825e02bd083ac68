namespace CydeRex.TellaNex.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity C3AdHeaderEntity</summary>
	public class C3AdHeaderFields
	{
		/// <summary>Creates a new C3AdHeaderFields.AdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.AdId); }}

		/// <summary>Creates a new C3AdHeaderFields.ImportFilename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImportFilename { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.ImportFilename); }}

		/// <summary>Creates a new C3AdHeaderFields.AdName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.AdName); }}

		/// <summary>Creates a new C3AdHeaderFields.AdDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.AdDate); }}

		/// <summary>Creates a new C3AdHeaderFields.StartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.StartDate); }}

		/// <summary>Creates a new C3AdHeaderFields.EndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.EndDate); }}

		/// <summary>Creates a new C3AdHeaderFields.MstoreBatchCreateDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MstoreBatchCreateDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.MstoreBatchCreateDate); }}

		/// <summary>Creates a new C3AdHeaderFields.ScanbackItemCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScanbackItemCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.ScanbackItemCount); }}

		/// <summary>Creates a new C3AdHeaderFields.ScanbackCompletedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScanbackCompletedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.ScanbackCompletedDate); }}

		/// <summary>Creates a new C3AdHeaderFields.BillbackItemCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillbackItemCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.BillbackItemCount); }}

		/// <summary>Creates a new C3AdHeaderFields.BillbackCompletedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillbackCompletedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.BillbackCompletedDate); }}

		/// <summary>Creates a new C3AdHeaderFields.MstoreBatchid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MstoreBatchid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)CydeRex.TellaNex.Dal.FactoryClasses.EntityFieldFactory.Create(C3AdHeaderFieldIndex.MstoreBatchid); }}
	}
}
