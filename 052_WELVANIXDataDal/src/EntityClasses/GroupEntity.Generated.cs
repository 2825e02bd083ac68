namespace WELVANIX.Data.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Group'.<br/><br/>
	/// 
	/// </summary>
	public partial class GroupEntity : CommonEntityBase
	{
		#region Enums declaration

		/// <summary>Member names of this entity, for use with e.g. the GetMemberValue() method.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static class MemberNames
		{
			///<summary>Member name GroupPropertySet.</summary>
			public static readonly string GroupPropertySet = "GroupPropertySet";
			///<summary>Member name GroupSecurity.</summary>
			public static readonly string GroupSecurity = "GroupSecurity";
			///<summary>Member name UserGroup.</summary>
			public static readonly string UserGroup = "UserGroup";
			///<summary>Member name UserCollectionViaUserGroup.</summary>
			public static readonly string UserCollectionViaUserGroup = "UserCollectionViaUserGroup";

		}

		#endregion

		/// <summary>Adds the internals to the context. Used by constructor and fetch logic. Is a dependency injection routine</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist are given the context; null ones are created
			// later by their getters.
			if(_groupPropertySet != null)
			{
				_groupPropertySet.ActiveContext = base.ActiveContext;
			}
			if(_groupSecurity != null)
			{
				_groupSecurity.ActiveContext = base.ActiveContext;
			}
			if(_userGroup != null)
			{
				_userGroup.ActiveContext = base.ActiveContext;
			}
			if(_userCollectionViaUserGroup != null)
			{
				_userCollectionViaUserGroup.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Creates the Fieldsored object this object is based on.</summary>
		/// <returns>A ready to use EntityFields object</returns>
		/// <remarks>used by the constructor and by the Clone() method.</remarks>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// Returns a new set of fields with default values for the Group entity type on every
			// call.
			return WELVANIX.Data.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(WELVANIX.Data.Dal.EntityType.GroupEntity);
		}

		/// <summary>Creates a new, empty, TypeDefaultValue instance which could be filled with default values for the entity fields.</summary>
		/// <returns>A new, empty, TypeDefaultValue instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new WELVANIX.Data.Dal.HelperClasses.TypeDefaultValue();
		}


		/// <summary>
		/// Creates the factory to produce EntityFactory instances with for this entity type.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
		
			// The factory is taken from a shared cache, so repeated calls return the cached
			// instance.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupEntityFactory));
		}

		#region Collection Loading


		/// <summary>Adds the member collections to the collections queue. Used e.g. for recursive prefetch path fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Base collections are queued first; GetFromMemberEntityCollectionsQueue must dequeue
			// in this exact order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null fields are queued as null so that every slot keeps its position in the queue.
			collectionsQueue.Enqueue(_groupPropertySet);
			collectionsQueue.Enqueue(_groupSecurity);
			collectionsQueue.Enqueue(_userGroup);
			collectionsQueue.Enqueue(_userCollectionViaUserGroup);
		}
		/// <summary>Gets the member collections queue from the queue. Used e.g. for recursive prefetch path fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order above; a mismatch breaks the casts or
			// assigns collections to the wrong fields.
			_groupPropertySet = (WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupPropertySetEntity>) collectionsQueue.Dequeue();
			_groupSecurity = (WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupSecurityEntity>) collectionsQueue.Dequeue();
			_userGroup = (WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserGroupEntity>) collectionsQueue.Dequeue();
			_userCollectionViaUserGroup = (WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even an empty one, because only the
			// reference is checked.
			if(_groupPropertySet != null)
			{
				return true;
			}
			if(_groupSecurity != null)
			{
				return true;
			}
			if(_userGroup != null)
			{
				return true;
			}
			if(_userCollectionViaUserGroup != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// Each call consumes one flag from requiredQueue, in the same order as the other queue
			// methods; the flag decides whether a new collection or null is queued.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupPropertySetEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupPropertySetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupSecurityEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupSecurityEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.UserGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.UserEntityFactory))) : null);
		}

		#endregion

		/// <summary>Creates a dictionary which contains references to all related EntityCollection as present in this entity. Used by Silverlight binding.</summary>
		/// <returns>A dictionary which contains all referencable child data, by name.</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Raw fields are returned, so collections never accessed appear as null and are not
			// created here.
			toReturn.Add("GroupPropertySet", _groupPropertySet);
			toReturn.Add("GroupSecurity", _groupSecurity);
			toReturn.Add("UserGroup", _userGroup);
			toReturn.Add("UserCollectionViaUserGroup", _userCollectionViaUserGroup);

			return toReturn;
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// Every collection starts as null and is created lazily by its property getter.
			this._groupPropertySet = null;
			this._groupSecurity = null;
			this._userGroup = null;
			this._userCollectionViaUserGroup = null;

			// Dependency injection runs after the fields are cleared and before the completion
			// hook.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The fields must be set before InitClassMembers, because injection and the hooks may
			// read them.
			OnInitializing();
			this.Fields = fields;
			// Marks the entity as new, so saving it performs an insert.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static WELVANIX.Data.Dal.RelationClasses.GroupRelations Relations
		{
			// A new instance is returned on each access, so changes made to one instance do not
			// carry over to the next.
			get	{ return new WELVANIX.Data.Dal.RelationClasses.GroupRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GroupPropertySet' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGroupPropertySet
		{
			get
			{
				// The 0 is the maximum amount, meaning no limit; the remaining nulls leave filter,
				// sort and path extras unset.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupPropertySetEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupPropertySetEntityFactory))),
					GroupEntity.Relations.GroupPropertySetEntityUsingGroupName, (int)WELVANIX.Data.Dal.EntityType.GroupEntity, (int)WELVANIX.Data.Dal.EntityType.GroupPropertySetEntity, 0, null, null, null, null, "GroupPropertySet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GroupSecurity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGroupSecurity
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupSecurityEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupSecurityEntityFactory))),
					GroupEntity.Relations.GroupSecurityEntityUsingGroupName, (int)WELVANIX.Data.Dal.EntityType.GroupEntity, (int)WELVANIX.Data.Dal.EntityType.GroupSecurityEntity, 0, null, null, null, null, "GroupSecurity", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserGroup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserGroup
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.UserGroupEntityFactory))),
					GroupEntity.Relations.UserGroupEntityUsingGroupName, (int)WELVANIX.Data.Dal.EntityType.GroupEntity, (int)WELVANIX.Data.Dal.EntityType.UserGroupEntity, 0, null, null, null, null, "UserGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'User' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserCollectionViaUserGroup
		{
			get
			{
				// The m:n prefetch needs both join relations, Group to UserGroup and UserGroup to
				// User, with aliases matching those in GetRelationInfoUserCollectionViaUserGroup.
				SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection intermediateRelations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = GroupEntity.Relations.UserGroupEntityUsingGroupName;
				// Aliases are set on the relation object fetched here; every read of Relations
				// returns a new instance, so this does not affect other callers.
				relation.SetAliases(string.Empty, "UserGroup_");
				intermediateRelations.Add(GroupEntity.Relations.UserGroupEntityUsingGroupName, "GroupEntity__", "UserGroup_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				intermediateRelations.Add(UserGroupEntity.Relations.UserEntityUsingUserName, "UserGroup_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.UserEntityFactory))),
					relation, (int)WELVANIX.Data.Dal.EntityType.GroupEntity, (int)WELVANIX.Data.Dal.EntityType.UserEntity, 0, null, null, intermediateRelations, null, "UserCollectionViaUserGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GroupEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GroupEntity.FieldsCustomProperties;}
		}

		/// <summary> The GroupName property of the Entity Group</summary>
		public virtual System.String GroupName
		{
			// Reading the field value may return null on a new entity before a name has been set.
			get { return (System.String)GetValue((int)GroupFieldIndex.GroupName, true); }
			// This is the primary key, so changing it on a fetched entity changes which row the
			// key-based filters match.
			set	{ SetValue((int)GroupFieldIndex.GroupName, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'GroupPropertySetEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GroupPropertySetEntity))]
		public virtual WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupPropertySetEntity> GroupPropertySet
		{
			get
			{
				if(_groupPropertySet==null)
				{
					// Created on first access and tied to this entity, so entities added to it
					// have their Group reference set to this group.
					_groupPropertySet = new WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupPropertySetEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupPropertySetEntityFactory)));
					_groupPropertySet.SetContainingEntityInfo(this, "Group");
				}
				return _groupPropertySet;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'GroupSecurityEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GroupSecurityEntity))]
		public virtual WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupSecurityEntity> GroupSecurity
		{
			get
			{
				if(_groupSecurity==null)
				{
					// Created lazily, with this group set as the containing entity.
					_groupSecurity = new WELVANIX.Data.Dal.HelperClasses.EntityCollection<GroupSecurityEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupSecurityEntityFactory)));
					_groupSecurity.SetContainingEntityInfo(this, "Group");
				}
				return _groupSecurity;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserGroupEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserGroupEntity))]
		public virtual WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserGroupEntity> UserGroup
		{
			get
			{
				if(_userGroup==null)
				{
					// Created lazily, with this group set as the containing entity.
					_userGroup = new WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.UserGroupEntityFactory)));
					_userGroup.SetContainingEntityInfo(this, "Group");
				}
				return _userGroup;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserEntity))]
		public virtual WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserEntity> UserCollectionViaUserGroup
		{
			get
			{
				if(_userCollectionViaUserGroup==null)
				{
					// No containing entity is set here, because membership in an m:n collection is
					// stored through UserGroup rows, not through a foreign key.
					_userCollectionViaUserGroup = new WELVANIX.Data.Dal.HelperClasses.EntityCollection<UserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.UserEntityFactory)));
					// Kept read-only; SetRelatedEntityProperty clears the flag only for the
					// duration of a prefetch add.
					_userCollectionViaUserGroup.IsReadOnly=true;
				}
				return _userCollectionViaUserGroup;
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the WELVANIX.Data.Dal.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This value must match the EntityType used in CreateFields and the prefetch paths.
			get { return (int)WELVANIX.Data.Dal.EntityType.GroupEntity; }
		}
		#endregion
	}
}
