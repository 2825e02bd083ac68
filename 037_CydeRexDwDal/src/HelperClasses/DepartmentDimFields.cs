using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity DepartmentDimEntity</summary>
	public class DepartmentDimFields
	{
		/// <summary>Creates a new DepartmentKey field instance</summary>
		public static EntityField2 DepartmentKey
		{
			// Each read of this property calls the factory again, so every access yields a
			// separate field object; changing one of them, for example by setting an alias for a
			// query, does not affect other reads.
			get { return (EntityField2)EntityFieldFactory.Create(DepartmentDimFieldIndex.DepartmentKey);}
		}
		/// <summary>Creates a new DepartmentName field instance</summary>
		public static EntityField2 DepartmentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(DepartmentDimFieldIndex.DepartmentName);}
		}
		/// <summary>Creates a new MajorGrouping field instance</summary>
		public static EntityField2 MajorGrouping
		{
			// The field objects are cast to EntityField2 because the factory returns a general
			// field type and these classes are used with the adapter-style, version 2 API.
			get { return (EntityField2)EntityFieldFactory.Create(DepartmentDimFieldIndex.MajorGrouping);}
		}
		/// <summary>Creates a new SortKey field instance</summary>
		public static EntityField2 SortKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(DepartmentDimFieldIndex.SortKey);}
		}
		/// <summary>Creates a new IsActive field instance</summary>
		public static EntityField2 IsActive
		{
			// The whole class relies on DepartmentDimFieldIndex having a matching member for every
			// property. Renaming or removing an index member breaks the build here.
			get { return (EntityField2)EntityFieldFactory.Create(DepartmentDimFieldIndex.IsActive);}
		}
		/// <summary>Creates a new DepartmentGroupKey field instance</summary>
		public static EntityField2 DepartmentGroupKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(DepartmentDimFieldIndex.DepartmentGroupKey);}
		}
	}
}
