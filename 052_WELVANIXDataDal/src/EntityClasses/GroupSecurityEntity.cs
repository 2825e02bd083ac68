using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Data.Dal.HelperClasses;

namespace WELVANIX.Data.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GroupSecurity'.<br/><br/></summary>
	[global::System.Serializable]
	public class GroupSecurityEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
		
	{
		/// <summary>
		/// The one related group, or null when none is attached; it is restored on deserialization
		/// and cleared by the desync steps.
		/// </summary>
		private GroupEntity _group;

		/// <summary>
		/// Shared by every instance and built once in the static constructor.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the <see cref="GroupSecurityEntity"/> class.</summary>
		static GroupSecurityEntity()
		{
			// Runs before first use, so the static tables are never null through the properties.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="GroupSecurityEntity"/> class.</summary>
		public GroupSecurityEntity() : base("GroupSecurityEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="GroupSecurityEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GroupSecurityEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("GroupSecurityEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="GroupSecurityEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this GroupSecurityEntity</param>
		public GroupSecurityEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("GroupSecurityEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> Initializes a new instance of the <see cref="GroupSecurityEntity"/> class.</summary>
		/// <param name="groupName">PK value for GroupSecurity which data should be fetched into this GroupSecurity object</param>
		/// <param name="moduleName">PK value for GroupSecurity which data should be fetched into this GroupSecurity object</param>
		public GroupSecurityEntity(System.String groupName, System.String moduleName) : base("GroupSecurityEntity")
		{
			// The fields must exist before GroupName and ModuleName are written into them by
			// index.
			InitClassEmpty(null, CreateFields());
			// This only assigns the key; the entity stays new and nothing is fetched.
			this.GroupName = groupName;
			this.ModuleName = moduleName;
		}

		/// <summary> Initializes a new instance of the <see cref="GroupSecurityEntity"/> class.</summary>
		/// <param name="groupName">PK value for GroupSecurity which data should be fetched into this GroupSecurity object</param>
		/// <param name="moduleName">PK value for GroupSecurity which data should be fetched into this GroupSecurity object</param>
		/// <param name="validator">The custom validator object for this GroupSecurityEntity</param>
		public GroupSecurityEntity(System.String groupName, System.String moduleName, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("GroupSecurityEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.GroupName = groupName;
			this.ModuleName = moduleName;
		}

		/// <summary> Protected constructor, for use by the (de-)serialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected GroupSecurityEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// This check must match GetObjectData; Fast mode neither writes nor reads "_group".
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Uses the same key string as GetObjectData.
				this._group = (GroupEntity)info.GetValue("_group", typeof(GroupEntity));
				if(this._group!=null)
				{
					// Event subscriptions are not serialized, so AfterSave is subscribed again
					// here.
					this._group.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}

				// Runs after _group is restored so fixup sees the group reference.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs any action which should be executed after the related entity identified by fieldIndex has been set. Used internally by SetRelatedEntity</summary>
		/// <param name="fieldIndex">Index of field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((GroupSecurityFieldIndex)fieldIndex)
			{
				// A direct change to the GroupName FK drops the in-memory group while keeping the
				// newly set key value.
				case GroupSecurityFieldIndex.GroupName:
					DesetupSyncGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Group":
					// Routes through the Group setter; any other property name is ignored.
					this.Group = (GroupEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks whether the referential constraint is a oneway relation (are there only references from other entities to this entity type, e.g. OneWay1:1 or 1:n)</summary>
		/// <param name="propertyName">Property name.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero here; the answer comes from the base.
			int numberOfRelationsInRelationsWhichAreReferingToThisType = 0;
			switch(propertyName)
			{
				default:
					return (numberOfRelationsInRelationsWhichAreReferingToThisType > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of field mapped onto the relation to set.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName) 
			{
				case "Group":
					// The group is attached before the notification fires.
					SetupSyncGroup(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property which points to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is currently assigned as a relatedEntity, which has to be unset.</param>
		/// <param name="fieldName">Name of field mapped onto the relation of which the entity has to be removed as a relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the method on the other entity (if applicable) to signal the related entity it has been removed </param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Group":
					// No signal goes back to the group that started the unset, but FK fields are
					// reset.
					DesetupSyncGroup(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities this instance depends on (so all entities of which this entity has at least to be saved prior to this entity).</summary>
		/// <returns>List with entity references</returns>
		public override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary> Gets a list of all entities depending on this instance (so all entities which should be saved after this entity).</summary>
		/// <returns>List with entity references</returns>
		public override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only an attached group is listed, to be saved after this entity.
			if(_group!=null)
			{
				toReturn.Add(_group);
			}
			return toReturn;
		}
	
		/// <summary> Gets a list of all EntityCollections this instance has a relation to. (so all EntityCollections which should be used to embed into a save action, when saving the entire object graph</summary>
		/// <returns>List with EntityCollection references</returns>
		public override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The group is left out for entities marked for deletion.
				info.AddValue("_group", (!this.MarkedForDeletion?_group:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity type.</summary>
		/// <returns>List with all relations of this entity type</returns>
		public override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new WELVANIX.Data.Dal.RelationClasses.GroupSecurityRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Group' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on GroupName only; a null GroupName yields a predicate comparing against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GroupFields.GroupName, null, ComparisonOperator.Equal, this.GroupName));
			return bucket;
		}

		/// <summary>Creates the fields object for this entity.</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return WELVANIX.Data.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(WELVANIX.Data.Dal.EntityType.GroupSecurityEntity);
		}

		/// <summary>Creates a new type default value provider.</summary>
		/// <returns>The type default value provider for this entity</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new WELVANIX.Data.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity type</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupSecurityEntityFactory));
		}
	
		/// <summary> Gets the member entity collection queue to fetch.</summary>
		/// <param name="collectionsQueue">Queue to add to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collection queue to fetch.</summary>
		/// <param name="collectionsQueue">Queue to add to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether the entity has any populated (non zero) member entity collections. This method is used by the FetchUsingUniqueConstraint methods to determine if the current entity instance is a suitable candidate to be used to re-fetch the entity object graph</summary>
		/// <returns>true if the current entity instance has one or more populated (non zero) member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates queue for member entity collections to fetch .</summary>
		/// <param name="collectionsQueue">Queue to add to.</param>
		/// <param name="requiredQueue">Queue with indicators which determine if instance is required to fetch the EntityCollection</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this entity, stored in related entities/collections. Data is keyed by name. The name is the field name for 1:1 relations and the property name for 1:n relations or m:n relations.</summary>
		/// <returns>A Dictionary with per name the fetched related data</returns>
		/// <remarks>The returned data can be used to traverse the object graph manually after a fetch.</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always present; its value is null without a group.
			toReturn.Add("Group", _group);
			return toReturn;
		}
		
		/// <summary>Adds the internals to the context for this entity in case its an ActiveContext.</summary>
		protected override void AddInternalsToContext()
		{
			// add group to context
			if(_group!=null)
			{
				_group.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The group is cleared before injection and the completion hook run.
			_group = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// One empty table per field name; adding a duplicate name would throw.
			_fieldsCustomProperties.Add("GroupName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleName", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _group</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not inform the related entity of the desync action</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The role name "GroupSecurity" must match the name used in the Group setter calls.
			base.PerformDesetupSyncRelatedEntity(_group, new PropertyChangedEventHandler( OnGroupPropertyChanged ), "Group", Relations.GroupEntityUsingGroupName, true, signalRelatedEntity, "GroupSecurity", resetFKFields, new int[] { (int)GroupSecurityFieldIndex.GroupName } );		
			_group = null;
		}
	
		/// <summary>setups the sync logic for member _group</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGroup(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Reassigning the same group is a no-op.
			if(_group!=relatedEntity)
			{		
				// The previous group is released, with FK reset, before the new one is stored; a
				// non-GroupEntity throws on the cast.
				DesetupSyncGroup(true, true);
				_group = (GroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _group, new PropertyChangedEventHandler( OnGroupPropertyChanged ), "Group", Relations.GroupEntityUsingGroupName, true, new string[] {  } );
			}
		}



		/// <summary>Event handler for the property change event of the entity instance pointed to by member _group</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance with data about which property changed</param>
		private void OnGroupPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No group property changes are acted on.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GroupSecurityEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fields are set first, then IsNew, the validator and the members, so the hooks run on
			// a complete entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static WELVANIX.Data.Dal.RelationClasses.GroupSecurityRelations Relations
		{
			get	{ return new WELVANIX.Data.Dal.RelationClasses.GroupSecurityRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Group' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGroup
		{
			get
			{
				// A many-to-one path: each GroupSecurity entity resolves to at most one group.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new WELVANIX.Data.Dal.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupEntityFactory)))), Relations.GroupEntityUsingGroupName, (int)WELVANIX.Data.Dal.EntityType.GroupSecurityEntity, (int)WELVANIX.Data.Dal.EntityType.GroupEntity, 0, null, null, null, null, "Group", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GroupSecurityEntity.CustomProperties;}
		}

		/// <summary>A dictionary with the fields custom properties for all fields in this entity. If no field custom properties are present, the collection will be empty. Don't use this collection overly, it's meant for performance. Use the CustomPropertiesOfType property of the FieldInfo object in the Fields collection for per field access to custom property hashtables.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>A dictionary with the fields custom properties for all fields in this entity instance. If no field custom properties are present, the collection will be empty.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GroupSecurityEntity.FieldsCustomProperties;}
		}

		/// <summary> The GroupName property of the Entity GroupSecurity<br/><br/></summary>
		public virtual System.String GroupName
		{
			get { return (System.String)GetValue((int)GroupSecurityFieldIndex.GroupName, true); }
			// GroupName is key and FK; changing it detaches the attached group.
			set	{ SetValue((int)GroupSecurityFieldIndex.GroupName, value); }
		}

		/// <summary> The ModuleName property of the Entity GroupSecurity<br/><br/></summary>
		public virtual System.String ModuleName
		{
			get { return (System.String)GetValue((int)GroupSecurityFieldIndex.ModuleName, true); }
			set	{ SetValue((int)GroupSecurityFieldIndex.ModuleName, value); }
		}

		/// <summary> Returns true if the original value for the field with the fieldIndex passed in represents null.</summary>
		public bool TestOriginalFieldValueForNull(GroupSecurityFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Returns true if the current value for the field with the fieldIndex passed in represents null.</summary>
		public bool TestCurrentFieldValueForNull(GroupSecurityFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets the WELVANIX.Data.Dal.EntityClasses.GroupEntity object this GroupSecurityEntity references.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual WELVANIX.Data.Dal.EntityClasses.GroupEntity Group
		{
			get
			{
				return _group;		
			}
			// While deserializing, sync is done locally without calling into the group.
			set { if(this.IsDeserializing)
				{
					SetupSyncGroup(value);
				}
				else
				{
					// Null with no group attached changes nothing.
					if(value==null)
					{
						if(_group != null)
						{
							_group.UnsetRelatedEntity(this, "GroupSecurity");
						}
					}
					else
					{
						// The group's SetRelatedEntity calls back here to finish the link.
						value.SetRelatedEntity(this, "GroupSecurity");
					}
				}
			}
		}

		/// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the integer value of the EntityTypeValue for this entity. If the entity is in an inheritance hierarchy with nestinglevel 0 (so is an abstract entity in itself), it will return -1.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)WELVANIX.Data.Dal.EntityType.GroupSecurityEntity; }
		}




		/// <summary>The names of the members which navigate from this entity to other connected entities.</summary>
		public static class MemberNames
		{
			public static readonly string Group = "Group";
		}
	}
}
