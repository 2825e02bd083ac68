using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkAreaNewItem'.<br/><br/></summary>
	[global::System.Serializable]
	public class WorkAreaNewItemEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable		{
		
		#region Class Member Declarations
		private WorkAreaEntity _workArea;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

	
		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static WorkAreaNewItemEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static dictionaries are
			// never null when read through CustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public WorkAreaNewItemEntity() : base("WorkAreaNewItemEntity")
		{
			// Every constructor goes through InitClassEmpty, so IsNew is true until a fetch or
			// deserialization replaces the state.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WorkAreaNewItemEntity(IEntityFields2 fields) : base("WorkAreaNewItemEntity")
		{
			// The given fields object is used as it is, so its structure must match this entity
			// type's field layout.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkAreaNewItemEntity</param>
		public WorkAreaNewItemEntity(IValidator validator) : base("WorkAreaNewItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="waId">PK value for WorkAreaNewItem which data should be fetched into this WorkAreaNewItem object</param>
		/// <param name="rowId">PK value for WorkAreaNewItem which data should be fetched into this WorkAreaNewItem object</param>
		public WorkAreaNewItemEntity(System.Int32 waId, System.Int32 rowId) : base("WorkAreaNewItemEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the primary key values on a new, empty entity. Nothing is fetched here; an
			// adapter fetch must fill in the rest of the fields.
			this.WaId = waId;
			this.RowId = rowId;
		}

		/// <summary> CTor</summary>
		/// <param name="waId">PK value for WorkAreaNewItem which data should be fetched into this WorkAreaNewItem object</param>
		/// <param name="rowId">PK value for WorkAreaNewItem which data should be fetched into this WorkAreaNewItem object</param>
		/// <param name="validator">The custom validator object for this WorkAreaNewItemEntity</param>
		public WorkAreaNewItemEntity(System.Int32 waId, System.Int32 rowId, IValidator validator) : base("WorkAreaNewItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.WaId = waId;
			this.RowId = rowId;
		}
		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected WorkAreaNewItemEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Fast serialization optimization skips this block, so the related work area is
				// not restored from the stream; the relation is only rebuilt when another
				// optimization level was used.
				this._workArea = (WorkAreaEntity)info.GetValue("_workArea", typeof(WorkAreaEntity));
				if(this._workArea!=null)
				{
					// Re-attaches the after-save handler that the deserialized work area lost, so
					// that saving the work area still notifies this row.
					this._workArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Must run after the related entity has been restored, because the fixup works on
				// the fields and related members that are now present.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		

		/// <summary>Performs the desync setup when a FK field of this entity is being set.</summary>
		/// <param name="fieldIndex">The index of the FK field.</param>
		/// <remarks>Used for setting up related entities when the FK field in this entity is set and has lazy load disabled.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((WorkAreaNewItemFieldIndex)fieldIndex)
			{
				case WorkAreaNewItemFieldIndex.WaId:
					// Changing the WaId foreign key value breaks the link to the currently
					// referenced work area. The link is dropped without resetting the FK field,
					// because that field has just been set by the caller.
					DesetupSyncWorkArea(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property of this entity without setting the FK fields. Used by deserialization routine and sync logic, only use if you really need to.</summary>
		/// <param name="entity">Entity to set.</param>
		/// <param name="propertyName">Name of the property to set the related entity in.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "WorkArea":
					// Goes through the WorkArea property, so while deserializing this only sets up
					// sync and does not alter the WaId field.
					this.WorkArea = (WorkAreaEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Check whether one way relations are checked too</summary>
		/// <param name="propertyName">Name of the property.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto relationship to set up relationship for</param>
		/// <remarks>Checks constraints, throws if constraint is violated.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkArea":
					// Sync setup comes before the notification, so that handlers of the
					// related-entity-set event already see _workArea assigned.
					SetupSyncWorkArea(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto relationship to set up relationship for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to false it will not notify the manytoone related entity of the unset action.</param>
		/// <remarks>Checks constraints, throws if constraint is violated.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "WorkArea":
					// Unsetting resets the WaId foreign key field and does not signal the work
					// area back, because the work area started this unset itself.
					DesetupSyncWorkArea(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns a list of EntityBase instances which depend on the current entity instance.</summary>
		/// <remarks>Can be used for recursive delete operations, to get all entities which depend on this entity.</remarks>
		/// <returns>List of EntityBase instances which depend on this entity (for example, an OrderEntity instance returns a list with OrderDetailsEntity instances in it).</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this row, so recursive deletes stop here.
			return new List<IEntity2>();
		}
		
		/// <summary>Returns a list of EntityBase instances on which the current entity instance depends on.</summary>
		/// <remarks>Can be used for recursive save operations, to get all entities on which this entity depends on.</remarks>
		/// <returns>List of EntityBase instances on which this entity depends on (for example, an OrderEntity instance returns a list with CustomerEntity instances in it).</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only a work area that is already linked counts as a dependency for recursive saves.
			// A row with just a WaId value returns an empty list.
			if(_workArea!=null)
			{
				toReturn.Add(_workArea);
			}
			return toReturn;
		}
		
		/// <summary>Returns a list of IEntityCollection objects which store entities related to the current entity instance.</summary>
		/// <remarks>Used for recursive delete operations, so that child entity collections also get checked for onetomany relations</remarks>
		/// <returns>List of IEntityCollection where the current entity instance is the parent of entities in those IEntityCollection objects. (for example, an OrderEntity instance returns a list with OrderDetailsCollection instance in it).</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>();
		}


		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is written without its work area, so the deleted row
				// does not carry the parent into the serialized graph.
				info.AddValue("_workArea", (!this.MarkedForDeletion?_workArea:null));
			}
			// The base call comes after the related entity has been added, and it writes the
			// fields under the same optimization setting that the deserialization constructor
			// checks.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Test original field value for null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestOriginalFieldValueForNull(WorkAreaNewItemFieldIndex fieldIndex)
		{
			// Reads the null flag of the field as it is stored in the Fields collection, which can
			// differ from the value that CheckIfCurrentFieldValueIsNull reports after edits.
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Test current field value for null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestCurrentFieldValueForNull(WorkAreaNewItemFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all the defined relations of this entity</summary>
		/// <returns>List of all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations() { return new WorkAreaNewItemRelations().GetAllRelations(); }

		/// <summary>Gets the specified relation as a bucket having the EntityRelationInfo infos of the EntityRelations in each RelationPredicateBucket.RelationPredicateBucket.ParentPrimaryEntityRelationInfos/RelationPredicateBucket.ChildPrimaryEntityRelationInfos. Used for prefetch path generation (self servicing).</summary>
		/// <returns>Empty RelationPredicateBucket if nothing was found. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the work area whose WaId equals this row's WaId foreign key, so the current
			// field value decides which parent is fetched, even if no WorkArea object is attached.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAreaFields.WaId, null, ComparisonOperator.Equal, this.WaId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which has the structure expected by this entity type.</summary>
		/// <returns>Newly created IEntityFields2 object with the correct structure</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(global::CydeRex.Shared.Dal.EntityType.WorkAreaNewItemEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue object which has the default value definitions inside.</summary>
		/// <returns>The TypeDefaultValue implementor to use as the default value provider for this entity</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary> Creates a new IEntityFactory2 instance.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaNewItemEntityFactory));
		}

		/// <summary> Adds the member collections to queues, so recursive actions can be working from these queues instead of recursive function calls.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections queue from the queue passed in, so recursive actions can be working from these queues instead of recursive function calls.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has any populated member entity collections</summary>
		/// <returns>true if one or more collections are populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue. For recursive actions it's required to pre-fetch member collections so this can be used
		/// to instantiate the queue of collections and do a 1-pass recursion.</summary>
		/// <param name="collectionsQueue">Collections queue to put collections which aren't populated and should be in the graph.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets the data of the related entities of this entity as a dictionary, with as key the name of the property mapped onto the relation to that entity and
		/// as value the entity object. If the relation isn't set, the key is still available and will have value null.</summary>
		/// <returns>Dictionary with one or more elements. </returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The key is always present, and its value is null when no work area is linked, as the
			// contract in the summary requires.
			toReturn.Add("WorkArea", _workArea);
			return toReturn;
		}
		
		/// <summary> Adds internal instances to the context given. Is meant for framework usage, users should not call this method.</summary>
		protected override void AddInternalsToContext()
		{
			if(_workArea!=null)
			{
				// Keeps the work area in the same context as this row, so that a fetch through the
				// context returns the existing instance.
				_workArea.ActiveContext = ActiveContext;
			}
		}

		/// <summary> Initializes all class members</summary>
		protected virtual void InitClassMembers()
		{
			this._workArea = null;
			// Dependency injection runs after the members are reset and before the completion
			// hook, so injected values are not overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets its own empty dictionary, so looking up any field name listed here
			// never fails on a missing key. Names not in this list are not present.
			_fieldsCustomProperties.Add("WaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SkipRow", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowProcessDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowProcessMsg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrandName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductUom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Pack", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Srp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EffectiveDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuggestedPosDepartment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReplacesUpc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sku", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosDescription", fieldHashtable);
		}
				
		private void DesetupSyncWorkArea(bool signalRelatedEntity, bool resetFKFields)
		{
			// Removes the property-changed handler and the relation bookkeeping for the current
			// work area. When resetFKFields is true, the WaId field is cleared as well.
			this.PerformDesetupSyncRelatedEntity( _workArea, new PropertyChangedEventHandler( OnWorkAreaPropertyChanged ), "WorkArea", global::CydeRex.Shared.Dal.RelationClasses.StaticWorkAreaNewItemRelations.WorkAreaEntityUsingWaIdStatic, true, signalRelatedEntity, "WorkAreaNewItem", resetFKFields, new int[] { (int)WorkAreaNewItemFieldIndex.WaId } );		
			// Cleared after the framework call, because that call still needs the old reference to
			// unhook it.
			_workArea = null;
		}
		
		/// <summary> setups the sync logic for member _workArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkArea(IEntity2 relatedEntity)
		{
			// Re-assigning the same instance is a no-op. Without this check, the desync step would
			// clear the FK field and then rewire the same entity.
			if(_workArea!=relatedEntity)
			{
				// The previous work area is detached and the FK fields are reset before the new
				// one is wired in, so the old entity stops receiving property-change sync from
				// this row.
				DesetupSyncWorkArea(true, true);
				_workArea = (WorkAreaEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _workArea, new PropertyChangedEventHandler( OnWorkAreaPropertyChanged ), "WorkArea", global::CydeRex.Shared.Dal.RelationClasses.StaticWorkAreaNewItemRelations.WorkAreaEntityUsingWaIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for signalling WorkAreaNewItemEntity instances that a related WorkAreaEntity changed its properties.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEvent object containing data related to the event.</param>
		private void OnWorkAreaPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Inits the class according to the specified field collection</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew and the validator, because those setters work
			// on the current field set.
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static WorkAreaNewItemRelations Relations
		{
			// A new relations object is returned on each call, so callers may modify the result
			// without affecting other callers.
			get	{ return new WorkAreaNewItemRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkArea' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkArea
		{
			// The relation is many-to-one, so at most one work area is fetched per row.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaEntityFactory))), Relations.WorkAreaEntityUsingWaId, (int)CydeRex.Shared.Dal.EntityType.WorkAreaNewItemEntity, (int)CydeRex.Shared.Dal.EntityType.WorkAreaEntity, 0, null, null, null, null, "WorkArea", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The WaId property of the Entity WorkAreaNewItem</summary>
		public virtual System.Int32 WaId
		{
			// The getter casts directly to a value type, so a field that holds a null value would
			// fail here. Use TestCurrentFieldValueForNull first for nullable columns.
			get { return (System.Int32)GetValue((int)WorkAreaNewItemFieldIndex.WaId, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.WaId, value); }
		}

		/// <summary> The RowId property of the Entity WorkAreaNewItem</summary>
		public virtual System.Int32 RowId
		{
			get { return (System.Int32)GetValue((int)WorkAreaNewItemFieldIndex.RowId, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.RowId, value); }
		}

		/// <summary> The SkipRow property of the Entity WorkAreaNewItem</summary>
		public virtual System.Boolean SkipRow
		{
			get { return (System.Boolean)GetValue((int)WorkAreaNewItemFieldIndex.SkipRow, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.SkipRow, value); }
		}

		/// <summary> The RowProcessDate property of the Entity WorkAreaNewItem</summary>
		public virtual System.DateTime RowProcessDate
		{
			// Same direct cast as the other value-type properties. An unprocessed row whose
			// process date is null throws here instead of returning a default.
			get { return (System.DateTime)GetValue((int)WorkAreaNewItemFieldIndex.RowProcessDate, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.RowProcessDate, value); }
		}

		/// <summary> The RowProcessMsg property of the Entity WorkAreaNewItem</summary>
		public virtual System.String RowProcessMsg
		{
			get { return (System.String)GetValue((int)WorkAreaNewItemFieldIndex.RowProcessMsg, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.RowProcessMsg, value); }
		}

		/// <summary> The Upc property of the Entity WorkAreaNewItem</summary>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)WorkAreaNewItemFieldIndex.Upc, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.Upc, value); }
		}

		/// <summary> The BrandName property of the Entity WorkAreaNewItem</summary>
		public virtual System.String BrandName
		{
			get { return (System.String)GetValue((int)WorkAreaNewItemFieldIndex.BrandName, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.BrandName, value); }
		}

		/// <summary> The Description property of the Entity WorkAreaNewItem</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)WorkAreaNewItemFieldIndex.Description, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.Description, value); }
		}

		/// <summary> The ProductSize property of the Entity WorkAreaNewItem</summary>
		public virtual System.Decimal ProductSize
		{
			get { return (System.Decimal)GetValue((int)WorkAreaNewItemFieldIndex.ProductSize, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.ProductSize, value); }
		}

		/// <summary> The ProductUom property of the Entity WorkAreaNewItem</summary>
		public virtual System.String ProductUom
		{
			get { return (System.String)GetValue((int)WorkAreaNewItemFieldIndex.ProductUom, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.ProductUom, value); }
		}

		/// <summary> The Pack property of the Entity WorkAreaNewItem</summary>
		public virtual System.Int32 Pack
		{
			get { return (System.Int32)GetValue((int)WorkAreaNewItemFieldIndex.Pack, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.Pack, value); }
		}

		/// <summary> The Cost property of the Entity WorkAreaNewItem</summary>
		public virtual System.Decimal Cost
		{
			get { return (System.Decimal)GetValue((int)WorkAreaNewItemFieldIndex.Cost, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.Cost, value); }
		}

		/// <summary> The Srp property of the Entity WorkAreaNewItem</summary>
		public virtual System.Decimal Srp
		{
			get { return (System.Decimal)GetValue((int)WorkAreaNewItemFieldIndex.Srp, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.Srp, value); }
		}

		/// <summary> The EffectiveDate property of the Entity WorkAreaNewItem</summary>
		public virtual System.DateTime EffectiveDate
		{
			get { return (System.DateTime)GetValue((int)WorkAreaNewItemFieldIndex.EffectiveDate, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.EffectiveDate, value); }
		}

		/// <summary> The SuggestedPosDepartment property of the Entity WorkAreaNewItem</summary>
		public virtual System.String SuggestedPosDepartment
		{
			get { return (System.String)GetValue((int)WorkAreaNewItemFieldIndex.SuggestedPosDepartment, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.SuggestedPosDepartment, value); }
		}

		/// <summary> The ReplacesUpc property of the Entity WorkAreaNewItem</summary>
		public virtual System.String ReplacesUpc
		{
			get { return (System.String)GetValue((int)WorkAreaNewItemFieldIndex.ReplacesUpc, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.ReplacesUpc, value); }
		}

		/// <summary> The Comments property of the Entity WorkAreaNewItem</summary>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)WorkAreaNewItemFieldIndex.Comments, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.Comments, value); }
		}

		/// <summary> The Sku property of the Entity WorkAreaNewItem</summary>
		public virtual System.String Sku
		{
			get { return (System.String)GetValue((int)WorkAreaNewItemFieldIndex.Sku, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.Sku, value); }
		}

		/// <summary> The PosDescription property of the Entity WorkAreaNewItem</summary>
		public virtual System.String PosDescription
		{
			get { return (System.String)GetValue((int)WorkAreaNewItemFieldIndex.PosDescription, true); }
			set	{ SetValue((int)WorkAreaNewItemFieldIndex.PosDescription, value); }
		}

		/// <summary> Gets / sets related entity of type 'WorkAreaEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual WorkAreaEntity WorkArea
		{
			get { return _workArea; }
			set
			{
				// During deserialization only the local sync is set up. Calling SetRelatedEntity
				// on the work area at that point would modify a parent graph that may still be
				// half-restored.
				if(this.IsDeserializing)
				{
					SetupSyncWorkArea(value);
				}
				else
				{
					if(value==null)
					{
						// Setting null when no work area is linked does nothing.
						if(_workArea != null)
						{
							// The unset is routed through the work area so that both sides of the
							// relation are updated. The work area then calls back into
							// UnsetRelatedEntity on this row.
							_workArea.UnsetRelatedEntity(this, "WorkAreaNewItem");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "WorkAreaNewItem");
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// Must equal the type code passed to the prefetch path and the value the entity
			// factory uses for this type.
			get { return 64; }
		}

		#endregion

		#region Nested Classes
		/// <summary>Holds the names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name WorkArea</summary>
			public static readonly string WorkArea = "WorkArea";
		}
		#endregion
	
		#region Included Code

		#endregion
	}
}
