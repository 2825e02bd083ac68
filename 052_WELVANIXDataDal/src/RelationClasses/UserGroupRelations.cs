namespace WELVANIX.Data.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserGroup. </summary>
	public class UserGroupRelations
	{
#pragma warning disable SA1306


		/// <summary>CTOR</summary>
		public UserGroupRelations()
		{
		}
#pragma warning restore SA1306
	
		/// <summary>Gets all relations of the UserGroupEntity as a List of IEntityRelation objects.</summary>
		/// <returns>a List<IEntityRelation> with the relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// UserGroup links users to groups, so it carries two m:1 relations; the list is new on
			// each call and holds the Group relation, then the User relation.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.GroupEntityUsingGroupName);
			toReturn.Add(this.UserEntityUsingUserName);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between UserGroupEntity and GroupEntity over the m:1 relation they have, using the relation between the fields:
		/// UserGroup.GroupName - Group.GroupName
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GroupEntityUsingGroupName
		{
			get
			{
				// The "Group" name identifies this navigation, so it must stay distinct from the
				// "User" relation below.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Group", false);
				// UserGroup.GroupName is both part of the composite key and a foreign key to
				// Group.GroupName.
				relation.AddEntityFieldPair(WELVANIX.Data.Dal.HelperClasses.GroupFields.GroupName, WELVANIX.Data.Dal.HelperClasses.UserGroupFields.GroupName);
				relation.InheritanceInfoPkSideEntity = WELVANIX.Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GroupEntity", false);
				relation.InheritanceInfoFkSideEntity = WELVANIX.Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserGroupEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between UserGroupEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// UserGroup.UserName - User.UserName
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingUserName
		{
			get
			{
				// Built anew on each read, like the Group relation, so no instance is shared
				// between queries.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				// UserGroup.UserName is both part of the composite key and a foreign key to
				// User.UserName.
				relation.AddEntityFieldPair(WELVANIX.Data.Dal.HelperClasses.UserFields.UserName, WELVANIX.Data.Dal.HelperClasses.UserGroupFields.UserName);
				relation.InheritanceInfoPkSideEntity = WELVANIX.Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = WELVANIX.Data.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserGroupEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}
}
