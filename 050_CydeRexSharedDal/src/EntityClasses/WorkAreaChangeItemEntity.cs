using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'WorkAreaChangeItem'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class WorkAreaChangeItemEntity : CommonEntityBase, ISerializable
		
    {
		private EntityCollection<WorkAreaChangeItemStoreEntity> _workAreaChangeItemStore;
		private EntityCollection<WorkAreaEntity> _workAreaCollectionViaWorkAreaChangeItemStore;
		private WorkAreaEntity _workArea;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name WorkArea</summary>
			public static readonly string WorkArea = "WorkArea";
			/// <summary>Member name WorkAreaChangeItemStore</summary>
			public static readonly string WorkAreaChangeItemStore = "WorkAreaChangeItemStore";
			/// <summary>Member name WorkAreaCollectionViaWorkAreaChangeItemStore</summary>
			public static readonly string WorkAreaCollectionViaWorkAreaChangeItemStore = "WorkAreaCollectionViaWorkAreaChangeItemStore";
		}

		#region Statics

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static WorkAreaChangeItemEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary> CTor</summary>
		public WorkAreaChangeItemEntity():base("WorkAreaChangeItemEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WorkAreaChangeItemEntity(IEntityFields2 fields):base("WorkAreaChangeItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this WorkAreaChangeItemEntity</param>
		public WorkAreaChangeItemEntity(IValidator validator):base("WorkAreaChangeItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="waId">PK value for WorkAreaChangeItem which data should be fetched into this WorkAreaChangeItem object</param>
		/// <param name="rowId">PK value for WorkAreaChangeItem which data should be fetched into this WorkAreaChangeItem object</param>
		public WorkAreaChangeItemEntity(System.Int32 waId, System.Int32 rowId):base("WorkAreaChangeItemEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.WaId = waId;
			this.RowId = rowId;
		}

		/// <summary> CTor</summary>
		/// <param name="waId">PK value for WorkAreaChangeItem which data should be fetched into this WorkAreaChangeItem object</param>
		/// <param name="rowId">PK value for WorkAreaChangeItem which data should be fetched into this WorkAreaChangeItem object</param>
		/// <param name="validator">The custom validator object for this WorkAreaChangeItemEntity</param>
		public WorkAreaChangeItemEntity(System.Int32 waId, System.Int32 rowId, IValidator validator):base("WorkAreaChangeItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.WaId = waId;
			this.RowId = rowId;
		}

		/// <summary>Protected constructor for deserialization.</summary> 
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkAreaChangeItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._workAreaChangeItemStore = (EntityCollection<WorkAreaChangeItemStoreEntity>)info.GetValue("_workAreaChangeItemStore", typeof(EntityCollection<WorkAreaChangeItemStoreEntity>));
				this._workAreaCollectionViaWorkAreaChangeItemStore = (EntityCollection<WorkAreaEntity>)info.GetValue("_workAreaCollectionViaWorkAreaChangeItemStore", typeof(EntityCollection<WorkAreaEntity>));
				this._workArea = (WorkAreaEntity)info.GetValue("_workArea", typeof(WorkAreaEntity));
				if(this._workArea!=null)
				{
					this._workArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field value has been changed. This function makes sure the right actions are taken when a field mapped onto a related entity's PK field is changed (so the related entity will be changed too)</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((WorkAreaChangeItemFieldIndex)fieldIndex)
			{
				case WorkAreaChangeItemFieldIndex.WaId:
					DesetupSyncWorkArea(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "WorkArea":
					this.WorkArea = (WorkAreaEntity)entity;
					break;
				case "WorkAreaChangeItemStore":
					this.WorkAreaChangeItemStore.Add((WorkAreaChangeItemStoreEntity)entity);
					break;
				case "WorkAreaCollectionViaWorkAreaChangeItemStore":
					this.WorkAreaCollectionViaWorkAreaChangeItemStore.IsReadOnly = false;
					this.WorkAreaCollectionViaWorkAreaChangeItemStore.Add((WorkAreaEntity)entity);
					this.WorkAreaCollectionViaWorkAreaChangeItemStore.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which mapped relation to check, or null to check if the entity has any relations marked as single-sided.</param>
		/// <returns>true if the relation is single sided (so the entity stores the PK of the other entity) or if propertyName is null and the entity has any single sided
		/// relations, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName != null ? propertyName : "")
			{
				default:
					if(numberOfOneWayRelations > 0)
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkArea":
					SetupSyncWorkArea(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "WorkAreaChangeItemStore":
					this.WorkAreaChangeItemStore.Add((WorkAreaChangeItemStoreEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "WorkArea":
					DesetupSyncWorkArea(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "WorkAreaChangeItemStore":
					this.PerformRelatedEntityRemoval(this.WorkAreaChangeItemStore, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references made from this entity using FK/PK relations into the passed List of IEntity2 references. </summary>
		/// <returns>Passed in, filled list.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}
		
		/// <summary> Gets a List of all entity references pointing to this entity using PK/FK relations into the passed List of IEntity2 references. </summary>
		/// <returns>Passed in, filled list.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_workArea!=null)
			{
				toReturn.Add(_workArea);
			}
			return toReturn;
		}
		
		/// <summary> Gets a List of all EntityCollections with references to entities of this entity. This means all EntityCollections of type EntityCollection{{TEntity.RelatedEntity.Which.Has.FkInThisEntity}}.</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.WorkAreaChangeItemStore);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_workAreaChangeItemStore", ((_workAreaChangeItemStore!=null) && (_workAreaChangeItemStore.Count>0) && !this.MarkedForDeletion)?_workAreaChangeItemStore:null);
				info.AddValue("_workAreaCollectionViaWorkAreaChangeItemStore", ((_workAreaCollectionViaWorkAreaChangeItemStore!=null) && (_workAreaCollectionViaWorkAreaChangeItemStore.Count>0) && !this.MarkedForDeletion)?_workAreaCollectionViaWorkAreaChangeItemStore:null);
				info.AddValue("_workArea", (!this.MarkedForDeletion?_workArea:null));
			}
			base.GetObjectData(info, context);
		}

#if !CF
		/// <summary>
		/// Gets all relations of this entity, including those of potential subtypes.
		/// </summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new WorkAreaChangeItemRelations().GetAllRelations();
		}
#endif
		/// <summary>Gets all related data objects, prefetchPath must be used.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("WorkArea", _workArea);
			toReturn.Add("WorkAreaChangeItemStore", _workAreaChangeItemStore);
			toReturn.Add("WorkAreaCollectionViaWorkAreaChangeItemStore", _workAreaCollectionViaWorkAreaChangeItemStore);
			return toReturn;
		}
		
		/// <summary> Adds the internal sub-entities to the active context. This is necessary to make sure inner entities are in the same context as the root entity in an entity graph </summary>
		protected override void AddInternalsToContext()
		{
			// Add the internal sub-entities relation collection (and the sub-entites recursively) to the context
			if(this._workAreaChangeItemStore!=null)
			{
				this._workAreaChangeItemStore.ActiveContext = this.ActiveContext;
			}
			if(this._workAreaCollectionViaWorkAreaChangeItemStore!=null)
			{
				this._workAreaCollectionViaWorkAreaChangeItemStore.ActiveContext = this.ActiveContext;
			}

			// Add the internal sub-entities (and their sub-entities recursively) to the context
			if(this._workArea!=null)
			{
				this._workArea.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Determines whether the specified field is NULL</summary>
		/// <param name="fieldIndex"> Index of the field.</param>
		/// <returns>true if the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(WorkAreaChangeItemFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the specified field is NULL</summary>
		/// <param name="fieldIndex"> Index of the field.</param>
		/// <returns>true if the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(WorkAreaChangeItemFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
	#region Custom Relation Functions

		/// <summary>Gets the relation information specified by the PredicateExpression bucket item WorkAreaChangeItemStore.
		/// Should not be used directly, used by the Framework. Consumers of the LLBLGen Pro Framework should
		/// use GetRelationInfoWorkAreaChangeItemStore.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAreaChangeItemStore()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAreaChangeItemStoreFields.WaId, null, ComparisonOperator.Equal, this.WaId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAreaChangeItemStoreFields.WaChangeItemRowId, null, ComparisonOperator.Equal, this.RowId));
			return bucket;
		}

		/// <summary>Gets the relation information specified by the PredicateExpression bucket item WorkAreaCollectionViaWorkAreaChangeItemStore.
		/// Should not be used directly, used by the Framework. Consumers of the LLBLGen Pro Framework should
		/// use GetRelationInfoWorkAreaCollectionViaWorkAreaChangeItemStore.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAreaCollectionViaWorkAreaChangeItemStore()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(Relations.WorkAreaChangeItemStoreEntityUsingWaIdWaChangeItemRowId, "WorkAreaChangeItemEntity__", "WorkAreaChangeItemStore_", JoinHint.None);
			bucket.Relations.Add(WorkAreaChangeItemStoreEntity.Relations.WorkAreaEntityUsingWaId, "WorkAreaChangeItemStore_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAreaChangeItemFields.WaId, null, ComparisonOperator.Equal, this.WaId, "WorkAreaChangeItemEntity__"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAreaChangeItemFields.RowId, null, ComparisonOperator.Equal, this.RowId, "WorkAreaChangeItemEntity__"));
			return bucket;
		}

		/// <summary>Gets the relation information specified by the PredicateExpression bucket item WorkArea.
		/// Should not be used directly, used by the Framework. Consumers of the LLBLGen Pro Framework should
		/// use GetRelationInfoWorkArea.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAreaFields.WaId, null, ComparisonOperator.Equal, this.WaId));
			return bucket;
		}
	
		#endregion

		#region Custom ApplyEntityFieldsFactory
		/// <summary>Creates a new Entity fields object for the entity WorkAreaChangeItemEntity</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.WorkAreaChangeItemEntity);
		}
		#endregion
		
		#region Custom ApplyTypeDefaultValueProvider
		
		/// <summary>Creates a new type default value provider for entity WorkAreaChangeItemEntity</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		#endregion
		
		#region Custom ApplyEntityFactory
		
		/// <summary>Gets a new EntityFactory instance of the factory related to this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaChangeItemEntityFactory));
		}
		#endregion
		
		#region Custom ApplyEntityCollection
	
		/// <summary>Adds the member entity collections queue with the passed in queue instance for recursive saves</summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to which are a member of this Entity.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_workAreaChangeItemStore);
			collectionsQueue.Enqueue(_workAreaCollectionViaWorkAreaChangeItemStore);
		}
	
		/// <summary>Gets the member entity collections from the queue which is passed in and potentially adds it to the collection passed in (for recursion)</summary>
		/// <param name="collectionsQueue">The queue to get entity collections from which are a member of this Entity.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_workAreaChangeItemStore = (EntityCollection<WorkAreaChangeItemStoreEntity>)collectionsQueue.Dequeue();
			_workAreaCollectionViaWorkAreaChangeItemStore = (EntityCollection<WorkAreaEntity>)collectionsQueue.Dequeue();
		}
	
		/// <summary>Determines whether this entity has a populated member entity collection which is not empty</summary>
		/// <returns>True if there is a member entity collection which is not null, which will be the case if recursive saving is used.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_workAreaChangeItemStore!=null)
			{
				return true;
			}
			if(_workAreaCollectionViaWorkAreaChangeItemStore!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue to place the populated collections to.</param>
		/// <param name="requiredQueue">The queue which contains the information which collections to create and which not, true the collection has to be instantiated and to be put to the queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkAreaChangeItemStoreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaChangeItemStoreEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaEntityFactory))) : null);
		}
		#endregion
		
		/// <summary>
		/// Initializes the class members
		/// </summary>
		protected virtual void InitClassMembers()
		{
			_workAreaChangeItemStore = null;
			_workAreaCollectionViaWorkAreaChangeItemStore = null;
			_workArea = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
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
			_fieldsCustomProperties.Add("NewCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NewSrp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EffectiveDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DiscoDate", fieldHashtable);
		}
		#endregion

		#region Custom Functions
		/// <summary>Desets the WorkArea. This function is private and used by the sync setup functions.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity active in this call</param>
		private void DesetupSyncWorkArea(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _workArea, new PropertyChangedEventHandler( OnWorkAreaPropertyChanged ), "WorkArea", Relations.WorkAreaEntityUsingWaId, true, signalRelatedEntity, "WorkAreaChangeItem", resetFKFields, new int[] { (int)WorkAreaChangeItemFieldIndex.WaId } );		
			_workArea = null;
		}
		
		/// <summary> setups the sync logic for member _workArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkArea(IEntity2 relatedEntity)
		{
			if(_workArea!=relatedEntity)
			{
				DesetupSyncWorkArea(true, true);
				_workArea = (WorkAreaEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _workArea, new PropertyChangedEventHandler( OnWorkAreaPropertyChanged ), "WorkArea", Relations.WorkAreaEntityUsingWaId, true, new string[] {  } );
			}
		}


		/// <summary> Handles property changed events of related entities.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The eventargs object containing the event parameters.</param>
		private void OnWorkAreaPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
	


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkAreaChangeItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		#region Custom Relation Properties

		/// <summary> Returns the full relation object of this entity.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.WorkAreaChangeItemRelations Relations
		{
			get	{ return new CydeRex.Shared.Dal.RelationClasses.WorkAreaChangeItemRelations(); }
		}
		
		/// <summary> CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#region Custom WorkAreaChangeItem StaticPrefetchPathElement
		/// <summary> Represents the prefetch path element to fetch a set of Entity WorkAreaChangeItemStore</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAreaChangeItemStore
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<WorkAreaChangeItemStoreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaChangeItemStoreEntityFactory))), Relations.WorkAreaChangeItemStoreEntityUsingWaIdWaChangeItemRowId, (int)CydeRex.Shared.Dal.EntityType.WorkAreaChangeItemEntity, (int)CydeRex.Shared.Dal.EntityType.WorkAreaChangeItemStoreEntity, 0, null, null, null, null, "WorkAreaChangeItemStore", RelationType.OneToMany);}
		}
		
		/// <summary> Represents the prefetch path element to fetch a set of Entity WorkAreaEntity which is related to the entity of this type through a relation of type m:n</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAreaCollectionViaWorkAreaChangeItemStore
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relationToAdd = Relations.WorkAreaChangeItemStoreEntityUsingWaIdWaChangeItemRowId;
				relationToAdd.SetAliases(string.Empty, "WorkAreaChangeItemStore_");
				relations.Add(Relations.WorkAreaChangeItemStoreEntityUsingWaIdWaChangeItemRowId, "WorkAreaChangeItemEntity__", "WorkAreaChangeItemStore_", JoinHint.None);
				relations.Add(WorkAreaChangeItemStoreEntity.Relations.WorkAreaEntityUsingWaId, "WorkAreaChangeItemStore_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<WorkAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaEntityFactory))), relationToAdd, (int)CydeRex.Shared.Dal.EntityType.WorkAreaChangeItemEntity, (int)CydeRex.Shared.Dal.EntityType.WorkAreaEntity, 0, null, null, relations, null, "WorkAreaCollectionViaWorkAreaChangeItemStore", RelationType.ManyToMany);
			}
		}
		
		/// <summary> Represents the prefetch path element to fetch Entity WorkAreaEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkArea
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkAreaEntityFactory))), Relations.WorkAreaEntityUsingWaId, (int)CydeRex.Shared.Dal.EntityType.WorkAreaChangeItemEntity, (int)CydeRex.Shared.Dal.EntityType.WorkAreaEntity, 0, null, null, null, null, "WorkArea", RelationType.ManyToOne);}
		}
		#endregion
		#endregion

	






		#region Custom Entity Properties
		/// <summary> CustomProperties of this entity</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary <string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> FieldsCustomProperties of this entity</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary <string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		#endregion

		#region Custom Field Properties
		/// <summary>The value of the WaId field<br/><br/></summary>
		public virtual System.Int32 WaId
		{
			get { return (System.Int32)GetValue((int)WorkAreaChangeItemFieldIndex.WaId, true); }
			set	{ SetValue((int)WorkAreaChangeItemFieldIndex.WaId, value); }
		}

		/// <summary>The value of the RowId field<br/><br/></summary>
		public virtual System.Int32 RowId
		{
			get { return (System.Int32)GetValue((int)WorkAreaChangeItemFieldIndex.RowId, true); }
			set	{ SetValue((int)WorkAreaChangeItemFieldIndex.RowId, value); }
		}

		/// <summary>The value of the SkipRow field<br/><br/></summary>
		public virtual System.Boolean SkipRow
		{
			get { return (System.Boolean)GetValue((int)WorkAreaChangeItemFieldIndex.SkipRow, true); }
			set	{ SetValue((int)WorkAreaChangeItemFieldIndex.SkipRow, value); }
		}

		/// <summary>The value of the RowProcessDate field<br/><br/></summary>
		public virtual System.DateTime RowProcessDate
		{
			get { return (System.DateTime)GetValue((int)WorkAreaChangeItemFieldIndex.RowProcessDate, true); }
			set	{ SetValue((int)WorkAreaChangeItemFieldIndex.RowProcessDate, value); }
		}

		/// <summary>The value of the RowProcessMsg field<br/><br/></summary>
		public virtual System.String RowProcessMsg
		{
			get { return (System.String)GetValue((int)WorkAreaChangeItemFieldIndex.RowProcessMsg, true); }
			set	{ SetValue((int)WorkAreaChangeItemFieldIndex.RowProcessMsg, value); }
		}

		/// <summary>The value of the Upc field<br/><br/></summary>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)WorkAreaChangeItemFieldIndex.Upc, true); }
			set	{ SetValue((int)WorkAreaChangeItemFieldIndex.Upc, value); }
		}

		/// <summary>The value of the NewCost field<br/><br/></summary>
		public virtual System.Decimal NewCost
		{
			get { return (System.Decimal)GetValue((int)WorkAreaChangeItemFieldIndex.NewCost, true); }
			set	{ SetValue((int)WorkAreaChangeItemFieldIndex.NewCost, value); }
		}

		/// <summary>The value of the NewSrp field<br/><br/></summary>
		public virtual System.Decimal NewSrp
		{
			get { return (System.Decimal)GetValue((int)WorkAreaChangeItemFieldIndex.NewSrp, true); }
			set	{ SetValue((int)WorkAreaChangeItemFieldIndex.NewSrp, value); }
		}

		/// <summary>The value of the EffectiveDate field<br/><br/></summary>
		public virtual System.DateTime EffectiveDate
		{
			get { return (System.DateTime)GetValue((int)WorkAreaChangeItemFieldIndex.EffectiveDate, true); }
			set	{ SetValue((int)WorkAreaChangeItemFieldIndex.EffectiveDate, value); }
		}

		/// <summary>The value of the DiscoDate field<br/><br/></summary>
		public virtual System.DateTime DiscoDate
		{
			get { return (System.DateTime)GetValue((int)WorkAreaChangeItemFieldIndex.DiscoDate, true); }
			set	{ SetValue((int)WorkAreaChangeItemFieldIndex.DiscoDate, value); }
		}
		#endregion
		
		#region Custom Entity Properties
		/// <summary> Gets the EntityCollection with the related entities of type 'WorkAreaChangeItemStoreEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(WorkAreaChangeItemStoreEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemStoreEntity> WorkAreaChangeItemStore
		{
			get
			{
				if(_workAreaChangeItemStore==null)
				{
					_workAreaChangeItemStore = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemStoreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaChangeItemStoreEntityFactory)));
					_workAreaChangeItemStore.SetContainingEntityInfo(this, "WorkAreaChangeItem");

				}
				return _workAreaChangeItemStore;
			}
		}
		
		/// <summary> Gets the read-only entity collection of type 'WorkAreaEntity', related through a n:m relation</summary>
		[TypeContainedAttribute(typeof(WorkAreaEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaEntity> WorkAreaCollectionViaWorkAreaChangeItemStore
		{
			get
			{
				if(_workAreaCollectionViaWorkAreaChangeItemStore==null)
				{
					_workAreaCollectionViaWorkAreaChangeItemStore = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaEntityFactory)));
					_workAreaCollectionViaWorkAreaChangeItemStore.IsReadOnly = true;

				}
				return _workAreaCollectionViaWorkAreaChangeItemStore;
			}
		}
		
		/// <summary> Gets / sets related entity of type 'WorkAreaEntity' which has a 1:n relation with this entity. This entity is on the N side of the relation. </summary> 
		/// <remarks>This property should not be used in projections. Check the IsProjection property to make sure this object is not a result of a projection.</remarks>
		[Browsable(false)]
		public virtual WorkAreaEntity WorkArea
		{
			get
			{
				return _workArea;
			}
			set
			{
				if(this.IsDeserializing)
				{
					// this is the case when deserialization is executed. 
					SetupSyncWorkArea(value);
				}
				else
				{
					if(value==null)
					{
						if(_workArea != null)
						{
							_workArea.UnsetRelatedEntity(this, "WorkAreaChangeItem");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "WorkAreaChangeItem");
					}
				}
			}
		}
		
		#endregion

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
		
		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return 61; }
		}
	}
}
