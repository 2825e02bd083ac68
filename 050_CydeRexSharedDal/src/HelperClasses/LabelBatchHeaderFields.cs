namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity LabelBatchHeaderEntity</summary>
	public class LabelBatchHeaderFields
	{
		/// <summary>Creates a new LabelBatchHeaderEntity.LabelBatchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelBatchId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchHeaderFieldIndex.LabelBatchId);}}
		/// <summary>Creates a new LabelBatchHeaderEntity.OutputType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OutputType { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchHeaderFieldIndex.OutputType);}}
		/// <summary>Creates a new LabelBatchHeaderEntity.CreateTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreateTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchHeaderFieldIndex.CreateTime);}}
		/// <summary>Creates a new LabelBatchHeaderEntity.LoginName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoginName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchHeaderFieldIndex.LoginName);}}
		/// <summary>Creates a new LabelBatchHeaderEntity.Comments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchHeaderFieldIndex.Comments);}}
		/// <summary>Creates a new LabelBatchHeaderEntity.CompletedTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompletedTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchHeaderFieldIndex.CompletedTime);}}
		/// <summary>Creates a new LabelBatchHeaderEntity.CompletedLoginName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompletedLoginName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelBatchHeaderFieldIndex.CompletedLoginName);}}

		/// <summary>Creates a new LabelBatchHeaderFields instance.</summary>
		public LabelBatchHeaderFields()
		{
		}
	}
}
