namespace CydeRex.Dw.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BatchItem'.<br/><br/></summary>
	[global::System.Serializable]
	public class BatchItemEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Holds the parent batch that this item links to through the composite key BatchId plus
		/// StoreId. It is kept in step with those two key fields, and DesetupSyncBatch clears it
		/// whenever either of them changes.
		/// </summary>
		private BatchEntity _batch;
		/// <summary>
		/// These are static, so every BatchItemEntity instance shares one dictionary. They are
		/// filled once by the static constructor. Changes made through the CustomProperties getter
		/// are therefore seen by all instances.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;



		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static BatchItemEntity()
		{
			// This runs before any instance exists. As a result, CustomProperties and
			// FieldsCustomProperties are never null once the type has been touched.
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public BatchItemEntity():base("BatchItemEntity")
		{
			// A new entity gets a fresh field set and no validator. It starts as IsNew, with no
			// related Batch.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BatchItemEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("BatchItemEntity")
		{
			// The caller supplies the field set and owns it. Nothing here checks it against
			// BatchItemEntity, so a null or mismatched set is passed straight through to the base
			// class.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BatchItemEntity</param>
		public BatchItemEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BatchItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="batchId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		/// <param name="storeId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		/// <param name="rowId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		public BatchItemEntity(System.Int32 batchId, System.Int16 storeId, System.Guid rowId):base("BatchItemEntity")
		{
			// The three key values are set on a new entity and nothing is fetched here. The entity
			// stays IsNew, so saving it inserts a row with these keys unless the caller fetches it
			// first.
			InitClassEmpty(null, CreateFields());
			// Setting BatchId goes through SetValue. Under PerformDesyncSetupFKFieldChange, that
			// change detaches any related Batch, though at this point none has been assigned yet.
			this.BatchId = batchId;
			this.StoreId = storeId;
			this.RowId = rowId;
		}

		/// <summary>CTor</summary>
		/// <param name="batchId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		/// <param name="storeId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		/// <param name="rowId">PK value for BatchItem which data should be fetched into this BatchItem object</param>
		/// <param name="validator">The custom validator object for this BatchItemEntity</param>
		public BatchItemEntity(System.Int32 batchId, System.Int16 storeId, System.Guid rowId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BatchItemEntity")
		{
			// This overload matches the key constructor above, except that the given validator is
			// attached before the key fields are assigned.
			InitClassEmpty(validator, CreateFields());
			this.BatchId = batchId;
			this.StoreId = storeId;
			this.RowId = rowId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]  
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected BatchItemEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the base class has already restored everything. No _batch
			// entry was written in that mode, so reading one here would fail.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			// This may be null, because GetObjectData writes null for an entity marked for
			// deletion.
			this._batch = (BatchEntity)info.GetValue("_batch", typeof(BatchEntity));
			if(this._batch!=null)
			{
				// This subscribes to the restored parent's AfterSave. Saves of the parent then
				// reach this item even though the normal sync setup was not run during
				// deserialization.
				this._batch.AfterSave+=new System.EventHandler(OnEntityAfterSave);
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.FixupDeserialization(global::CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance());
		}










		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) will be desync-ed. Is used by SetRelatedEntity() and the setters for FK fields</summary>
		/// <remarks>Framework method, do not use unless needed in exotic scenario's</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Either part of the composite foreign key changing means the held Batch no longer
			// matches. The entity is dropped, and it is told about this, but the foreign key
			// fields are not reset.
			switch((BatchItemFieldIndex)fieldIndex)
			{
				case BatchItemFieldIndex.BatchId:
					DesetupSyncBatch(true, false);
					break;
				// StoreId is the second half of the composite key, so it is handled the same way
				// as BatchId.
				case BatchItemFieldIndex.StoreId:
					DesetupSyncBatch(true, false);
					break;

			    default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				// The prefetch path names this relation "Batch", which must match the name passed
				// to PrefetchPathBatch. Any other property name is silently ignored.
				case "Batch":
					this.Batch = (BatchEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks one-way relations. Is called in the property setter of prefetchpath elements. Relations which have been set as having a one-way relation
		/// will throw an exception, for example, when an Employee instance is set to order.Employee. If you see this exception, you have to passed in False through the parameter
		/// of the SetRelatedEntity which accepts a boolean as the last parameter.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// Setting up the sync first detaches any previous batch. Only after that is
			// OnRelatedEntitySet raised, so listeners see the new link.
			switch(fieldName)
			{
				case "Batch":
					SetupSyncBatch(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// The foreign key fields are reset here, but the related entity is not signalled
				// back. This avoids a loop when the call started on the batch side.
				case "Batch":
					DesetupSyncBatch(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}			
		}

		/// <summary>Gets a list of all entities this entity depends on (so entities referenced by this entity's FK fields). As this  collection is a list, it will preserve order which means the entities save() methods will be called in the order they appear in this collection.</summary>
		/// <remarks>Framework method. Do not call directly unless needed.</remarks>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This list is empty, so the framework saves nothing before this item on its account.
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}
		
		/// <summary>Gets a list of all entities depending on this entity (so the entities which have FK fields referencing this entity). As this collection is a list, it preserves order which means that the entities save() methods will be called in the order they appear in the collection. </summary>
		/// <remarks>Framework method. Do not call directly unless needed.</remarks>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The parent batch is returned even though this item holds the foreign key. The save
			// order therefore follows this list, not the key direction.
			if(this._batch!=null)
			{
				toReturn.Add(this._batch);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all Member Entity Collections (so 1:n related collections) this entity has.</summary>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}

		
		/// <summary>Gets / sets the related entity of type 'BatchEntity'.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual BatchEntity Batch 
		{ 
			get
			{
				return _batch;
			}
			set
			{
				// While deserializing, the setter wires up sync directly. It does not call back
				// into the batch, which may still be half built.
				if(this.IsDeserializing)
				{
					SetupSyncBatch(value);
				}
				else
				{
					// Assigning null detaches through the current batch under the name
					// "BatchItem". If no batch is held, nothing happens.
					if(value==null)
					{
						if(_batch != null)
						{
							_batch.UnsetRelatedEntity(this, "BatchItem");
						}
					}
					else
					{
						((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "BatchItem");
					}
				}
			}
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param> 
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]  
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// In Fast mode the related batch is left out. The deserialization constructor then
			// returns before reading "_batch".
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{							
				// A deleted item does not carry its parent along, so null is stored in its place.
				info.AddValue("_batch", (!this.MarkedForDeletion?_batch:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in represents null/not defined, false otherwise</summary>
		public bool TestOriginalFieldValueForNull(BatchItemFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag from the field object, which is separate from the
			// in-memory check made by CheckIfCurrentFieldValueIsNull.
			return ((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Returns true if the current in-memory value for the field with the fieldIndex passed in represents null/not defined, false otherwise</summary>
		public bool TestCurrentFieldValueForNull(BatchItemFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		






		/// <summary>Gets all relations of the BatchItemEntity as a list of IEntityRelation objects.</summary>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::CydeRex.Dw.Dal.RelationClasses.BatchItemRelations().GetAllRelations();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter information to fetch the related entity of type 'BatchEntity'</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBatch()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The batch is matched on both parts of its key, because BatchId alone does not
			// identify it. For example, BatchId 120 with StoreId 7 adds two Equal predicates
			// joined in one expression.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::CydeRex.Dw.Dal.HelperClasses.BatchFields.BatchId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BatchId));
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::CydeRex.Dw.Dal.HelperClasses.BatchFields.StoreId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.StoreId));
			return bucket;
		}


		/// <summary>CreateEntityFieldsObject creates the Entityfields object for BatchItemEntity</summary>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return global::CydeRex.Dw.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(global::CydeRex.Dw.Dal.EntityType.BatchItemEntity);
		}




		/// <summary>Creates a new instance of the ITypeDefaultValueProvider</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::CydeRex.Dw.Dal.HelperClasses.TypeDefaultValue();
		}




		/// <summary>Creates the factory for this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::CydeRex.Dw.Dal.FactoryClasses.BatchItemEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue (so they will be fetched with this entity).</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the collections queue (after this entity was fetched).</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections, which is normally the case. However, newly created entities will always have no member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. If a queue was passed in from a related entity above this one, that entity will fill the queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns all related entities of this entity using the property-names they are available on.</summary>
		/// <remarks>Used to pass related entities to the PersistenceHook methods</remarks>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The key "Batch" is always present, and its value is null when no parent is held.
			toReturn.Add("Batch", this._batch);
			return toReturn;
		}




		/// <summary>Adds the internal objects to the context. Will pass the context to all related objects which haven't got a context yet.</summary>
		protected override void AddInternalsToContext()
		{
			if(this._batch != null)
			{
				// The batch shares this entity's context. That context may itself be null.
				this._batch.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The field is cleared before dependency injection and the user code region run, so
			// neither of them sees a batch left over from earlier.
			this._batch = null;
		

			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary is added per field, keyed by property name. Adding the same
			// name twice would throw inside the static constructor and leave the type unusable.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Qty", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RegularUnitPrice", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RegularUnitCost", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PromotedUnitPrice", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PromotedUnitCost", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReasonCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _batch</summary>
		private void DesetupSyncBatch(bool signalRelatedEntity, bool resetFKFields)
		{
			// The held _batch is released, and the BatchId and StoreId indexes are passed so that
			// the framework can reset them when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _batch, new global::System.ComponentModel.PropertyChangedEventHandler( OnBatchPropertyChanged ), "Batch", Relations.BatchEntityUsingBatchIdStoreId, true, signalRelatedEntity, "BatchItem", resetFKFields, new int[] { (int)BatchItemFieldIndex.BatchId, (int)BatchItemFieldIndex.StoreId } );		
			// The field is cleared even when the framework call had nothing to detach.
			_batch = null;
		}
		
		/// <summary>setups the sync logic for member _batch</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBatch(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			if(_batch!=relatedEntity)
			{
				// Any earlier batch is detached first, with its foreign keys reset. A cast
				// failure on the following line would leave the item with no batch.
				DesetupSyncBatch(true, true);
				// This throws InvalidCastException if the related entity is not a BatchEntity.
				_batch = (BatchEntity)relatedEntity;
				// The empty name array means that no batch property changes are copied into this
				// entity.
				base.PerformSetupSyncRelatedEntity( _batch, new global::System.ComponentModel.PropertyChangedEventHandler( OnBatchPropertyChanged ), "Batch", Relations.BatchEntityUsingBatchIdStoreId, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for handling the PropertyChanged event of _batch, to signal to this Entity that a property changed on the related entity, which could be of influence for this entity</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnBatchPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Every batch property change falls through to the default case, so this handler
			// currently takes no action.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BatchItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fields must be set before InitClassMembers runs, because dependency injection and
			// the user code may read them.
			OnInitializing();
			this.Fields = fields;
			// A freshly built entity is always marked new, whichever constructor was used.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();






			OnInitialized();

		}

		/// <summary>Returns the relations object which contains all relations of this entity type.</summary>
		public static global::CydeRex.Dw.Dal.RelationClasses.BatchItemRelations Relations
		{
			// Each call builds a new relations object, so callers should not depend on getting the
			// same instance back.
			get	{ return new global::CydeRex.Dw.Dal.RelationClasses.BatchItemRelations(); }
		}





		#region Custom Property Hashtables
		/// <summary>Returns the hastable with custom properties for this entity-type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Batch' for this entity.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBatch
		{
			get
			{
				// This describes a many-to-one prefetch into a BatchEntity collection. It is built
				// afresh on every read, so one caller changing it does not affect another.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::CydeRex.Dw.Dal.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::CydeRex.Dw.Dal.FactoryClasses.BatchEntityFactory))), Relations.BatchEntityUsingBatchIdStoreId, (int)global::CydeRex.Dw.Dal.EntityType.BatchItemEntity, (int)global::CydeRex.Dw.Dal.EntityType.BatchEntity, 0, null, null, null, null, "Batch", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the hashtable with custom properties for this entity-type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns the hashtable with custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the hashtable with custom properties for the fields of this entity type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion	

		/// <summary>The BatchId property of the Entity BatchItem</summary>
		public virtual System.Int32 BatchId
		{
			// Each getter unboxes whatever GetValue returns. For a null field this depends on what
			// GetValue gives back for that field.
			get { return (System.Int32)GetValue((int)BatchItemFieldIndex.BatchId, true); }
			set	{ SetValue((int)BatchItemFieldIndex.BatchId, value); }
		}

		/// <summary>The StoreId property of the Entity BatchItem</summary>
		public virtual System.Int16 StoreId
		{
			// StoreId is Int16, so it holds values from -32768 to 32767 and must match the type
			// used on the batch side.
			get { return (System.Int16)GetValue((int)BatchItemFieldIndex.StoreId, true); }
			set	{ SetValue((int)BatchItemFieldIndex.StoreId, value); }
		}

		/// <summary>The RowId property of the Entity BatchItem</summary>
		public virtual System.Guid RowId
		{
			// RowId is the third key part. Together with BatchId and StoreId it identifies a
			// single item.
			get { return (System.Guid)GetValue((int)BatchItemFieldIndex.RowId, true); }
			set	{ SetValue((int)BatchItemFieldIndex.RowId, value); }
		}

		/// <summary>The Upc property of the Entity BatchItem</summary>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)BatchItemFieldIndex.Upc, true); }
			set	{ SetValue((int)BatchItemFieldIndex.Upc, value); }
		}

		/// <summary>The DepartmentId property of the Entity BatchItem</summary>
		public virtual System.Int16 DepartmentId
		{
			get { return (System.Int16)GetValue((int)BatchItemFieldIndex.DepartmentId, true); }
			set	{ SetValue((int)BatchItemFieldIndex.DepartmentId, value); }
		}

		/// <summary>The Qty property of the Entity BatchItem</summary>
		public virtual System.Decimal Qty
		{
			// Qty is decimal, so fractional quantities such as 2.5 are stored exactly.
			get { return (System.Decimal)GetValue((int)BatchItemFieldIndex.Qty, true); }
			set	{ SetValue((int)BatchItemFieldIndex.Qty, value); }
		}

		/// <summary>The RegularUnitPrice property of the Entity BatchItem</summary>
		public virtual System.Decimal RegularUnitPrice
		{
			get { return (System.Decimal)GetValue((int)BatchItemFieldIndex.RegularUnitPrice, true); }
			set	{ SetValue((int)BatchItemFieldIndex.RegularUnitPrice, value); }
		}

		/// <summary>The RegularUnitCost property of the Entity BatchItem</summary>
		public virtual System.Decimal RegularUnitCost
		{
			get { return (System.Decimal)GetValue((int)BatchItemFieldIndex.RegularUnitCost, true); }
			set	{ SetValue((int)BatchItemFieldIndex.RegularUnitCost, value); }
		}

		/// <summary>The PromotedUnitPrice property of the Entity BatchItem</summary>
		public virtual System.Decimal PromotedUnitPrice
		{
			get { return (System.Decimal)GetValue((int)BatchItemFieldIndex.PromotedUnitPrice, true); }
			set	{ SetValue((int)BatchItemFieldIndex.PromotedUnitPrice, value); }
		}

		/// <summary>The PromotedUnitCost property of the Entity BatchItem</summary>
		public virtual System.Decimal PromotedUnitCost
		{
			get { return (System.Decimal)GetValue((int)BatchItemFieldIndex.PromotedUnitCost, true); }
			set	{ SetValue((int)BatchItemFieldIndex.PromotedUnitCost, value); }
		}

		/// <summary>The ReasonCode property of the Entity BatchItem</summary>
		public virtual System.String ReasonCode
		{
			get { return (System.String)GetValue((int)BatchItemFieldIndex.ReasonCode, true); }
			set	{ SetValue((int)BatchItemFieldIndex.ReasonCode, value); }
		}

		/// <summary>The Comments property of the Entity BatchItem</summary>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)BatchItemFieldIndex.Comments, true); }
			set	{ SetValue((int)BatchItemFieldIndex.Comments, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the global::CydeRex.Dw.Dal.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)global::CydeRex.Dw.Dal.EntityType.BatchItemEntity; }
		}


		#region Included code

		#endregion

		/// <summary>All names of fields mapped onto a relation.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Batch</summary>
			public static readonly string Batch = "Batch";
		}
	}
}
