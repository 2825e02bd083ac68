using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;

namespace CydeRex.Dw.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DepartmentDim. </summary>
	public class DepartmentDimRelations
	{
		/// <summary>CTor</summary>
		public DepartmentDimRelations()
		{
		}

		/// <summary>Gets all relations of the DepartmentDimEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		#region Class Property Declarations

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
}
