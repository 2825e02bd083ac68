using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DefaultMarkup. </summary>
	public class DefaultMarkupRelations
	{
		/// <summary>CTor</summary>
		public DefaultMarkupRelations()
		{
		}
	
		/// <summary>Gets all relations of the DefaultMarkupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// DefaultMarkup has one relation, the 1:1 link to Department.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DepartmentEntityUsingDepartmentId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between DefaultMarkupEntity and DepartmentEntity over the 1:1 relation they have, using the relation between the fields:
		/// Department.DepartmentId - DefaultMarkup.DepartmentId
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepartmentId
		{
			get
			{
				// In this 1:1 relation each department has at most one default markup.
				// DefaultMarkup holds the foreign key, so the flag is false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Department", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.DepartmentFields.DepartmentId, CydeRex.Shared.Dal.HelperClasses.DefaultMarkupFields.DepartmentId);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefaultMarkupEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
