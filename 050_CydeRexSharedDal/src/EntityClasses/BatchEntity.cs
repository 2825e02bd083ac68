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
	/// Entity class which represents the entity 'Batch'.<br/><br/>
	/// </summary>
	[Serializable]
	public class BatchEntity : CommonEntityBase
		, ISerializable
		{
		#region Class Member Declarations
		private EntityCollection<BatchItemEntity> _batchItem;
		private EntityCollection<BatchReasonCodeMasterEntity> _batchReasonCodeMasterCollectionViaBatchItem;
		private EntityCollection<DepartmentEntity> _departmentCollectionViaBatchItem;
		private EntityCollection<ProductEntity> _productCollectionViaBatchItem;
		private BatchTypeMasterEntity _batchTypeMaster;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static BatchEntity()
		{
			// The static constructor fills both custom-property dictionaries before any instance
			// or static accessor can read them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BatchEntity():base("BatchEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BatchEntity(IEntityFields2 fields):base("BatchEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BatchEntity</param>
		public BatchEntity(IValidator validator):base("BatchEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				

		/// <summary> CTor</summary>
		/// <param name="batchId">PK value for Batch which data should be fetched into this Batch object</param>
		/// <param name="storeId">PK value for Batch which data should be fetched into this Batch object</param>

		public BatchEntity(System.Int32 batchId, System.Int16 storeId):base("BatchEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Key values are assigned after InitClassEmpty, which installs fresh fields and marks
			// the entity new, so they are not overwritten.
			this.BatchId = batchId;
			this.StoreId = storeId;
		}

		/// <summary> CTor</summary>
		/// <param name="batchId">PK value for Batch which data should be fetched into this Batch object</param>
		/// <param name="storeId">PK value for Batch which data should be fetched into this Batch object</param>
		/// <param name="validator">The custom validator object for this BatchEntity</param>
		public BatchEntity(System.Int32 batchId, System.Int16 storeId, IValidator validator):base("BatchEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.BatchId = batchId;
			this.StoreId = storeId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BatchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// When serialization runs in Fast mode, no related members are read here.
			// GetObjectData skips writing them under the same check, so both sides must use the
			// same optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_batchItem = (EntityCollection<BatchItemEntity>)info.GetValue("_batchItem", typeof(EntityCollection<BatchItemEntity>));
				_batchReasonCodeMasterCollectionViaBatchItem = (EntityCollection<BatchReasonCodeMasterEntity>)info.GetValue("_batchReasonCodeMasterCollectionViaBatchItem", typeof(EntityCollection<BatchReasonCodeMasterEntity>));
				_departmentCollectionViaBatchItem = (EntityCollection<DepartmentEntity>)info.GetValue("_departmentCollectionViaBatchItem", typeof(EntityCollection<DepartmentEntity>));
				_productCollectionViaBatchItem = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaBatchItem", typeof(EntityCollection<ProductEntity>));
				_batchTypeMaster = (BatchTypeMasterEntity)info.GetValue("_batchTypeMaster", typeof(BatchTypeMasterEntity));
				if(_batchTypeMaster!=null)
				{
					// Event subscriptions are not part of the serialized data, so the AfterSave
					// handler is attached again to the restored batch type.
					_batchTypeMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// This runs only after all related members are restored, so the fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary> Performs the desync setup when a FK field value is set to null.</summary>
		/// <param name="fieldIndex">Index of the FK field which is set to null.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BatchFieldIndex)fieldIndex)
			{
				case BatchFieldIndex.BatchType:
					// When the BatchType FK is nulled, the link to the batch type is dropped and
					// the related entity is told. The FK is not reset again because it is already
					// null.
					DesetupSyncBatchTypeMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Will set the related entity property for the property 'propertyName', with the entity specified.</summary>
		/// <param name="propertyName">Name of the entity property which holds the related entity</param>
		/// <param name="entity">The entity to set as the related entity of type 'BatchEntity' to this entity.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)] // needed for backward comp.
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "BatchTypeMaster":
					this.BatchTypeMaster = (BatchTypeMasterEntity)entity;
					break;
				case "BatchItem":
					// Unknown property names are ignored without error.
					this.BatchItem.Add((BatchItemEntity)entity);
					break;
				case "BatchReasonCodeMasterCollectionViaBatchItem":
					// The m:n collections are kept read-only. Read-only is lifted just long enough
					// to add the entity and then set back, so callers still cannot change them
					// directly.
					this.BatchReasonCodeMasterCollectionViaBatchItem.IsReadOnly = false;
					this.BatchReasonCodeMasterCollectionViaBatchItem.Add((BatchReasonCodeMasterEntity)entity);
					this.BatchReasonCodeMasterCollectionViaBatchItem.IsReadOnly = true;
					break;
				case "DepartmentCollectionViaBatchItem":
					this.DepartmentCollectionViaBatchItem.IsReadOnly = false;
					this.DepartmentCollectionViaBatchItem.Add((DepartmentEntity)entity);
					this.DepartmentCollectionViaBatchItem.IsReadOnly = true;
					break;
				case "ProductCollectionViaBatchItem":
					this.ProductCollectionViaBatchItem.IsReadOnly = false;
					this.ProductCollectionViaBatchItem.Add((ProductEntity)entity);
					this.ProductCollectionViaBatchItem.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks which nested relations (recursively, from the root of the tree) are one-way relations (not bi-directional). If this is the case, they're
		/// set to readonly and unalterable, otherwise inconsistencies will arise. This method is called by a constructor of a derived
		/// type when the hierarchy is defined.</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)] // needed for serialization/deserialization
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				case null:
					// we don't know which property calls this method, so we have to check all members (last version, we need it to work for all inheritance branches).
					return false || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the property</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)] // needed for serialization/deserialization
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BatchTypeMaster":
					SetupSyncBatchTypeMaster(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "BatchItem":
					// Adding to BatchItem goes through the collection tied to this batch, then the
					// base notification runs.
					this.BatchItem.Add((BatchItemEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which has the name specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the one-to-many side, otherwise the entity on the 'one' side of the
		/// many-to-one relation.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)] // needed for serialization/deserialization
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BatchTypeMaster":
					// This call comes from the batch type's side, so that side is not signalled
					// back, which avoids a loop, but the BatchType FK is reset.
					DesetupSyncBatchTypeMaster(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "BatchItem":
					// Removal goes through the base helper so the many-to-one side is notified as
					// signalRelatedEntityManyToOne requests.
					base.PerformRelatedEntityRemoval(this.BatchItem, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities this entity depends on (many-to-one relations with other entities). These have to be saved prior to this entity.
		/// If the entity type doesn't have any dependencies, it will return an empty collection.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No many-to-one dependency is listed for this entity, so the list is empty unless
			// code is added in the region below.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities that depend on this entity (one-to-many relations with other entities). These entities have to be saved
		/// first after this entity is save, before the dependent entities. If the entity type doesn't have any dependents, it will return an empty collection.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The backing field is read directly, so no batch type is created or fetched here. The
			// list is empty when none is linked.
			if(this._batchTypeMaster != null)
			{
				toReturn.Add(this._batchTypeMaster);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections with an m:n relation with this entity</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only BatchItem is returned. The three read-only m:n collections are not handed out
			// as member collections.
			toReturn.Add(this.BatchItem);
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> ISerializable member. Serializes the member collections and related entity of this entity and lets the base class serialize the rest.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only a non-empty collection is written. An empty one, or any collection of an
				// entity marked for deletion, goes out as null, and the lazy getter recreates it
				// empty after deserialization.
				info.AddValue("_batchItem", ((_batchItem!=null) && (_batchItem.Count>0) && !this.MarkedForDeletion)?_batchItem:null);
				info.AddValue("_batchReasonCodeMasterCollectionViaBatchItem", ((_batchReasonCodeMasterCollectionViaBatchItem!=null) && (_batchReasonCodeMasterCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_batchReasonCodeMasterCollectionViaBatchItem:null);
				info.AddValue("_departmentCollectionViaBatchItem", ((_departmentCollectionViaBatchItem!=null) && (_departmentCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_departmentCollectionViaBatchItem:null);
				info.AddValue("_productCollectionViaBatchItem", ((_productCollectionViaBatchItem!=null) && (_productCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_productCollectionViaBatchItem:null);
				// An entity marked for deletion carries no batch type reference across
				// serialization.
				info.AddValue("_batchTypeMaster", (!this.MarkedForDeletion?_batchTypeMaster:null));
			}
			base.GetObjectData(info, context);
		}

		#region Custom Entity methods

		/// <summary> Checks if the original related field value is null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestOriginalFieldValueForNull(BatchFieldIndex fieldIndex)
		{
			// The IsNull flag of the field itself is returned.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Checks if the current related field value is null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestCurrentFieldValueForNull(BatchFieldIndex fieldIndex)
		{
			// Whether the current value is null is left to the base class.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		#endregion
		
		/// <summary> Gets all the relations of this type of entity to other entity types, as IEntityRelation objects. </summary>
		/// <returns>A list with IEntityRelation objects holding all relations of this entity to other entity classes</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new BatchRelations().GetAllRelations();
		}


		/// <summary> Retrieves the related entities of type 'BatchItemEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// The key is composite, so both BatchId and StoreId must match. For example, batch 7
			// of store 2 never picks up items of batch 7 in store 3.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchItemFields.BatchId, null, ComparisonOperator.Equal, this.BatchId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchItemFields.StoreId, null, ComparisonOperator.Equal, this.StoreId));
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'BatchReasonCodeMasterEntity' using a relation of type 'm:n'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatchReasonCodeMasterCollectionViaBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// m:n
			// target entity: BatchReasonCodeMasterEntity
			// via entities: BatchItemEntity
			bucket.Relations.Add(Relations.BatchItemEntityUsingBatchIdStoreId, "BatchEntity__", "BatchItem_", JoinHint.None);
			// The m:n hop goes from batch to its items by the composite key, then from each item
			// to its reason code.
			bucket.Relations.Add(BatchItemEntity.Relations.BatchReasonCodeMasterEntityUsingReasonCode, "BatchItem_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchFields.BatchId, null, ComparisonOperator.Equal, this.BatchId, "BatchEntity__"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchFields.StoreId, null, ComparisonOperator.Equal, this.StoreId, "BatchEntity__"));	
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'DepartmentEntity' using a relation of type 'm:n'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartmentCollectionViaBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// m:n
			// target entity: DepartmentEntity
			// via entities: BatchItemEntity
			bucket.Relations.Add(Relations.BatchItemEntityUsingBatchIdStoreId, "BatchEntity__", "BatchItem_", JoinHint.None);
			// Departments are reached through each item's DepartmentId. A department used by
			// several items is reached once per item in the join.
			bucket.Relations.Add(BatchItemEntity.Relations.DepartmentEntityUsingDepartmentId, "BatchItem_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchFields.BatchId, null, ComparisonOperator.Equal, this.BatchId, "BatchEntity__"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchFields.StoreId, null, ComparisonOperator.Equal, this.StoreId, "BatchEntity__"));	
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'ProductEntity' using a relation of type 'm:n'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaBatchItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// m:n
			// target entity: ProductEntity
			// via entities: BatchItemEntity
			bucket.Relations.Add(Relations.BatchItemEntityUsingBatchIdStoreId, "BatchEntity__", "BatchItem_", JoinHint.None);
			// Products are reached through each item's Upc.
			bucket.Relations.Add(BatchItemEntity.Relations.ProductEntityUsingUpc, "BatchItem_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchFields.BatchId, null, ComparisonOperator.Equal, this.BatchId, "BatchEntity__"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchFields.StoreId, null, ComparisonOperator.Equal, this.StoreId, "BatchEntity__"));	
			return bucket;
		}
		
		/// <summary> Retrieves the related entities of type 'BatchTypeMasterEntity' using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBatchTypeMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// The n:1 lookup matches the batch type master on the BatchType string of this batch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BatchTypeMasterFields.BatchType, null, ComparisonOperator.Equal, this.BatchType));
			return bucket;
		}
		
		/// <summary>Creates the fields collection and returns it.</summary>
		protected virtual IEntityFields2 CreateFields() { return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.BatchEntity); }

		/// <summary>Creates a new ITypeDefaultValue instance and returns it.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary>Creates a new IEntityFactory instance of type BatchEntityFactory and returns it.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BatchEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (m:1 and 1:1 relateds). Used by EntityClassCloner</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. Each reads the four collections positionally
			// after the base class's own entries.
			collectionsQueue.Enqueue(_batchItem);
			collectionsQueue.Enqueue(_batchReasonCodeMasterCollectionViaBatchItem);
			collectionsQueue.Enqueue(_departmentCollectionViaBatchItem);
			collectionsQueue.Enqueue(_productCollectionViaBatchItem);
		}

		/// <summary>Gets the member entity collections from the collections queue, in the same order as they were put in. Used by EntityClassCloner</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the queue order: BatchItem, reason codes, departments, then
			// products.
			this._batchItem = (EntityCollection<BatchItemEntity>)collectionsQueue.Dequeue();
			this._batchReasonCodeMasterCollectionViaBatchItem = (EntityCollection<BatchReasonCodeMasterEntity>)collectionsQueue.Dequeue();
			this._departmentCollectionViaBatchItem = (EntityCollection<DepartmentEntity>)collectionsQueue.Dequeue();
			this._productCollectionViaBatchItem = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance contains populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that has been created counts as populated even when it is empty. Only a
			// null member is treated as absent.
			if(this._batchItem != null)
			{
				return true;
			}
			if(this._batchReasonCodeMasterCollectionViaBatchItem != null)
			{
				return true;
			}
			if(this._departmentCollectionViaBatchItem != null)
			{
				return true;
			}
			if(this._productCollectionViaBatchItem != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each collection consumes one flag from requiredQueue in the fixed order. A false
			// flag leaves that position null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BatchReasonCodeMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchReasonCodeMasterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
		}


		/// <summary> Gets a list of all the relations that are represented with an EntityReference. The name of the relations (as specified in the EntityReference) are used as a key in the dictionary</summary>
		/// <returns>an IDictionary with found related entities objects, mapped to the relation name.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The raw fields are returned, so each value may be null when the relation was never
			// touched.
			toReturn.Add("BatchTypeMaster", _batchTypeMaster);
			toReturn.Add("BatchItem", _batchItem);
			toReturn.Add("BatchReasonCodeMasterCollectionViaBatchItem", _batchReasonCodeMasterCollectionViaBatchItem);
			toReturn.Add("DepartmentCollectionViaBatchItem", _departmentCollectionViaBatchItem);
			toReturn.Add("ProductCollectionViaBatchItem", _productCollectionViaBatchItem);
			return toReturn;
		}

	
		/// <summary>Adds internal member variables used in the framework to the context passed in.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist receive the active context. Lazily created
			// collections are not covered by this call.
			if(this._batchItem != null)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext_CollectionInitializer
				// __LLBLGENPRO_USER_CODE_REGION_END
				this._batchItem.ActiveContext = base.ActiveContext;
			}
			if(this._batchReasonCodeMasterCollectionViaBatchItem != null)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext_CollectionInitializer
				// __LLBLGENPRO_USER_CODE_REGION_END
				this._batchReasonCodeMasterCollectionViaBatchItem.ActiveContext = base.ActiveContext;
			}
			if(this._departmentCollectionViaBatchItem != null)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext_CollectionInitializer
				// __LLBLGENPRO_USER_CODE_REGION_END
				this._departmentCollectionViaBatchItem.ActiveContext = base.ActiveContext;
			}
			if(this._productCollectionViaBatchItem != null)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext_CollectionInitializer
				// __LLBLGENPRO_USER_CODE_REGION_END
				this._productCollectionViaBatchItem.ActiveContext = base.ActiveContext;
			}
			if(this._batchTypeMaster != null)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext_ManyToOneRelatedEntityInitializer
				// __LLBLGENPRO_USER_CODE_REGION_END
				this._batchTypeMaster.ActiveContext = base.ActiveContext;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext_Finalizer
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._batchItem = null;

			this._batchReasonCodeMasterCollectionViaBatchItem = null;

			this._departmentCollectionViaBatchItem = null;

			this._productCollectionViaBatchItem = null;

			this._batchTypeMaster = null;
			// Injection runs after all related members are nulled.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, keyed by field name. The type-level
			// dictionary stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShortDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreateDatetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreateLoginName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClosedDatetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PolledDatetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CertifyDatetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CertifyLoginName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HistoryDatetime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HistoryLoginName", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _batchTypeMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBatchTypeMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK slot is given as BatchType only, so resetFKFields clears just that field. The
			// member is nulled afterwards regardless of what the base call did.
			base.PerformDesetupSyncRelatedEntity( _batchTypeMaster, new PropertyChangedEventHandler( OnBatchTypeMasterPropertyChanged ), "BatchTypeMaster", Relations.BatchTypeMasterEntityUsingBatchType, true, signalRelatedEntity, "Batch", resetFKFields, new int[] { (int)BatchFieldIndex.BatchType } );
			_batchTypeMaster = null;
		}
	
		/// <summary> setups the sync logic for member _batchTypeMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBatchTypeMaster(IEntity2 relatedEntity)
		{
			if(_batchTypeMaster!=relatedEntity)
			{
				// Any previous batch type is unhooked first, with its link signalled and the FK reset,
				// so its property-changed handler never stays attached alongside the new one.
				DesetupSyncBatchTypeMaster(true, true);
				_batchTypeMaster = (BatchTypeMasterEntity)relatedEntity;
				// The batch type's property changes are forwarded through
				// OnBatchTypeMasterPropertyChanged while this link exists.
				base.PerformSetupSyncRelatedEntity( _batchTypeMaster, new PropertyChangedEventHandler( OnBatchTypeMasterPropertyChanged ), "BatchTypeMaster", Relations.BatchTypeMasterEntityUsingBatchType, true, new string[] {  } );
			}
		}

		/// <summary> Handles property changed events of an related entity and forwards these events to OnPropertyChanged</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void OnBatchTypeMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No batch type property currently triggers a reaction. The handler exists so the sync
			// setup has a target.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
			
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BatchEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			base.Fields = fields;
			// Every constructor path marks the entity as new, including the ones given key values.
			base.IsNew = true;
			base.Validator = validator;

			// Members are reset only after fields and validator are in place, so dependency
			// injection and OnInitClassMembersComplete see a configured entity.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}


		/// <summary> Gets an instance of the RelationCollection which contains the relations this entity has to other entities.</summary>
		public static BatchRelations Relations
		{
			// Each access builds a new BatchRelations, so relation objects taken from it can be
			// changed without affecting other callers.
			get { return new BatchRelations();}
		}

		/// <summary> Gets the custom properties hashtable per type (the hashtable contained in the static field initially). </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Returns a new IRelationPredicateBucket object which contains information to re-retrieve the related entities collection object mapped onto an m:1 relation as collectionproperty on this entity using a relation bucket</summary>
		public static IPrefetchPathElement2 PrefetchPathBatchItem
		{
			// Batch items are prefetched as one-to-many through the composite BatchId/StoreId
			// relation.
			get { return new PrefetchPathElement2(new EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchItemEntityFactory))), Relations.BatchItemEntityUsingBatchIdStoreId, (int)CydeRex.Shared.Dal.EntityType.BatchEntity, (int)CydeRex.Shared.Dal.EntityType.BatchItemEntity, 0, null, null, null, null, "BatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			
		/// <summary> Returns a new IRelationPredicateBucket object which contains information to retrieve the related entities collection object mapped onto an m:n relation as collectionproperty on this entity using a relation bucket</summary>
		public static IPrefetchPathElement2 PrefetchPathBatchReasonCodeMasterCollectionViaBatchItem
		{
			get 
			{ 
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.BatchItemEntityUsingBatchIdStoreId;
				// Aliases are set on this relation instance only. The relations collection below
				// is built with its own aliases, "BatchEntity__" and "BatchItem_".
				relation.SetAliases(string.Empty, "BatchItem_");

				relations.Add(Relations.BatchItemEntityUsingBatchIdStoreId, "BatchEntity__", "BatchItem_", JoinHint.None);
				relations.Add(BatchItemEntity.Relations.BatchReasonCodeMasterEntityUsingReasonCode, "BatchItem_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection<BatchReasonCodeMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchReasonCodeMasterEntityFactory))), 
					relation, (int)CydeRex.Shared.Dal.EntityType.BatchEntity, (int)CydeRex.Shared.Dal.EntityType.BatchReasonCodeMasterEntity, 0, null, null, 
					relations, null, "BatchReasonCodeMasterCollectionViaBatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}
			
		/// <summary> Returns a new IRelationPredicateBucket object which contains information to retrieve the related entities collection object mapped onto an m:n relation as collectionproperty on this entity using a relation bucket</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartmentCollectionViaBatchItem
		{
			get 
			{ 
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.BatchItemEntityUsingBatchIdStoreId;
				relation.SetAliases(string.Empty, "BatchItem_");

				relations.Add(Relations.BatchItemEntityUsingBatchIdStoreId, "BatchEntity__", "BatchItem_", JoinHint.None);
				relations.Add(BatchItemEntity.Relations.DepartmentEntityUsingDepartmentId, "BatchItem_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), 
					relation, (int)CydeRex.Shared.Dal.EntityType.BatchEntity, (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, 0, null, null, 
					relations, null, "DepartmentCollectionViaBatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}
			
		/// <summary> Returns a new IRelationPredicateBucket object which contains information to retrieve the related entities collection object mapped onto an m:n relation as collectionproperty on this entity using a relation bucket</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaBatchItem
		{
			get 
			{ 
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.BatchItemEntityUsingBatchIdStoreId;
				relation.SetAliases(string.Empty, "BatchItem_");

				relations.Add(Relations.BatchItemEntityUsingBatchIdStoreId, "BatchEntity__", "BatchItem_", JoinHint.None);
				relations.Add(BatchItemEntity.Relations.ProductEntityUsingUpc, "BatchItem_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), 
					relation, (int)CydeRex.Shared.Dal.EntityType.BatchEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, 
					relations, null, "ProductCollectionViaBatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}
			
		/// <summary> Returns a new IRelationPredicateBucket object which contains information to re-retrieve the related entities collection object mapped onto an 1:1 relation as collectionproperty on this entity using a relation bucket</summary>
		public static IPrefetchPathElement2 PrefetchPathBatchTypeMaster
		{
			// The batch type is prefetched through the BatchType relation into an untyped
			// collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BatchTypeMasterEntityFactory))), Relations.BatchTypeMasterEntityUsingBatchType, (int)CydeRex.Shared.Dal.EntityType.BatchEntity, (int)CydeRex.Shared.Dal.EntityType.BatchTypeMasterEntity, 0, null, null, null, null, "BatchTypeMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		#region Custom Properties
		/// <summary> Gets the custom properties hashtable for this particular instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary> Returns the custom properties hashtable per field, for all fields (the hashtables contained in this static field. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> Gets the custom properties hashtable per field, for all fields, for this particular instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		#endregion

		/// <summary> Gets / sets the value of the Entity property: "Batch"."BatchId".<br/><br/>
		/// </summary>
		public virtual System.Int32 BatchId
		{
			get { return (System.Int32)GetValue((int)BatchFieldIndex.BatchId, true); }
			set	{ SetValue((int)BatchFieldIndex.BatchId, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."StoreId".<br/><br/>
		/// </summary>
		public virtual System.Int16 StoreId
		{
			get { return (System.Int16)GetValue((int)BatchFieldIndex.StoreId, true); }
			set	{ SetValue((int)BatchFieldIndex.StoreId, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."BatchType".<br/><br/>
		/// </summary>
		public virtual System.String BatchType
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.BatchType, true); }
			set	{ SetValue((int)BatchFieldIndex.BatchType, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."ShortDescription".<br/><br/>
		/// </summary>
		public virtual System.String ShortDescription
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.ShortDescription, true); }
			set	{ SetValue((int)BatchFieldIndex.ShortDescription, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."CreateDatetime".<br/><br/>
		/// </summary>
		public virtual System.DateTime CreateDatetime
		{
			get { return (System.DateTime)GetValue((int)BatchFieldIndex.CreateDatetime, true); }
			set	{ SetValue((int)BatchFieldIndex.CreateDatetime, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."CreateLoginName".<br/><br/>
		/// </summary>
		public virtual System.String CreateLoginName
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.CreateLoginName, true); }
			set	{ SetValue((int)BatchFieldIndex.CreateLoginName, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."ClosedDatetime".<br/><br/>
		/// </summary>
		public virtual System.DateTime ClosedDatetime
		{
			get { return (System.DateTime)GetValue((int)BatchFieldIndex.ClosedDatetime, true); }
			set	{ SetValue((int)BatchFieldIndex.ClosedDatetime, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."PolledDatetime".<br/><br/>
		/// </summary>
		public virtual System.DateTime PolledDatetime
		{
			get { return (System.DateTime)GetValue((int)BatchFieldIndex.PolledDatetime, true); }
			set	{ SetValue((int)BatchFieldIndex.PolledDatetime, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."CertifyDatetime".<br/><br/>
		/// </summary>
		public virtual System.DateTime CertifyDatetime
		{
			get { return (System.DateTime)GetValue((int)BatchFieldIndex.CertifyDatetime, true); }
			set	{ SetValue((int)BatchFieldIndex.CertifyDatetime, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."CertifyLoginName".<br/><br/>
		/// </summary>
		public virtual System.String CertifyLoginName
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.CertifyLoginName, true); }
			set	{ SetValue((int)BatchFieldIndex.CertifyLoginName, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."Comments".<br/><br/>
		/// </summary>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.Comments, true); }
			set	{ SetValue((int)BatchFieldIndex.Comments, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."HistoryDatetime".<br/><br/>
		/// </summary>
		public virtual System.DateTime HistoryDatetime
		{
			get { return (System.DateTime)GetValue((int)BatchFieldIndex.HistoryDatetime, true); }
			set	{ SetValue((int)BatchFieldIndex.HistoryDatetime, value);}
		}

		/// <summary> Gets / sets the value of the Entity property: "Batch"."HistoryLoginName".<br/><br/>
		/// </summary>
		public virtual System.String HistoryLoginName
		{
			get { return (System.String)GetValue((int)BatchFieldIndex.HistoryLoginName, true); }
			set	{ SetValue((int)BatchFieldIndex.HistoryLoginName, value);}
		}

		/// <summary> Gets / sets the collection of related entities of type 'BatchItemEntity' to this entity. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BatchItemEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity> BatchItem
		{
			get
			{
				if(_batchItem==null)
				{
					// SetContainingEntityInfo ties the collection to this batch under the name
					// "Batch", so items added here are linked back to it. The m:n collections get
					// no such link because they are read-only.
					_batchItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchItemEntityFactory)));
					_batchItem.SetContainingEntityInfo(this, "Batch");
				}
				return _batchItem;
			}
		}

		/// <summary> Gets / sets the collection of related entities of type 'BatchReasonCodeMasterEntity' to this entity. This collection (getter only) is readonly. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BatchReasonCodeMasterEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchReasonCodeMasterEntity> BatchReasonCodeMasterCollectionViaBatchItem
		{
			get 
			{
				if(_batchReasonCodeMasterCollectionViaBatchItem==null)
				{
					_batchReasonCodeMasterCollectionViaBatchItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchReasonCodeMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchReasonCodeMasterEntityFactory)));
					// The collection is read-only from creation. SetRelatedEntityProperty is the
					// path that adds to it.
					_batchReasonCodeMasterCollectionViaBatchItem.IsReadOnly=true;
				}
				return _batchReasonCodeMasterCollectionViaBatchItem;
			}
		}

		/// <summary> Gets / sets the collection of related entities of type 'DepartmentEntity' to this entity. This collection (getter only) is readonly. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DepartmentEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity> DepartmentCollectionViaBatchItem
		{
			get 
			{
				if(_departmentCollectionViaBatchItem==null)
				{
					_departmentCollectionViaBatchItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory)));
					_departmentCollectionViaBatchItem.IsReadOnly=true;
				}
				return _departmentCollectionViaBatchItem;
			}
		}

		/// <summary> Gets / sets the collection of related entities of type 'ProductEntity' to this entity. This collection (getter only) is readonly. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaBatchItem
		{
			get 
			{
				if(_productCollectionViaBatchItem==null)
				{
					_productCollectionViaBatchItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaBatchItem.IsReadOnly=true;
				}
				return _productCollectionViaBatchItem;
			}
		}

		/// <summary> Gets / sets related entity of type 'BatchTypeMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BatchTypeMasterEntity BatchTypeMaster
		{
			get { return _batchTypeMaster; }
			// While deserializing, the link is wired directly without notifying the other side.
			// Otherwise the related entity is asked to set or unset the link, and this entity's
			// side is updated through SetRelatedEntity/UnsetRelatedEntity. Assigning null when
			// nothing is linked does nothing.
			set { if (this.IsDeserializing) { SetupSyncBatchTypeMaster(value);} else {if(value==null)
				{
					if(_batchTypeMaster != null)
					{
						_batchTypeMaster.UnsetRelatedEntity(this, "Batch");
					}
				}
				else
				{
					value.SetRelatedEntity(this, "Batch");
				}
			}
			}
		}

		///<summary>Returns the InheritanceHierarchyType value of the actual instantiated object. If two instances are of different subtypes, each instance will
		///return a potentially different value.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			// Batch is not part of an inheritance hierarchy, so these values are fixed.
			get { return InheritanceHierarchyType.None; } 
		}
		
		/// <summary>Returns true if the type of the actual instantiated instance is a subtype of another type.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}

		/// <summary>Returns the value of the EntityType enum value for this entity as an integer. For TargetPerEntity / TargetPerEntityHierarchy datamapping
		/// dependent code </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{
			get { return (int)CydeRex.Shared.Dal.EntityType.BatchEntity; } 
		}

		/// <summary>Holds the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BatchTypeMaster</summary>
			public static readonly string BatchTypeMaster = "BatchTypeMaster";
			/// <summary>Member name BatchItem</summary>
			public static readonly string BatchItem = "BatchItem";
			/// <summary>Member name BatchReasonCodeMasterCollectionViaBatchItem</summary>
			public static readonly string BatchReasonCodeMasterCollectionViaBatchItem = "BatchReasonCodeMasterCollectionViaBatchItem";
			/// <summary>Member name DepartmentCollectionViaBatchItem</summary>
			public static readonly string DepartmentCollectionViaBatchItem = "DepartmentCollectionViaBatchItem";
			/// <summary>Member name ProductCollectionViaBatchItem</summary>
			public static readonly string ProductCollectionViaBatchItem = "ProductCollectionViaBatchItem";
		}
	}
}
