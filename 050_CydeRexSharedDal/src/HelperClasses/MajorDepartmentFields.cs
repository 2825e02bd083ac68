namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity MajorDepartmentEntity</summary>
	public class MajorDepartmentFields
	{
		/// <summary>Creates a new MajorDepartmentEntity.MajorDepartmentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MajorDepartmentId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MajorDepartmentFieldIndex.MajorDepartmentId);}}
		/// <summary>Creates a new MajorDepartmentEntity.MajorDepartmentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MajorDepartmentName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MajorDepartmentFieldIndex.MajorDepartmentName);}}
		/// <summary>Creates a new MajorDepartmentEntity.MajorGrouping field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MajorGrouping { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MajorDepartmentFieldIndex.MajorGrouping);}}

		/// <summary>Creates a new MajorDepartmentFields instance.</summary>
		public MajorDepartmentFields()
		{
		}
	}
}
