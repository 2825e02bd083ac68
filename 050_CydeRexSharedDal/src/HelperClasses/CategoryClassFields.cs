using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity CategoryClassEntity</summary>
	public class CategoryClassFields
	{
		/// <summary>Creates a new CategoryClassEntity.CategoryClassId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryClassId
		{
			// CategoryClass fields are built from CategoryClassFieldIndex and must match its
			// member names.
			get { return EntityFieldFactory.Create(CategoryClassFieldIndex.CategoryClassId);}
		}

		/// <summary>Creates a new CategoryClassEntity.CategoryClassType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryClassType
		{
			get { return EntityFieldFactory.Create(CategoryClassFieldIndex.CategoryClassType);}
		}

		/// <summary>Creates a new CategoryClassEntity.EndCategoryClass field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndCategoryClass
		{
			// EndCategoryClass is a separate field from CategoryClassId.
			get { return EntityFieldFactory.Create(CategoryClassFieldIndex.EndCategoryClass);}
		}

		/// <summary>Creates a new CategoryClassEntity.CategoryClassDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryClassDesc
		{
			get { return EntityFieldFactory.Create(CategoryClassFieldIndex.CategoryClassDesc);}
		}

		/// <summary>Creates a new CategoryClassEntity.CategoryClassDept field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryClassDept
		{
			get { return EntityFieldFactory.Create(CategoryClassFieldIndex.CategoryClassDept);}
		}

		/// <summary>Creates a new CategoryClassEntity.LabelType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelType
		{
			get { return EntityFieldFactory.Create(CategoryClassFieldIndex.LabelType);}
		}
	}
}
