namespace WELVANIX.Data.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GroupPropertySet. </summary>
	public class GroupPropertySetRelations
	{
#pragma warning disable SA1306


		/// <summary>CTOR</summary>
		public GroupPropertySetRelations()
		{
		}
#pragma warning restore SA1306
	
		/// <summary>Gets all relations of the GroupPropertySetEntity as a List of IEntityRelation objects.</summary>
		/// <returns>a List<IEntityRelation> with the relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, so callers may change it without affecting
			// later calls; it holds the single m:1 link to Group.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.GroupEntityUsingGroupName);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between GroupPropertySetEntity and GroupEntity over the m:1 relation they have, using the relation between the fields:
		/// GroupPropertySet.GroupName - Group.GroupName
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GroupEntityUsingGroupName
		{
			// Each read builds a new relation object, so callers can alias or modify it without
			// touching other queries.
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Group", false);
				// The Group side is passed first as the primary key field and
				// GroupPropertySet.GroupName as the foreign key; swapping them would reverse the
				// join direction.
				relation.AddEntityFieldPair(WELVANIX.Data.Dal.HelperClasses.GroupFields.GroupName, WELVANIX.Data.Dal.HelperClasses.GroupPropertySetFields.GroupName);
				relation.InheritanceInfoPkSideEntity = WELVANIX.Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GroupEntity", false);
				// The foreign key side asks for inheritance info with the flag set to true, while
				// the primary key side passes false; keep each flag with its side.
				relation.InheritanceInfoFkSideEntity = WELVANIX.Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GroupPropertySetEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}
}
