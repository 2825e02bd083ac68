namespace WELVANIX.Data.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GroupSecurity. </summary>
	public class GroupSecurityRelations
	{
#pragma warning disable SA1306


		/// <summary>CTOR</summary>
		public GroupSecurityRelations()
		{
		}
#pragma warning restore SA1306
	
		/// <summary>Gets all relations of the GroupSecurityEntity as a List of IEntityRelation objects.</summary>
		/// <returns>a List<IEntityRelation> with the relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is returned on every call; GroupSecurity has only the m:1 link to Group.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.GroupEntityUsingGroupName);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between GroupSecurityEntity and GroupEntity over the m:1 relation they have, using the relation between the fields:
		/// GroupSecurity.GroupName - Group.GroupName
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GroupEntityUsingGroupName
		{
			get
			{
				// A new relation is built on every read, so changes a caller makes to it stay
				// local.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Group", false);
				// Group.GroupName is the primary key side and GroupSecurity.GroupName the foreign
				// key side; this pairing order fixes the join direction.
				relation.AddEntityFieldPair(WELVANIX.Data.Dal.HelperClasses.GroupFields.GroupName, WELVANIX.Data.Dal.HelperClasses.GroupSecurityFields.GroupName);
				relation.InheritanceInfoPkSideEntity = WELVANIX.Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GroupEntity", false);
				// The flag differs between the two sides, true for the foreign key entity and
				// false for the primary key entity, as in the other relation classes.
				relation.InheritanceInfoFkSideEntity = WELVANIX.Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GroupSecurityEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}
}
