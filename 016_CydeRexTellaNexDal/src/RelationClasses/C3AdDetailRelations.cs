using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal;
using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal.RelationClasses;

namespace CydeRex.TellaNex.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: C3AdDetail. </summary>
	public class C3AdDetailRelations
	{
		/// <summary>CTor</summary>
		public C3AdDetailRelations()
		{
		}

		/// <summary>Gets all relations of the C3AdDetailEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity collection for deleting all related entities for a particular entity.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the link back to the owning header is listed.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.C3AdHeaderEntityUsingAdId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between C3AdDetailEntity and C3AdHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// C3AdDetail.AdId - C3AdHeader.AdId
		/// </summary>
		public virtual IEntityRelation C3AdHeaderEntityUsingAdId
		{
			get
			{
				// Many-to-one from the detail's side; "C3AdHeader" is the navigator name on the
				// detail, and false means the detail is not the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "C3AdHeader", false);
				// The PK-side header field still comes first, even though this relation starts at
				// the detail entity.
				relation.AddEntityFieldPair(C3AdHeaderFields.AdId, C3AdDetailFields.AdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("C3AdHeaderEntity", false);
				// The detail is flagged as the start entity here, the reverse of the flags in the
				// header's relation.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("C3AdDetailEntity", true);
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
				default:
					// C3AdDetail has no subtypes, so any name returns null.
					return null;
			}
		}

		/// <summary>Returns the relation to the supertype entity from this entity.</summary>
		/// <remarks>To be used in case this entity is a subtype. The relation will then contain this entity's PK side, and the supertype's 
		/// PK field(s) as its FK side entity.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// C3AdDetail is not a subtype of another entity, so this is always null.
			return null;
		}
		#endregion
	}
}
