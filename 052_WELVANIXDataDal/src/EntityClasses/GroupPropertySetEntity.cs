using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Data.Dal.HelperClasses;

namespace WELVANIX.Data.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GroupPropertySet'.<br/><br/></summary>
	[global::System.Serializable]
	public class GroupPropertySetEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
		
	{
		/// <summary>
		/// The one related group, or null when none is attached; every relation sync step below
		/// reads and resets this single field.
		/// </summary>
		private GroupEntity _group;

		/// <summary>
		/// Type-wide custom property tables, built once by the static constructor and shared by
		/// every instance, so they are never per entity.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the <see cref="GroupPropertySetEntity"/> class.</summary>
		static GroupPropertySetEntity()
		{
			// This runs before any instance exists, so CustomProperties and FieldsCustomProperties
			// are never null when read through an instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="GroupPropertySetEntity"/> class.</summary>
		public GroupPropertySetEntity() : base("GroupPropertySetEntity")
		{
			// A new entity starts with IsNew set and no related group; its primary key fields stay
			// unset until assigned.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="GroupPropertySetEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GroupPropertySetEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("GroupPropertySetEntity")
		{
			// The given fields object is used as passed, with no check that it matches this entity
			// type.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="GroupPropertySetEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this GroupPropertySetEntity</param>
		public GroupPropertySetEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("GroupPropertySetEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> Initializes a new instance of the <see cref="GroupPropertySetEntity"/> class.</summary>
		/// <param name="groupName">PK value for GroupPropertySet which data should be fetched into this GroupPropertySet object</param>
		/// <param name="propSetName">PK value for GroupPropertySet which data should be fetched into this GroupPropertySet object</param>
		public GroupPropertySetEntity(System.String groupName, System.String propSetName) : base("GroupPropertySetEntity")
		{
			// The fields must exist before the key values are set, because GroupName and
			// PropSetName write into them by field index.
			InitClassEmpty(null, CreateFields());
			// Assigning the key only marks the entity; nothing is fetched here, and IsNew stays
			// true until the caller fetches or saves it.
			this.GroupName = groupName;
			this.PropSetName = propSetName;
		}

		/// <summary> Initializes a new instance of the <see cref="GroupPropertySetEntity"/> class.</summary>
		/// <param name="groupName">PK value for GroupPropertySet which data should be fetched into this GroupPropertySet object</param>
		/// <param name="propSetName">PK value for GroupPropertySet which data should be fetched into this GroupPropertySet object</param>
		/// <param name="validator">The custom validator object for this GroupPropertySetEntity</param>
		public GroupPropertySetEntity(System.String groupName, System.String propSetName, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("GroupPropertySetEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.GroupName = groupName;
			this.PropSetName = propSetName;
		}

		/// <summary> Protected constructor, for use by the (de-)serialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected GroupPropertySetEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Under Fast optimization the group reference is neither written nor read here, which
			// matches the same check in GetObjectData.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The key "_group" must match the name written in GetObjectData, or
				// deserialization fails to find the value.
				this._group = (GroupEntity)info.GetValue("_group", typeof(GroupEntity));
				if(this._group!=null)
				{
					// The AfterSave handler is re-attached because GetObjectData does not carry
					// event subscriptions across serialization.
					this._group.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}

				// Fixup has to run after _group is restored, so the rebuilt entity sees its
				// related group.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs any action which should be executed after the related entity identified by fieldIndex has been set. Used internally by SetRelatedEntity</summary>
		/// <param name="fieldIndex">Index of field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing the GroupName foreign key directly detaches the in-memory group so the
			// reference and the key cannot disagree.
			switch((GroupPropertySetFieldIndex)fieldIndex)
			{
				case GroupPropertySetFieldIndex.GroupName:
					// The group is told about the detach, but GroupName keeps the value that was
					// just assigned because FK fields are not reset.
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
			// Property names other than "Group" are ignored without error, so a misspelt name in a
			// prefetch path has no effect here.
			switch(propertyName)
			{
				case "Group":
					// This goes through the Group setter, which then routes through the group's
					// own SetRelatedEntity.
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
			// Always zero for this type, so the result depends entirely on the base
			// implementation.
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
					// Sync must happen before the set notification, so handlers see _group already
					// assigned.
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
					// The group is not signalled back because it started this unset, which avoids
					// calling back into it; the FK fields are reset.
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
			// Empty: no entity has to be saved before this one.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary> Gets a list of all entities depending on this instance (so all entities which should be saved after this entity).</summary>
		/// <returns>List with entity references</returns>
		public override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The group is saved after this entity when a whole graph is saved; when no group is
			// attached the list is empty.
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
				// An entity marked for deletion is written without its group, so the deserialized
				// copy arrives detached.
				info.AddValue("_group", (!this.MarkedForDeletion?_group:null));
			}
			// The base data is written after the group entry in both modes.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity type.</summary>
		/// <returns>List with all relations of this entity type</returns>
		public override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new WELVANIX.Data.Dal.RelationClasses.GroupPropertySetRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Group' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the group on GroupName alone; a null GroupName yields a predicate comparing
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GroupFields.GroupName, null, ComparisonOperator.Equal, this.GroupName));
			return bucket;
		}

		/// <summary>Creates the fields object for this entity.</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// Each call builds a new fields object, so instances never share field state.
			return WELVANIX.Data.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(WELVANIX.Data.Dal.EntityType.GroupPropertySetEntity);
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
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupPropertySetEntityFactory));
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
			// The "Group" key is present even when no group is attached, in which case its value
			// is null.
			toReturn.Add("Group", _group);
			return toReturn;
		}
		
		/// <summary>Adds the internals to the context for this entity in case its an ActiveContext.</summary>
		protected override void AddInternalsToContext()
		{
			// add group to context
			if(_group!=null)
			{
				// The group is moved into the same active context as this entity only when one is
				// attached.
				_group.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The reference is cleared before dependency injection so injected code never sees a
			// stale group.
			_group = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Only empty tables are created here; no custom property values are defined for this
			// type.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty table; the names must stay in line with the entity's
			// fields, and adding a name twice throws.
			_fieldsCustomProperties.Add("GroupName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PropSetName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PropSetValue", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _group</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not inform the related entity of the desync action</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The old group is detached along with its property-changed handler, keyed by the
			// "GroupPropertySet" role name on the group side.
			base.PerformDesetupSyncRelatedEntity(_group, new PropertyChangedEventHandler( OnGroupPropertyChanged ), "Group", Relations.GroupEntityUsingGroupName, true, signalRelatedEntity, "GroupPropertySet", resetFKFields, new int[] { (int)GroupPropertySetFieldIndex.GroupName } );		
			// The reference is cleared after the base call, because that call needs the old group.
			_group = null;
		}
	
		/// <summary>setups the sync logic for member _group</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGroup(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Setting the same instance again does nothing, which avoids a needless detach and
			// reattach.
			if(_group!=relatedEntity)
			{		
				// The old group is released, with its FK fields reset, before the new one is
				// stored.
				DesetupSyncGroup(true, true);
				// Throws InvalidCastException when the entity is not a GroupEntity.
				_group = (GroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _group, new PropertyChangedEventHandler( OnGroupPropertyChanged ), "Group", Relations.GroupEntityUsingGroupName, true, new string[] {  } );
			}
		}



		/// <summary>Event handler for the property change event of the entity instance pointed to by member _group</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance with data about which property changed</param>
		private void OnGroupPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No group property is tracked, so every change notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GroupPropertySetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order matters: fields come first, then IsNew, the validator and the members, so
			// the hooks see a fully set-up entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static WELVANIX.Data.Dal.RelationClasses.GroupPropertySetRelations Relations
		{
			// A new relations object is returned on each read.
			get	{ return new WELVANIX.Data.Dal.RelationClasses.GroupPropertySetRelations(); }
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
				// The path is many-to-one: one group per entity, matched through
				// GroupEntityUsingGroupName.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new WELVANIX.Data.Dal.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WELVANIX.Data.Dal.FactoryClasses.GroupEntityFactory)))), Relations.GroupEntityUsingGroupName, (int)WELVANIX.Data.Dal.EntityType.GroupPropertySetEntity, (int)WELVANIX.Data.Dal.EntityType.GroupEntity, 0, null, null, null, null, "Group", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GroupPropertySetEntity.CustomProperties;}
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
			get { return GroupPropertySetEntity.FieldsCustomProperties;}
		}

		/// <summary> The GroupName property of the Entity GroupPropertySet<br/><br/></summary>
		public virtual System.String GroupName
		{
			get { return (System.String)GetValue((int)GroupPropertySetFieldIndex.GroupName, true); }
			// GroupName is both part of the key and the foreign key; setting it detaches any
			// attached group.
			set	{ SetValue((int)GroupPropertySetFieldIndex.GroupName, value); }
		}

		/// <summary> The PropSetName property of the Entity GroupPropertySet<br/><br/></summary>
		public virtual System.String PropSetName
		{
			get { return (System.String)GetValue((int)GroupPropertySetFieldIndex.PropSetName, true); }
			set	{ SetValue((int)GroupPropertySetFieldIndex.PropSetName, value); }
		}

		/// <summary> The PropSetValue property of the Entity GroupPropertySet<br/><br/></summary>
		public virtual System.String PropSetValue
		{
			get { return (System.String)GetValue((int)GroupPropertySetFieldIndex.PropSetValue, true); }
			set	{ SetValue((int)GroupPropertySetFieldIndex.PropSetValue, value); }
		}

		/// <summary> Returns true if the original value for the field with the fieldIndex passed in represents null.</summary>
		public bool TestOriginalFieldValueForNull(GroupPropertySetFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag, unlike TestCurrentFieldValueForNull, which asks the
			// base for the current value.
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Returns true if the current value for the field with the fieldIndex passed in represents null.</summary>
		public bool TestCurrentFieldValueForNull(GroupPropertySetFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets the WELVANIX.Data.Dal.EntityClasses.GroupEntity object this GroupPropertySetEntity references.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual WELVANIX.Data.Dal.EntityClasses.GroupEntity Group
		{
			get
			{
				return _group;		
			}
			// During deserialization the group is linked directly, because the group may not be
			// fully restored and cannot be asked to link.
			set { if(this.IsDeserializing)
				{
					SetupSyncGroup(value);
				}
				else
				{
					// Assigning null when no group is attached does nothing.
					if(value==null)
					{
						if(_group != null)
						{
							// The group drives the unset, so both sides of the relation are
							// updated together.
							_group.UnsetRelatedEntity(this, "GroupPropertySet");
						}
					}
					else
					{
						// The group calls back into SetRelatedEntity, which runs SetupSyncGroup
						// here.
						value.SetRelatedEntity(this, "GroupPropertySet");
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
			get { return (int)WELVANIX.Data.Dal.EntityType.GroupPropertySetEntity; }
		}




		/// <summary>The names of the members which navigate from this entity to other connected entities.</summary>
		public static class MemberNames
		{
			public static readonly string Group = "Group";
		}
	}
}
