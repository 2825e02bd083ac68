namespace WELVANIX.Data.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Group'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public partial class GroupEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupPropertySetEntity> _groupPropertySet;
		private WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupSecurityEntity> _groupSecurity;
		private WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserGroupEntity> _userGroup;
		private WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserEntity> _userCollectionViaUserGroup;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static GroupEntity()
		{
			// Runs once per closed type before any instance exists, so the static custom-property
			// dictionaries are filled before any getter can return them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public GroupEntity():base("GroupEntity")
		{
			// A new entity starts with fresh fields and no validator; InitClassEmpty marks it new
			// and resets all related collections to null.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GroupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("GroupEntity")
		{
			// Uses the supplied fields as given instead of creating new ones, so the framework can
			// hand in a prepared field set.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this GroupEntity</param>
		public GroupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("GroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="groupName">PK value for Group which data should be fetched into this Group object</param>
		public GroupEntity(System.String groupName):base("GroupEntity")
		{
			// Fields must exist before GroupName is assigned, because the setter writes into the
			// fields object through SetValue.
			InitClassEmpty(null, CreateFields());
			// Only sets the primary key value on a new entity; nothing is fetched here, so the
			// entity stays marked as new until a fetch fills it.
			this.GroupName = groupName;
		}

		/// <summary> CTor</summary>
		/// <param name="groupName">PK value for Group which data should be fetched into this Group object</param>
		/// <param name="validator">The custom validator object for this GroupEntity</param>
		public GroupEntity(System.String groupName, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("GroupEntity")
		{
			// Same order as the single-key constructor: fields and validator first, then the key
			// value.
			InitClassEmpty(validator, CreateFields());
			this.GroupName = groupName;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected GroupEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast mode the four collections were never written by GetObjectData, so reading
			// them here would fail; the two checks must stay in step.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The names and types read here must match the AddValue calls in GetObjectData
				// exactly. A value stored as null comes back as null and is rebuilt lazily by the
				// property getter.
				this._groupPropertySet = (WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupPropertySetEntity>)info.GetValue("_groupPropertySet", typeof(WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupPropertySetEntity>));
				this._groupSecurity = (WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupSecurityEntity>)info.GetValue("_groupSecurity", typeof(WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupSecurityEntity>));
				this._userGroup = (WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserGroupEntity>)info.GetValue("_userGroup", typeof(WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserGroupEntity>));
				this._userCollectionViaUserGroup = (WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserEntity>)info.GetValue("_userCollectionViaUserGroup", typeof(WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserEntity>));

				// Runs only after all four collections are restored, so the fix-up sees the
				// complete object graph.
				this.FixupDeserialization(WELVANIX.Data.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity) 
		{
			// Unknown property names fall through and are ignored. The casts throw if the entity
			// passed does not match the named relation.
			switch(propertyName)
			{
				// CollectionElements:  GroupPropertySet
				case "GroupPropertySet": this.GroupPropertySet.Add((GroupPropertySetEntity)entity); break;
				// CollectionElements:  GroupSecurity
				case "GroupSecurity": this.GroupSecurity.Add((GroupSecurityEntity)entity); break;
				// CollectionElements:  UserGroup
				case "UserGroup": this.UserGroup.Add((UserGroupEntity)entity); break;
				// Collections via joining entities:  UserCollectionViaUserGroup
				case "UserCollectionViaUserGroup": this.UserCollectionViaUserGroup.IsReadOnly=false;this.UserCollectionViaUserGroup.Add((UserEntity)entity); this.UserCollectionViaUserGroup.IsReadOnly=true; break;
				// Names that are not handled here are ignored without error.
				default:
					break;
			}
		}

		/// <summary>Checks if for this type of entity, and the given property name (which should be in Pascal case (UpperLetterStart)) if the property really exists. Is a small performance improvement, this method re-produces the .NET framework check if a property is available </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if property name is found on this entity, false otherwise.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Zero because this entity has no one-way relations of its own, so a null name defers
			// entirely to the base check.
			int typeOneWayRelations = 0;
			switch(propertyName)
			{
				case null: return (typeOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default: return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, the read-only m:n user collection is not handled
			// here, so it cannot be set through this path.
			switch(fieldName)
			{
				// CollectionElements: 
				case "GroupPropertySet": this.GroupPropertySet.Add((GroupPropertySetEntity)relatedEntity);
					// Raises the set notification only after the entity has been added to the
					// collection.
					OnRelatedEntitySet(relatedEntity, fieldName); break;
				case "GroupSecurity": this.GroupSecurity.Add((GroupSecurityEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName); break;
				case "UserGroup": this.UserGroup.Add((UserGroupEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName); break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity, which sets it to null, or, if it's in a collection, removes it from the collection. If the entity specified is not related to this entity, nothing happens.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal goes through the base helper so the many-to-one side can be signalled when
			// requested. Unknown names do nothing.
			switch(fieldName)
			{
				case "GroupPropertySet": base.PerformRelatedEntityRemoval(this.GroupPropertySet, relatedEntity, signalRelatedEntityManyToOne);
					// The unset notification is raised after the removal has taken place.
					OnRelatedEntityUnset(relatedEntity, fieldName); break;
				case "GroupSecurity": base.PerformRelatedEntityRemoval(this.GroupSecurity, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName); break;
				case "UserGroup": base.PerformRelatedEntityRemoval(this.UserGroup, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName); break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities of the type 'GroupEntity' to which this entity has a 'DependingRelation'. Multiple instances of the same type can be returned, so no uniquing is done on the returned collection.</summary>
		/// <returns>A list of IEntity2 instances</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: Group has no many-to-one relation, so it depends on no other entity.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>Gets a list of all entities of the type 'GroupEntity' to which this entity has a 'DependentRelation'. Multiple instances of the same type can be returned, so no uniquing is done on the returned collection.</summary>
		/// <returns>A list of IEntity2 instances</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Always empty here; the 1:n children are reported through GetMemberEntityCollections
			// instead.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>Gets a list of all EntityCollections residing in this entity which store the fetched entity type 'GroupEntity'. This means that all EntityCollections with this entity type are returned whose member entities have an m:1 relation to the fetched entity type. </summary>
		/// <returns>A list of IEntityCollection instances</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties instead of the fields creates any collection that is still
			// null, so three non-null collections are always returned.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The m:n user collection is left out because it is filled through the join entity and
			// is never saved directly.
			toReturn.Add(this.GroupPropertySet);
			toReturn.Add(this.GroupSecurity);
			toReturn.Add(this.UserGroup);
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This check must mirror the one in the deserialization constructor, or the key sets
			// written and read will differ.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion are written as null to keep
				// the payload small; the reader then leaves the field null.
				info.AddValue("_groupPropertySet", ((_groupPropertySet != null) && (_groupPropertySet.Count > 0) && !this.MarkedForDeletion) ? _groupPropertySet : null);
				info.AddValue("_groupSecurity", ((_groupSecurity != null) && (_groupSecurity.Count > 0) && !this.MarkedForDeletion) ? _groupSecurity : null);
				info.AddValue("_userGroup", ((_userGroup != null) && (_userGroup.Count > 0) && !this.MarkedForDeletion) ? _userGroup : null);
				info.AddValue("_userCollectionViaUserGroup", ((_userCollectionViaUserGroup != null) && (_userCollectionViaUserGroup.Count > 0) && !this.MarkedForDeletion) ? _userCollectionViaUserGroup : null);
			}
			// Base data is written after the collections; the keys are named, so the order does
			// not affect reading.
			base.GetObjectData(info, context);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each entity type has its own dictionaries, filled once by the static constructor and
			// then only read.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// GroupName gets an empty per-field table, so a lookup by field name succeeds even
			// though it holds no entries.
			_fieldsCustomProperties.Add("GroupName", fieldHashtable);
		}
		#endregion

		/// <summary>Test purposes only</summary>
		/// <param name="fieldIndex">Field index.</param>
		/// <returns></returns>
		public bool TestOriginalFieldValueForNull(GroupFieldIndex fieldIndex)
		{
			// Reads the null flag of the stored field value, which can differ from the current
			// value after an unsaved change.
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Test purposes only</summary>
		/// <param name="fieldIndex">Field index.</param>
		/// <returns></returns>
		public bool TestCurrentFieldValueForNull(GroupFieldIndex fieldIndex)
		{
			// Checks the current value, which includes changes not yet saved.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Returns all related entities of this entity over all the relations this entity has.</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on every call; the list returned is not cached.
			return new WELVANIX.Data.Dal.RelationClasses.GroupRelations().GetAllRelations();
		}

		/// <summary> Gets the relation info which specifies the 1:n relation from GroupEntity to GroupPropertySetEntity over the one to N relation GroupPropertySet</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGroupPropertySet()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on this entity's current GroupName; a null or unsaved name gives a filter
			// that matches no rows or the wrong ones.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(WELVANIX.Data.Dal.HelperClasses.GroupPropertySetFields.GroupName, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.GroupName));
			return bucket;
		}

		/// <summary> Gets the relation info which specifies the 1:n relation from GroupEntity to GroupSecurityEntity over the one to N relation GroupSecurity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGroupSecurity()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Same key-based filter as for property sets, applied to the group security rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(WELVANIX.Data.Dal.HelperClasses.GroupSecurityFields.GroupName, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.GroupName));
			return bucket;
		}

		/// <summary> Gets the relation info which specifies the 1:n relation from GroupEntity to UserGroupEntity over the one to N relation UserGroup</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserGroup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects the UserGroup join rows that carry this group's name.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(WELVANIX.Data.Dal.HelperClasses.UserGroupFields.GroupName, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.GroupName));
			return bucket;
		}

		/// <summary> Gets the relation info which specifies the m:n relation from GroupEntity to UserEntity using the relations between the types: GroupEntity, UserGroupEntity, UserEntity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserCollectionViaUserGroup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The alias "GroupEntity__" must match the alias used in the predicate below, or the
			// filter will not bind to the joined Group table.
			bucket.Relations.Add(GroupEntity.Relations.UserGroupEntityUsingGroupName, "GroupEntity__", "UserGroup_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// The user table is left without an alias so the fetched User rows map directly to the
			// result entity type.
			bucket.Relations.Add(UserGroupEntity.Relations.UserEntityUsingUserName, "UserGroup_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// Filters on the aliased Group table rather than on UserGroup, so the join walks Group
			// to UserGroup to User.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(WELVANIX.Data.Dal.HelperClasses.GroupFields.GroupName, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.GroupName, "GroupEntity__"));
			return bucket;
		}
	}
}
