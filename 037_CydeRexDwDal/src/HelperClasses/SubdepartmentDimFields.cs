using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity SubdepartmentDimEntity</summary>
	public class SubdepartmentDimFields
	{
		/// <summary>Creates a new SubdepartmentKey field instance</summary>
		public static EntityField2 SubdepartmentKey
		{
			// Each property creates a new field from SubdepartmentDimFieldIndex on every read.
			get { return (EntityField2)EntityFieldFactory.Create(SubdepartmentDimFieldIndex.SubdepartmentKey);}
		}
		/// <summary>Creates a new SubdepartmentName field instance</summary>
		public static EntityField2 SubdepartmentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SubdepartmentDimFieldIndex.SubdepartmentName);}
		}
		/// <summary>Creates a new DepartmentKey field instance</summary>
		public static EntityField2 DepartmentKey
		{
			// DepartmentKey here is the subdepartment entity's own field. It is not
			// DepartmentDimFields.DepartmentKey, even where the two are compared in a join
			// predicate.
			get { return (EntityField2)EntityFieldFactory.Create(SubdepartmentDimFieldIndex.DepartmentKey);}
		}
		/// <summary>Creates a new SubdeptSortOrder field instance</summary>
		public static EntityField2 SubdeptSortOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(SubdepartmentDimFieldIndex.SubdeptSortOrder);}
		}
		/// <summary>Creates a new DepartmentKeyUpcCode field instance</summary>
		public static EntityField2 DepartmentKeyUpcCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(SubdepartmentDimFieldIndex.DepartmentKeyUpcCode);}
		}
	}
}
