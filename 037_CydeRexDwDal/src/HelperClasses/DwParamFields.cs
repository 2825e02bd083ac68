using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity DwParamEntity</summary>
	public class DwParamFields
	{
		/// <summary>Creates a new ParamName field instance</summary>
		public static EntityField2 ParamName
		{
			// Every access builds a new field object. Cache one locally when it is reused within a
			// single predicate or sort expression.
			get { return (EntityField2)EntityFieldFactory.Create(DwParamFieldIndex.ParamName);}
		}
		/// <summary>Creates a new ParamValue field instance</summary>
		public static EntityField2 ParamValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(DwParamFieldIndex.ParamValue);}
		}
		/// <summary>Creates a new ParamCategory field instance</summary>
		public static EntityField2 ParamCategory
		{
			// Each property maps to the index member with the same name in DwParamFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(DwParamFieldIndex.ParamCategory);}
		}
	}
}
