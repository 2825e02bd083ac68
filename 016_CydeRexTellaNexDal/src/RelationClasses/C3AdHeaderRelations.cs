using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal;
using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal.RelationClasses;

namespace CydeRex.TellaNex.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: C3AdHeader. </summary>
	public class C3AdHeaderRelations
	{
		/// <summary>CTor</summary>
		public C3AdHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the C3AdHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity collection for deleting all related entities for a particular entity.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the header-to-detail relation exists, so deleting a header's related entities
			// through this list touches only its C3AdDetail rows.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.C3AdDetailEntityUsingAdId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between C3AdHeaderEntity and C3AdDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// C3AdHeader.AdId - C3AdDetail.AdId
		/// </summary>
		public virtual IEntityRelation C3AdDetailEntityUsingAdId
		{
			get
			{
				// One-to-many from the header's side; "C3AdDetail" is the navigator name on the
				// header, and true marks the header as the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "C3AdDetail", true);
				// The header is passed first here and in the detail relation, because the PK-side
				// field comes first regardless of which entity the relation is built from.
				relation.AddEntityFieldPair(C3AdHeaderFields.AdId, C3AdDetailFields.AdId);

				// The flags are mirrored from the detail relation: true for the header here, false
				// for it there, following which side is the start entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("C3AdHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("C3AdDetailEntity", false);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code
		/// <summary>Returns the relation to the subtype entity with the name specified from this entity.</summary>
		/// <param name="subTypeEntityName">SubType entity name.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				// Neither entity takes part in an inheritance hierarchy, so every subtype name,
				// including null, yields null.
				default:
					return null;
			}
		}

		/// <summary>Returns the relation to the supertype entity from this entity.</summary>
		/// <remarks>To be used in case this entity is a subtype. The relation will then contain this entity's PK side, and the supertype's 
		/// PK field(s) as its FK side entity.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// C3AdHeader has no supertype, so callers must handle a null relation.
			return null;
		}
		#endregion
	}
}
