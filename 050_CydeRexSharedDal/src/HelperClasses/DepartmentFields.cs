namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity DepartmentEntity
	/// </summary>
	public class DepartmentFields
	{
		/// <summary>
		/// Creates a new DepartmentFields.DepartmentId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId
		{
			// DepartmentId is the department's key column.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.DepartmentId); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.DepartmentName field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentName
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.DepartmentName); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.MajorDepartmentId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MajorDepartmentId
		{
			// MajorDepartmentId is a separate field from DepartmentId. Filters on one do not match
			// rows by the other.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.MajorDepartmentId); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.FoodStamp field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FoodStamp
		{
			// FoodStamp, TradingStamp and Wic are three independent fields with their own indexes.
			// A predicate on one says nothing about the other two.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.FoodStamp); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.TradingStamp field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TradingStamp
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.TradingStamp); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.Wic field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Wic
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.Wic); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.TaxA field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxA
		{
			// TaxA to TaxF are six distinct columns addressed by six distinct index values. Adding
			// a seventh needs a new enum member and a new property here, because nothing in this
			// class loops over them.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.TaxA); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.TaxB field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxB
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.TaxB); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.TaxC field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxC
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.TaxC); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.TaxD field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxD
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.TaxD); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.TaxE field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxE
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.TaxE); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.TaxF field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxF
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.TaxF); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.GeneralLedgerId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GeneralLedgerId
		{
			// GeneralLedgerId and TaxId are read through the same factory call as the flag fields.
			// The handle type here does not show whether either column allows null, so a null
			// check in a query has to be written explicitly.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.GeneralLedgerId); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.TaxId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxId
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.TaxId); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.DeptCode field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeptCode
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.DeptCode); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.Limit field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Limit
		{
			// Limit and Minimum are separate fields. Nothing in this class ties one to the other,
			// so any ordering rule between them, such as a minimum at or below the limit, is not
			// enforced here.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.Limit); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.Minimum field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Minimum
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.Minimum); }
		}
		/// <summary>
		/// Creates a new DepartmentFields.DepartmentKeyUpcCode field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentKeyUpcCode
		{
			// The property name and the DepartmentFieldIndex member must stay in step. Renaming
			// only one of them leaves the other compiling but pointing at a different index.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DepartmentFieldIndex.DepartmentKeyUpcCode); }
		}
	}
}
