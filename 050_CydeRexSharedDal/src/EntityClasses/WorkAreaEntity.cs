namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkArea'.<br/><br/></summary>
	[global::System.Serializable]
	public class WorkAreaEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
		
	{
		#region Class Member Declarations
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemEntity> _workAreaChangeItem;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemStoreEntity> _workAreaChangeItemStore;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaNewAllowanceEntity> _workAreaNewAllowance;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaNewItemEntity> _workAreaNewItem;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemEntity> _workAreaChangeItemCollectionViaWorkAreaChangeItemStore;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed. </summary>
		static WorkAreaEntity()
		{
			// The per-field custom property dictionaries are built once per type and shared by all
			// instances through the static properties.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public WorkAreaEntity():base("WorkAreaEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public WorkAreaEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("WorkAreaEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkAreaEntity</param>
		public WorkAreaEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("WorkAreaEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="waId">PK value for WorkArea which data should be fetched into this WorkArea object</param>
		public WorkAreaEntity(System.Int32 waId):base("WorkAreaEntity")
		{
			// Only sets the key value on a new, empty entity. Nothing here loads data, so the
			// other fields keep their defaults until a fetch fills them.
			InitClassEmpty(null, CreateFields());
			this.WaId = waId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="waId">PK value for WorkArea which data should be fetched into this WorkArea object</param>
		/// <param name="validator">The custom validator object for this WorkAreaEntity</param>
		public WorkAreaEntity(System.Int32 waId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("WorkAreaEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.WaId = waId;
		}
		/// <summary>Protected constructor for deserialization support</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected WorkAreaEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization this constructor reads nothing here; the
			// related collections then come back through GetFromMemberEntityCollectionsQueue
			// instead. The keys read below must match the keys GetObjectData writes, one for one.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A null here means the collection was empty, absent or the entity was marked for
				// deletion when serialized, because GetObjectData writes null in all three cases.
				_workAreaChangeItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemEntity>)info.GetValue("_workAreaChangeItem", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemEntity>));
				_workAreaChangeItemStore = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemStoreEntity>)info.GetValue("_workAreaChangeItemStore", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemStoreEntity>));
				_workAreaNewAllowance = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaNewAllowanceEntity>)info.GetValue("_workAreaNewAllowance", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaNewAllowanceEntity>));
				_workAreaNewItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaNewItemEntity>)info.GetValue("_workAreaNewItem", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaNewItemEntity>));
				_workAreaChangeItemCollectionViaWorkAreaChangeItemStore = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemEntity>)info.GetValue("_workAreaChangeItemCollectionViaWorkAreaChangeItemStore", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemEntity>));

				// Runs after all five collections are restored so the base class can re-link them
				// with field info.
				base.FixupDeserialization(CydeRex.Shared.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		


		/// <summary>Sets the value of the member field which belongs to the field with index specified in passed in parameter to the Foreign Key of the related entity referenced by the member field with the member field index passed in. Uses the referenced entity field index for the FK field to set and will try to read the field value from the referenced entity field mapping. Override if you want to set it manually. Can't be private due to serialization.</summary>
		/// <param name="fieldIndex">Index of the field of this entity, which current value has to be used to set in the FK field in the related entity</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// Unknown property names fall through to default and are ignored without an error. A
			// wrong entity type for a known name throws an InvalidCastException at the cast.
			switch(propertyName)
			{
				case "WorkAreaChangeItem":
					this.WorkAreaChangeItem.Add((WorkAreaChangeItemEntity)entity);
					break;
				case "WorkAreaChangeItemStore":
					this.WorkAreaChangeItemStore.Add((WorkAreaChangeItemStoreEntity)entity);
					break;
				case "WorkAreaNewAllowance":
					this.WorkAreaNewAllowance.Add((WorkAreaNewAllowanceEntity)entity);
					break;
				case "WorkAreaNewItem":
					this.WorkAreaNewItem.Add((WorkAreaNewItemEntity)entity);
					break;
				// The m:n collection is read-only. The flag is lifted only around this single Add
				// and then restored. If Add throws, IsReadOnly is left false.
				case "WorkAreaChangeItemCollectionViaWorkAreaChangeItemStore":
					this.WorkAreaChangeItemCollectionViaWorkAreaChangeItemStore.IsReadOnly = false;
					this.WorkAreaChangeItemCollectionViaWorkAreaChangeItemStore.Add((WorkAreaChangeItemEntity)entity);
					this.WorkAreaChangeItemCollectionViaWorkAreaChangeItemStore.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Determines whether the given navigator property / collection can be considered empty, which is true when it's an empty collection or it contains no entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the collection / property has to be considered empty, false otherwise.</returns>
		/// <remarks>For property requestedNavigatorProperty</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared, so the count stays 0 and the result always comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by data-binding.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, this method has no case for the m:n collection.
			// Passing that name does nothing and raises no OnRelatedEntitySet.
			switch(fieldName)
			{
				case "WorkAreaChangeItem":
					this.WorkAreaChangeItem.Add((WorkAreaChangeItemEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "WorkAreaChangeItemStore":
					this.WorkAreaChangeItemStore.Add((WorkAreaChangeItemStoreEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "WorkAreaNewAllowance":
					this.WorkAreaNewAllowance.Add((WorkAreaNewAllowanceEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "WorkAreaNewItem":
					this.WorkAreaNewItem.Add((WorkAreaNewItemEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property  to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to un-set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by data-binding.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The m:n collection has no case here either, so it can't be unset by name.
			switch(fieldName)
			{
				case "WorkAreaChangeItem":
					base.PerformRelatedEntityRemoval(this.WorkAreaChangeItem, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "WorkAreaChangeItemStore":
					base.PerformRelatedEntityRemoval(this.WorkAreaChangeItemStore, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "WorkAreaNewAllowance":
					base.PerformRelatedEntityRemoval(this.WorkAreaNewAllowance, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "WorkAreaNewItem":
					base.PerformRelatedEntityRemoval(this.WorkAreaNewItem, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of these relations). These entities should be deleted
		/// before this entity can be deleted.</summary>
		/// <returns>Collection with 0..n IEntity2 instances</returns>
		public override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list, so no related entity is reported as having to be deleted
			// before this one.
			return new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of these relations). These entities
		/// should be saved after this entity. These entities are NOT cascade-deleted when this entity is deleted.</summary>
		/// <returns>Collection with 0..n IEntity2 instances</returns>
		public override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Returns an empty list, so no related entity is reported as having to be saved after
			// this one.
			return new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}
		
		/// <summary>Gets an array of all the EntityCollections referenced by this entity, which have to be persisted (custom list)</summary>
		/// <returns>Array with 0..n IEntityCollection instances.</returns>
		public override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// The m:n collection is left out because it is read-only and not persisted from this
			// side. Each property read creates an empty collection if none exists.
			var toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.WorkAreaChangeItem);
			toReturn.Add(this.WorkAreaChangeItemStore);
			toReturn.Add(this.WorkAreaNewAllowance);
			toReturn.Add(this.WorkAreaNewItem);
			return toReturn;
		}
		

		/// <summary>Performs the serialization process of this object instance. Overrides the base class to enable any additional info to be stored.</summary>
		/// <remarks>Made public so it can be used by methods which are unaware of the actual type they have to serialize.</remarks>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// The Fast optimization path skips these keys and serializes the collections through
			// the member collection queue instead. The deserialization constructor must use the
			// same check, or the keys will not line up.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection and an entity marked for deletion are both written as null,
				// so after a round trip the field stays null until the lazy getter recreates it.
				info.AddValue("_workAreaChangeItem", ((_workAreaChangeItem!=null) && (_workAreaChangeItem.Count>0) && !this.MarkedForDeletion) ? _workAreaChangeItem : null);
				info.AddValue("_workAreaChangeItemStore", ((_workAreaChangeItemStore!=null) && (_workAreaChangeItemStore.Count>0) && !this.MarkedForDeletion) ? _workAreaChangeItemStore : null);
				info.AddValue("_workAreaNewAllowance", ((_workAreaNewAllowance!=null) && (_workAreaNewAllowance.Count>0) && !this.MarkedForDeletion) ? _workAreaNewAllowance : null);
				info.AddValue("_workAreaNewItem", ((_workAreaNewItem!=null) && (_workAreaNewItem.Count>0) && !this.MarkedForDeletion) ? _workAreaNewItem : null);
				info.AddValue("_workAreaChangeItemCollectionViaWorkAreaChangeItemStore", ((_workAreaChangeItemCollectionViaWorkAreaChangeItemStore!=null) && (_workAreaChangeItemCollectionViaWorkAreaChangeItemStore.Count>0) && !this.MarkedForDeletion) ? _workAreaChangeItemCollectionViaWorkAreaChangeItemStore : null);

			}
			// Called after the collection values are added, in both the Fast and non-Fast paths.
			base.GetObjectData(info, context);
		}
		

		/// <summary>Determines whether the field with the index specified is NULL</summary>
		/// <param name="fieldIndex">Index of field to test</param>
		/// <returns>true if the field is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(WorkAreaFieldIndex fieldIndex)
		{
			// Reads IsNull from the field object itself. TestCurrentFieldValueForNull instead asks
			// the base class about the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Determines whether the Fields collection contains a NULL value for the field with the index specified</summary>
		/// <param name="fieldIndex">Index of field to test</param>
		/// <returns>true if the field's value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(WorkAreaFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets a list of all the relations defined for this Entity and its subtypes. </summary>
		/// <returns>A list of all the relations the Entity which this handler instance is for, participates in.</returns>
		/// <remarks>Relations are returned in a different instance than the ones specified inside the factories for the entities involved. Hence you can't
		/// form RelationPredicateBuckets with this method or alter the in-factory declared relation objects which are returned.</remarks>
		public override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new CydeRex.Shared.Dal.RelationClasses.WorkAreaRelations().GetAllRelations();
		}

		/// <summary>Returns the related Relation object for the property name specified
		/// This method is used for DatabaseGeneric enumerations </summary>
		/// <returns>A RelationPredicateBucket with all relation information to navigate from entity 'this' to entity 'WorkAreaChangeItem'</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkAreaChangeItem()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters the child rows on their WaId equal to this entity's current WaId. On a new
			// entity that is still the default or unsaved key value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.WorkAreaChangeItemFields.WaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WaId));
			return bucket;
		}

		/// <summary>Returns the related Relation object for the property name specified
		/// This method is used for DatabaseGeneric enumerations </summary>
		/// <returns>A RelationPredicateBucket with all relation information to navigate from entity 'this' to entity 'WorkAreaChangeItemStore'</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkAreaChangeItemStore()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.WorkAreaChangeItemStoreFields.WaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WaId));
			return bucket;
		}

		/// <summary>Returns the related Relation object for the property name specified
		/// This method is used for DatabaseGeneric enumerations </summary>
		/// <returns>A RelationPredicateBucket with all relation information to navigate from entity 'this' to entity 'WorkAreaNewAllowance'</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkAreaNewAllowance()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.WorkAreaNewAllowanceFields.WaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WaId));
			return bucket;
		}

		/// <summary>Returns the related Relation object for the property name specified
		/// This method is used for DatabaseGeneric enumerations </summary>
		/// <returns>A RelationPredicateBucket with all relation information to navigate from entity 'this' to entity 'WorkAreaNewItem'</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkAreaNewItem()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.WorkAreaNewItemFields.WaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WaId));
			return bucket;
		}

		/// <summary>Returns the related Relation object for the property name specified
		/// This method is used for DatabaseGeneric enumerations </summary>
		/// <returns>A RelationPredicateBucket with all relation information to navigate from entity 'this' to entity 'WorkAreaChangeItem'</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWorkAreaChangeItemCollectionViaWorkAreaChangeItemStore()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The alias "WorkAreaEntity__" given to the WorkArea side here must match the alias in
			// the predicate below. Otherwise the filter is not tied to the joined table.
			bucket.Relations.Add(WorkAreaEntity.Relations.WorkAreaChangeItemStoreEntityUsingWaId, "WorkAreaEntity__", "WorkAreaChangeItemStore_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// This second hop goes from the intermediate store rows to change items on the pair
			// WaId plus the change item row id. Its start alias must equal the end alias of the
			// first hop.
			bucket.Relations.Add(WorkAreaChangeItemStoreEntity.Relations.WorkAreaChangeItemEntityUsingWaIdWaChangeItemRowId, "WorkAreaChangeItemStore_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// Filters on WorkArea.WaId through the alias, not on the change item table.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.WorkAreaFields.WaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WaId, "WorkAreaEntity__"));
			return bucket;
		}
		
		/// <summary> Creates the fields collection for this entity</summary>
		/// <returns>An IEntityFields2 implementation with all fields for this entity.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return CydeRex.Shared.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(global::CydeRex.Shared.Dal.EntityType.WorkAreaEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue object using the type specified, which implements ITypeDefaultValue and is used to provide default values for Field objects requested.</summary>
		/// <returns>An implementation of ITypeDefaultValue which provides default values for fields of the type specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary> Creates a new entity factory for this entity type and returns it.</summary>
		/// <returns>the entity factory for this entity type.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaEntityFactory));
		}

		/// <summary>Adds the internal lists of entity collections, which have to be persisted, to the queue passed in</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The order of these five Enqueue calls is a contract with
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// Reordering, adding or removing one in only one method makes each Dequeue cast the
			// wrong collection and throw an InvalidCastException. Fields are enqueued directly and
			// may be null.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_workAreaChangeItem);
			collectionsQueue.Enqueue(_workAreaChangeItemStore);
			collectionsQueue.Enqueue(_workAreaNewAllowance);
			collectionsQueue.Enqueue(_workAreaNewItem);
			collectionsQueue.Enqueue(_workAreaChangeItemCollectionViaWorkAreaChangeItemStore);
		}

		/// <summary>Gets from the passed in queue the next entity collection</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its own entries first, so this call must stay ahead of the
			// five Dequeue calls.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue enqueues. Both the
			// first and fifth entries are EntityCollection<WorkAreaChangeItemEntity>, so swapping
			// them gives no cast error, just the wrong data in each field.
			_workAreaChangeItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemEntity>)collectionsQueue.Dequeue();
			_workAreaChangeItemStore = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemStoreEntity>)collectionsQueue.Dequeue();
			_workAreaNewAllowance = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaNewAllowanceEntity>)collectionsQueue.Dequeue();
			_workAreaNewItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaNewItemEntity>)collectionsQueue.Dequeue();
			_workAreaChangeItemCollectionViaWorkAreaChangeItemStore = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this object instance has populated member entity collections</summary>
		/// <returns>true if this instance contains member populated entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even if it has no items.
			// Reading any collection property creates it, so even a read makes this method return
			// true.
			if((_workAreaChangeItem!=null))
			{
				return true;
			}
			if((_workAreaChangeItemStore!=null))
			{
				return true;
			}
			if((_workAreaNewAllowance!=null))
			{
				return true;
			}
			if((_workAreaNewItem!=null))
			{
				return true;
			}
			if((_workAreaChangeItemCollectionViaWorkAreaChangeItemStore!=null))
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member entity collections and adds these to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">Contains per collection to create if it's required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// Each Dequeue from requiredQueue decides one collection, in the same five-slot order
			// as the other queue methods. requiredQueue must hold at least five entries after the
			// base call, or Dequeue throws an InvalidOperationException.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaChangeItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemStoreEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaChangeItemStoreEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaNewAllowanceEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaNewAllowanceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaNewItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaNewItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<WorkAreaChangeItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaChangeItemEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with the related data in it, with as Key the member name and as Value the related data</summary>
		/// <returns>Dictionary with related data</returns>
		public override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Keys use the same member names as MemberNames and hold the raw fields, so values are
			// null for collections never created. Dictionary.Add throws if a key repeats.
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("WorkAreaChangeItem", _workAreaChangeItem);
			toReturn.Add("WorkAreaChangeItemStore", _workAreaChangeItemStore);
			toReturn.Add("WorkAreaNewAllowance", _workAreaNewAllowance);
			toReturn.Add("WorkAreaNewItem", _workAreaNewItem);
			toReturn.Add("WorkAreaChangeItemCollectionViaWorkAreaChangeItemStore", _workAreaChangeItemCollectionViaWorkAreaChangeItemStore);
			return toReturn;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkAreaEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, since the dependency injection and
			// completion hooks it runs may read them.
			OnInitializing();
			base.Fields = fields;
			// Every constructor except the deserialization one marks the entity new. The waId
			// constructors are no exception, so saving them inserts rather than updates.
			base.IsNew = true;
			base.Validator = validator;
	
			// Resets all collections to null, so each is created lazily on first access.
			InitClassMembers();

			OnInitialized();

		}

		/// <summary> Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist receive the context. One created later by its
			// getter isn't assigned a context here.
			if(_workAreaChangeItem!= null)
			{
				_workAreaChangeItem.ActiveContext = base.ActiveContext;
			}
			if(_workAreaChangeItemStore!= null)
			{
				_workAreaChangeItemStore.ActiveContext = base.ActiveContext;
			}
			if(_workAreaNewAllowance!= null)
			{
				_workAreaNewAllowance.ActiveContext = base.ActiveContext;
			}
			if(_workAreaNewItem!= null)
			{
				_workAreaNewItem.ActiveContext = base.ActiveContext;
			}
			if(_workAreaChangeItemCollectionViaWorkAreaChangeItemStore!= null)
			{
				_workAreaChangeItemCollectionViaWorkAreaChangeItemStore.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_workAreaChangeItem = null;
			_workAreaChangeItemStore = null;
			_workAreaNewAllowance = null;
			_workAreaNewItem = null;
			_workAreaChangeItemCollectionViaWorkAreaChangeItemStore = null;

			// Runs after the fields are nulled so injected members see a clean state.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, keyed by the property name. A field added
			// to the entity needs its own entry here, or lookups by that name throw
			// KeyNotFoundException.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WaId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImportFilename", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImportDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastStatusChangeDate", fieldHashtable);
		}
		#endregion

		/// <summary>Returns an instance of the Relations class which has all RelationObject instances for relations of this entity
		/// with other entities in the domain.</summary>
		public static global::CydeRex.Shared.Dal.RelationClasses.WorkAreaRelations Relations
		{
			// Returns a new Relations object on every read, so relation objects taken from it can
			// be altered without affecting other callers.
			get	{ return new global::CydeRex.Shared.Dal.RelationClasses.WorkAreaRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Retrieves the related entity of type 'WorkAreaChangeItemEntity' using a relation of type '1:n'. Don't use for Fetches.</summary>
		/// <returns>A PrefetchPathElement2 object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWorkAreaChangeItem
		{
			// Builds a new element with an empty collection on every read. Callers may change it
			// without affecting others.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaChangeItemEntityFactory))), WorkAreaEntity.Relations.WorkAreaChangeItemEntityUsingWaId, (int)CydeRex.Shared.Dal.EntityType.WorkAreaEntity, (int)CydeRex.Shared.Dal.EntityType.WorkAreaChangeItemEntity, 0, null, null, null, null, "WorkAreaChangeItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}

		/// <summary> Retrieves the related entity of type 'WorkAreaChangeItemStoreEntity' using a relation of type '1:n'. Don't use for Fetches.</summary>
		/// <returns>A PrefetchPathElement2 object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWorkAreaChangeItemStore
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemStoreEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaChangeItemStoreEntityFactory))), WorkAreaEntity.Relations.WorkAreaChangeItemStoreEntityUsingWaId, (int)CydeRex.Shared.Dal.EntityType.WorkAreaEntity, (int)CydeRex.Shared.Dal.EntityType.WorkAreaChangeItemStoreEntity, 0, null, null, null, null, "WorkAreaChangeItemStore", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}

		/// <summary> Retrieves the related entity of type 'WorkAreaNewAllowanceEntity' using a relation of type '1:n'. Don't use for Fetches.</summary>
		/// <returns>A PrefetchPathElement2 object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWorkAreaNewAllowance
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaNewAllowanceEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaNewAllowanceEntityFactory))), WorkAreaEntity.Relations.WorkAreaNewAllowanceEntityUsingWaId, (int)CydeRex.Shared.Dal.EntityType.WorkAreaEntity, (int)CydeRex.Shared.Dal.EntityType.WorkAreaNewAllowanceEntity, 0, null, null, null, null, "WorkAreaNewAllowance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}

		/// <summary> Retrieves the related entity of type 'WorkAreaNewItemEntity' using a relation of type '1:n'. Don't use for Fetches.</summary>
		/// <returns>A PrefetchPathElement2 object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWorkAreaNewItem
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaNewItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaNewItemEntityFactory))), WorkAreaEntity.Relations.WorkAreaNewItemEntityUsingWaId, (int)CydeRex.Shared.Dal.EntityType.WorkAreaEntity, (int)CydeRex.Shared.Dal.EntityType.WorkAreaNewItemEntity, 0, null, null, null, null, "WorkAreaNewItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}

		/// <summary> Retrieves the related entity of type 'WorkAreaChangeItemEntity' using a relation of type 'm:n'. Don't use for Fetches.</summary>
		/// <returns>A PrefetchPathElement2 object.</returns>
		/// <remarks>Will retrieve the related entities via the m:n relation, starting on the side 'PK' with this entity. Use for target entities only.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWorkAreaChangeItemCollectionViaWorkAreaChangeItemStore
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				// A new Relations instance is made on each access, so SetAliases changes only this
				// local relation object.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = WorkAreaEntity.Relations.WorkAreaChangeItemStoreEntityUsingWaId;
				intermediateRelation.SetAliases(string.Empty, "WorkAreaChangeItemStore_");
				// The aliases must chain: "WorkAreaChangeItemStore_" ends the first hop and starts
				// the second. The intermediate relation above uses the same store alias.
				relations.Add(WorkAreaEntity.Relations.WorkAreaChangeItemStoreEntityUsingWaId, "WorkAreaEntity__", "WorkAreaChangeItemStore_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				relations.Add(WorkAreaChangeItemStoreEntity.Relations.WorkAreaChangeItemEntityUsingWaIdWaChangeItemRowId, "WorkAreaChangeItemStore_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				// The relation collection is passed with ManyToMany so the prefetch joins through
				// the store rows, not directly.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaChangeItemEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.WorkAreaEntity, (int)CydeRex.Shared.Dal.EntityType.WorkAreaChangeItemEntity, 0, null, null, relations, null, "WorkAreaChangeItemCollectionViaWorkAreaChangeItemStore", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);  }
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return WorkAreaEntity.CustomProperties;}
		}
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return WorkAreaEntity.FieldsCustomProperties;}
		}

		/// <summary>The WaId property of the Entity WorkArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkArea"."WA_ID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 WaId
		{
			// WaId is the identity primary key, so the database assigns it on insert. Setting it
			// on a new entity only matters for fetching or matching an existing row.
			get { return (System.Int32)GetValue((int)WorkAreaFieldIndex.WaId, true); }
			set	{ SetValue((int)WorkAreaFieldIndex.WaId, value); }		
		}

		/// <summary>The ImportFilename property of the Entity WorkArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkArea"."IMPORT_FILENAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ImportFilename
		{
			get { return (System.String)GetValue((int)WorkAreaFieldIndex.ImportFilename, true); }
			set	{ SetValue((int)WorkAreaFieldIndex.ImportFilename, value); }		
		}

		/// <summary>The ImportDate property of the Entity WorkArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkArea"."IMPORT_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ImportDate
		{
			get { return (System.DateTime)GetValue((int)WorkAreaFieldIndex.ImportDate, true); }
			set	{ SetValue((int)WorkAreaFieldIndex.ImportDate, value); }		
		}

		/// <summary>The Status property of the Entity WorkArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkArea"."STATUS".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Status
		{
			// Stored as a plain integer. This class applies no range or allowed-value check.
			get { return (System.Int32)GetValue((int)WorkAreaFieldIndex.Status, true); }
			set	{ SetValue((int)WorkAreaFieldIndex.Status, value); }		
		}

		/// <summary>The Comments property of the Entity WorkArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkArea"."COMMENTS".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Comments
		{
			// Mapped to a Text column and not nullable in the table, though nothing here stops a
			// null string from being assigned.
			get { return (System.String)GetValue((int)WorkAreaFieldIndex.Comments, true); }
			set	{ SetValue((int)WorkAreaFieldIndex.Comments, value); }		
		}

		/// <summary>The LastStatusChangeDate property of the Entity WorkArea<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkArea"."LAST_STATUS_CHANGE_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime LastStatusChangeDate
		{
			get { return (System.DateTime)GetValue((int)WorkAreaFieldIndex.LastStatusChangeDate, true); }
			set	{ SetValue((int)WorkAreaFieldIndex.LastStatusChangeDate, value); }		
		}

		/// <summary>Gets (or sets) the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1 0..n associated CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemEntity entities, stored in this entity, using CydeRex.Shared.Dal.RelationClasses.WorkAreaChangeItemEntityUsingWaId, with a new Set if this collection was empty or the PK (WaId) field changed.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemEntity> WorkAreaChangeItem
		{
			get
			{
				// Created on first read and linked back to this entity under the name "WorkArea",
				// so entities added to it get this entity as their parent.
				if(_workAreaChangeItem==null)
				{
					_workAreaChangeItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaChangeItemEntityFactory)));
					_workAreaChangeItem.SetContainingEntityInfo(this, "WorkArea");

				}
				return _workAreaChangeItem;
			}		
		}

		/// <summary>Gets (or sets) the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1 0..n associated CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemStoreEntity entities, stored in this entity, using CydeRex.Shared.Dal.RelationClasses.WorkAreaChangeItemStoreEntityUsingWaId, with a new Set if this collection was empty or the PK (WaId) field changed.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemStoreEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemStoreEntity> WorkAreaChangeItemStore
		{
			get
			{
				if(_workAreaChangeItemStore==null)
				{
					_workAreaChangeItemStore = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemStoreEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaChangeItemStoreEntityFactory)));
					_workAreaChangeItemStore.SetContainingEntityInfo(this, "WorkArea");

				}
				return _workAreaChangeItemStore;
			}		
		}

		/// <summary>Gets (or sets) the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1 0..n associated CydeRex.Shared.Dal.EntityClasses.WorkAreaNewAllowanceEntity entities, stored in this entity, using CydeRex.Shared.Dal.RelationClasses.WorkAreaNewAllowanceEntityUsingWaId, with a new Set if this collection was empty or the PK (WaId) field changed.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.WorkAreaNewAllowanceEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaNewAllowanceEntity> WorkAreaNewAllowance
		{
			get
			{
				if(_workAreaNewAllowance==null)
				{
					_workAreaNewAllowance = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaNewAllowanceEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaNewAllowanceEntityFactory)));
					_workAreaNewAllowance.SetContainingEntityInfo(this, "WorkArea");

				}
				return _workAreaNewAllowance;
			}		
		}

		/// <summary>Gets (or sets) the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1 0..n associated CydeRex.Shared.Dal.EntityClasses.WorkAreaNewItemEntity entities, stored in this entity, using CydeRex.Shared.Dal.RelationClasses.WorkAreaNewItemEntityUsingWaId, with a new Set if this collection was empty or the PK (WaId) field changed.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.WorkAreaNewItemEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaNewItemEntity> WorkAreaNewItem
		{
			get
			{
				if(_workAreaNewItem==null)
				{
					_workAreaNewItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaNewItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaNewItemEntityFactory)));
					_workAreaNewItem.SetContainingEntityInfo(this, "WorkArea");

				}
				return _workAreaNewItem;
			}		
		}

		/// <summary>Gets (or sets) the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1 0..n associated CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemEntity entities, stored in this entity, using CydeRex.Shared.Dal.RelationClasses.WorkAreaChangeItemEntityUsingWaId (via a MnM using an intermediate entity), with a new Set if this collection was empty or the PK (WaId) field changed.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemEntity> WorkAreaChangeItemCollectionViaWorkAreaChangeItemStore
		{
			get
			{
				if(_workAreaChangeItemCollectionViaWorkAreaChangeItemStore==null)
				{
					// Created read-only and without SetContainingEntityInfo, so adding to it does
					// not link items back to this entity. Only SetRelatedEntityProperty lifts the
					// flag to add.
					_workAreaChangeItemCollectionViaWorkAreaChangeItemStore = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CydeRex.Shared.Dal.EntityClasses.WorkAreaChangeItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.WorkAreaChangeItemEntityFactory)));
					_workAreaChangeItemCollectionViaWorkAreaChangeItemStore.IsReadOnly = true;
				}
				return _workAreaChangeItemCollectionViaWorkAreaChangeItemStore;
			}		
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		/// <summary>Returns true if this entity object is a subtype of another type.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary> The entity type value of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)CydeRex.Shared.Dal.EntityType.WorkAreaEntity; } }
		


		/// <summary> Models the members of this entity have. Can be used for extending SelfServicing functionality. </summary>
		public static class MemberNames
		{
			/// <summary>Member name WorkAreaChangeItem.</summary>
		    public static readonly string WorkAreaChangeItem = "WorkAreaChangeItem";
			/// <summary>Member name WorkAreaChangeItemStore.</summary>
		    public static readonly string WorkAreaChangeItemStore = "WorkAreaChangeItemStore";
			/// <summary>Member name WorkAreaNewAllowance.</summary>
		    public static readonly string WorkAreaNewAllowance = "WorkAreaNewAllowance";
			/// <summary>Member name WorkAreaNewItem.</summary>
		    public static readonly string WorkAreaNewItem = "WorkAreaNewItem";
			/// <summary>Member name WorkAreaChangeItemCollectionViaWorkAreaChangeItemStore.</summary>
		    public static readonly string WorkAreaChangeItemCollectionViaWorkAreaChangeItemStore = "WorkAreaChangeItemCollectionViaWorkAreaChangeItemStore";
		}
	}
}
