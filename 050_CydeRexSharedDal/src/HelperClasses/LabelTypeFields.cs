namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity LabelTypeEntity</summary>
	public class LabelTypeFields
	{
		/// <summary>Creates a new LabelTypeEntity.LabelType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelType { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelTypeFieldIndex.LabelType);}}
		/// <summary>Creates a new LabelTypeEntity.LabelDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelDescription { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelTypeFieldIndex.LabelDescription);}}
		/// <summary>Creates a new LabelTypeEntity.TableName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TableName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(LabelTypeFieldIndex.TableName);}}

		/// <summary>Creates a new LabelTypeFields instance.</summary>
		public LabelTypeFields()
		{
		}
	}
}
