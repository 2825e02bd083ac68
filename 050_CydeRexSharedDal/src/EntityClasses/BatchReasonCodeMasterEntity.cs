namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BatchReasonCodeMaster'.</summary>
	[global::System.Serializable]
	public class BatchReasonCodeMasterEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
	{
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity> _batchItem;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity> _batchCollectionViaBatchItem;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity> _departmentCollectionViaBatchItem;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity> _productCollectionViaBatchItem;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructor

		/// <summary>
		/// Initializes the <see cref="BatchReasonCodeMasterEntity"/> class.
		/// </summary>
		static BatchReasonCodeMasterEntity()
		{
			SetupCustomPropertyHashtables();
		}
				
		/// <summary>Initializes a new instance of the <see cref="BatchReasonCodeMasterEntity"/> class.</summary>
		public BatchReasonCodeMasterEntity() :base("BatchReasonCodeMasterEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="BatchReasonCodeMasterEntity"/> class using explicitly defined values.</summary>
		public BatchReasonCodeMasterEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("BatchReasonCodeMasterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BatchReasonCodeMasterEntity"/> class and sets up custom property hashtables. </summary>
		/// <param name="validator">The custom validator object for this BatchReasonCodeMasterEntity</param>
		public BatchReasonCodeMasterEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("BatchReasonCodeMasterEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="BatchReasonCodeMasterEntity"/> class.</summary>
		/// <param name="reasonCode">PK value for BatchReasonCodeMaster which data should be fetched into this BatchReasonCodeMaster object</param>
		public BatchReasonCodeMasterEntity(System.String reasonCode) : base("BatchReasonCodeMasterEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key here only fills the field in memory. The entity remains new, and
			// fetching it is up to the caller.
			this.ReasonCode = reasonCode;
		}

		/// <summary>Initializes a new instance of the <see cref="BatchReasonCodeMasterEntity"/> class using explicitly defined values.</summary>
		/// <param name="reasonCode">PK value for BatchReasonCodeMaster which data should be fetched into this BatchReasonCodeMaster object</param>
		/// <param name="validator">The custom validator object for this BatchReasonCodeMasterEntity</param>
		public BatchReasonCodeMasterEntity(System.String reasonCode, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("BatchReasonCodeMasterEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ReasonCode = reasonCode;
		}
		/// <summary>Private constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected BatchReasonCodeMasterEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Related collections are read from the stream only when serialization is not in Fast
			// mode. This must mirror the same check in GetObjectData, or the stream will be
			// missing the keys this constructor reads. In Fast mode the four collection fields
			// stay null here, and the lazy getters create them on first access.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The key names "_batchItem", "_batchCollectionViaBatchItem",
				// "_departmentCollectionViaBatchItem" and "_productCollectionViaBatchItem" must
				// match those written in GetObjectData exactly. A renamed key makes GetValue throw
				// during deserialization.
				_batchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity>)info.GetValue("_batchItem", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity>));
				_batchCollectionViaBatchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>)info.GetValue("_batchCollectionViaBatchItem", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>));
				_departmentCollectionViaBatchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>)info.GetValue("_departmentCollectionViaBatchItem", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>));
				_productCollectionViaBatchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaBatchItem", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>));

				// Fixup runs only after all four collections are restored, so the base class sees
				// the complete related-data graph when it rebuilds field info.
				base.FixupDeserialization(CydeRex.Shared.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is recognized as a one-on-one related entity property, the reference of the other side (if available) is updated as well.</summary>
		/// <param name="propertyName">Name of the property which is to be set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "BatchItem":
					// BatchItem is the only writable relation collection. Adding to it goes
					// through the normal collection path, not the read-only toggle.
					this.BatchItem.Add((BatchItemEntity)entity);
					break;
				case "BatchCollectionViaBatchItem":
					// The via-BatchItem collections are kept read-only so callers cannot add to
					// them directly. The flag is lifted only for this one Add and restored right
					// after. If Add throws, the collection is left writable.
					this.BatchCollectionViaBatchItem.IsReadOnly = false;
					this.BatchCollectionViaBatchItem.Add((BatchEntity)entity);
					this.BatchCollectionViaBatchItem.IsReadOnly = true;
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
				// Unknown property names are ignored silently, so a misspelled name adds nothing
				// and raises no error.
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays 0 and the answer comes
			// from the base class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
			}
		}
		/// <summary>Sets the related entity property to the entity specified. For PK / FK relations, if a related entity is set, this entity will be synched (PK/FK). If the relatedEntity is null, the referencing key fields of this entity are set to null as well!</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto PK field in related entity</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only BatchItem can be set as a related entity. The three via-BatchItem
				// collections are derived through BatchItem and have no direct key link to this
				// entity.
				case "BatchItem":
					this.BatchItem.Add((BatchItemEntity)relatedEntity);
					// The set notification fires after the entity has been added, so handlers see
					// it already in BatchItem.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property and obtains the related entity by the field name specified. Removes the actual reference to the related entity (if set) and it will set the foreign key fields which refer to this entity to null. If performDependencyRemoval is set, as required RI is performed on these foreign key fields.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Fieldname identifying the property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BatchItem":
					// Removal is delegated to the base class, which receives the
					// signalRelatedEntityManyToOne flag so the BatchItem side can be notified when
					// that flag is set.
					base.PerformRelatedEntityRemoval(this.BatchItem, relatedEntity, signalRelatedEntityManyToOne); 
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of all entities which are related to this entity.</summary>
		/// <returns>Collection with all the related entities in a list with RelatedEntityInfo objects holding RelatedEntityType objects.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity references no other entity through its own fields, so it has no
			// depending related entities and the list is always empty.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}
		/// <summary>Gets a collection of all entities which are either directly or indirectly related to this entity.</summary>
		/// <returns>Collection with all the related entities in a list with RelatedEntityInfo objects holding RelatedEntityType objects.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// The list of dependent related entities is also always empty. BatchItem rows are not
			// reported here even though they refer to this entity through ReasonCode.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}
		/// <summary>returns a list of all member entity collections</summary>
		/// <returns>Collection with all the member entity collections of this entity in a list.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Only BatchItem is reported as a member collection. The three read-only via-BatchItem
			// collections are left out, so they are not treated as collections of this entity's
			// own members.
			toReturn.Add(this.BatchItem);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// This condition must stay identical to the one in the deserialization constructor,
			// because the two sides must agree on which keys are present in the stream.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and so is any collection once the entity
				// is marked for deletion. After a round trip, such a collection comes back as null
				// and is recreated empty by its getter. It never returns as an empty instance
				// carrying state.
				info.AddValue("_batchItem", ((_batchItem!=null) && (_batchItem.Count>0) && !this.MarkedForDeletion)?_batchItem:null);
				info.AddValue("_batchCollectionViaBatchItem", ((_batchCollectionViaBatchItem!=null) && (_batchCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_batchCollectionViaBatchItem:null);
				info.AddValue("_departmentCollectionViaBatchItem", ((_departmentCollectionViaBatchItem!=null) && (_departmentCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_departmentCollectionViaBatchItem:null);
				info.AddValue("_productCollectionViaBatchItem", ((_productCollectionViaBatchItem!=null) && (_productCollectionViaBatchItem.Count>0) && !this.MarkedForDeletion)?_productCollectionViaBatchItem:null);
			}
			// The base data is always written, including in Fast mode, after this class's own
			// keys.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a flag indicating if a given field is null in the database, or in the current version of the entity.</summary>
		/// <param name="fieldIndex">Index of the field to query</param>
		/// <returns>true if the field's value is Null, otherwise false.</returns>
		public bool TestOriginalFieldValueForNull(BatchReasonCodeMasterFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Gets a flag indicating if a given field is null or not. Current implementation returns when the field's value is null or 'empty' (only for strings)</summary>
		/// <param name="fieldIndex">Index of the field to query</param>
		/// <returns>true if the field's value is Null, otherwise false.</returns>
		public bool TestCurrentFieldValueForNull(BatchReasonCodeMasterFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns the list of related entity relations of this entity, including subtype relations</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new CydeRex.Shared.Dal.RelationClasses.BatchReasonCodeMasterRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BatchItem' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBatchItem()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This fetches the BatchItem rows whose ReasonCode equals this entity's ReasonCode. If
			// ReasonCode is not set yet, the predicate compares against whatever value the field
			// holds.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.BatchItemFields.ReasonCode, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ReasonCode));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Batch' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBatchCollectionViaBatchItem()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The "BatchReasonCodeMasterEntity__" and "BatchItem_" aliases tie the two joins
			// together. The predicate below must use the same start alias, or it will filter a
			// table that is not part of the join.
			bucket.Relations.Add(BatchReasonCodeMasterEntity.Relations.BatchItemEntityUsingReasonCode, "BatchReasonCodeMasterEntity__", "BatchItem_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// The second hop joins BatchItem to Batch on the two-part key of BatchId and StoreId.
			bucket.Relations.Add(BatchItemEntity.Relations.BatchEntityUsingBatchIdStoreId, "BatchItem_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.BatchReasonCodeMasterFields.ReasonCode, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ReasonCode, "BatchReasonCodeMasterEntity__"));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Department' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDepartmentCollectionViaBatchItem()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.Add(BatchReasonCodeMasterEntity.Relations.BatchItemEntityUsingReasonCode, "BatchReasonCodeMasterEntity__", "BatchItem_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// The second hop joins BatchItem to Department on DepartmentId.
			bucket.Relations.Add(BatchItemEntity.Relations.DepartmentEntityUsingDepartmentId, "BatchItem_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.BatchReasonCodeMasterFields.ReasonCode, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ReasonCode, "BatchReasonCodeMasterEntity__"));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Product' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProductCollectionViaBatchItem()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.Add(BatchReasonCodeMasterEntity.Relations.BatchItemEntityUsingReasonCode, "BatchReasonCodeMasterEntity__", "BatchItem_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// The second hop joins BatchItem to Product on Upc.
			bucket.Relations.Add(BatchItemEntity.Relations.ProductEntityUsingUpc, "BatchItem_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.BatchReasonCodeMasterFields.ReasonCode, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ReasonCode, "BatchReasonCodeMasterEntity__"));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return CydeRex.Shared.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.BatchReasonCodeMasterEntity);
		}

		/// <summary>Creates a new instance of the type default value provider for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchReasonCodeMasterEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue. The base class's entries come first in all three
			// methods.
			collectionsQueue.Enqueue(this._batchItem);
			collectionsQueue.Enqueue(this._batchCollectionViaBatchItem);
			collectionsQueue.Enqueue(this._departmentCollectionViaBatchItem);
			collectionsQueue.Enqueue(this._productCollectionViaBatchItem);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes the queue position enqueued above. Reordering any of these lines
			// makes a cast throw or assigns the wrong collection to a field.
			this._batchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity>) collectionsQueue.Dequeue();
			this._batchCollectionViaBatchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>) collectionsQueue.Dequeue();
			this._departmentCollectionViaBatchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>) collectionsQueue.Dequeue();
			this._productCollectionViaBatchItem = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists counts as populated even when it is empty. The check looks
			// only for null, not at Count.
			if (this._batchItem != null)
			{
				return true;
			}
			if (this._batchCollectionViaBatchItem != null)
			{
				return true;
			}
			if (this._departmentCollectionViaBatchItem != null)
			{
				return true;
			}
			if (this._productCollectionViaBatchItem != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry in requiredQueue decides whether a collection is created or null is
			// queued, one entry per collection in this fixed order. That queue must therefore hold
			// exactly four entries for this class, after the entries the base class consumes.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// The keys are the relation property names. A value is null when the collection has
			// never been accessed or populated.
			toReturn.Add("BatchItem", _batchItem);
			toReturn.Add("BatchCollectionViaBatchItem", _batchCollectionViaBatchItem);
			toReturn.Add("DepartmentCollectionViaBatchItem", _departmentCollectionViaBatchItem);
			toReturn.Add("ProductCollectionViaBatchItem", _productCollectionViaBatchItem);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_batchItem!=null)
			{
				// Collections that have not been created are skipped. A collection created later
				// through its getter does not pick up the context from this method.
				_batchItem.ActiveContext = this.ActiveContext;
			}
			if(_batchCollectionViaBatchItem!=null)
			{
				_batchCollectionViaBatchItem.ActiveContext = this.ActiveContext;
			}
			if(_departmentCollectionViaBatchItem!=null)
			{
				_departmentCollectionViaBatchItem.ActiveContext = this.ActiveContext;
			}
			if(_productCollectionViaBatchItem!=null)
			{
				_productCollectionViaBatchItem.ActiveContext = this.ActiveContext;
			}
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own dictionary. The keys must match the field names, and all of
			// them start empty.
			_fieldsCustomProperties.Add("ReasonCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShortDescription", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultProfitPercent", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);

        }
		#endregion
		
		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this BatchReasonCodeMasterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before IsNew and Validator are set and before InitClassMembers
			// runs, so hooks called from there can already read field values.
			base.Fields = fields;
			// Every constructor path marks the entity as new, including the ones that take a
			// ReasonCode. Setting the key does not load anything, so the entity stays new until it
			// is fetched.
			base.IsNew = true;
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary> Initializes the internal members</summary>
		protected virtual void InitClassMembers()
		{
			// All four collections start null and are created lazily by their getters. This keeps
			// HasPopulatedMemberEntityCollections false on a fresh entity.
			_batchItem = null;
			_batchCollectionViaBatchItem = null;
			_departmentCollectionViaBatchItem = null;
			_productCollectionViaBatchItem = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.BatchReasonCodeMasterRelations Relations
		{
			// A new relations object is built on every access, so the relation instances it
			// returns are never shared between callers.
			get	{ return new CydeRex.Shared.Dal.RelationClasses.BatchReasonCodeMasterRelations(); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary> The IPrefetchPathElement2 object for the BatchItem relation.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBatchItem
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchItemEntityFactory))), Relations.BatchItemEntityUsingReasonCode, (int)CydeRex.Shared.Dal.EntityType.BatchReasonCodeMasterEntity, (int)CydeRex.Shared.Dal.EntityType.BatchItemEntity, 0, null, null, null, null, "BatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> The IPrefetchPathElement2 object for the BatchCollectionViaBatchItem relations.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBatchCollectionViaBatchItem
		{
			get	
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation tmpEntityRelation = Relations.BatchItemEntityUsingReasonCode;
				// SetAliases changes only this fresh relation instance, because Relations returns
				// a new object each time. The instance added to the collection below is a separate
				// one that carries its own aliases.
				tmpEntityRelation.SetAliases(string.Empty, "BatchItem_");
				relations.Add(Relations.BatchItemEntityUsingReasonCode, "BatchReasonCodeMasterEntity__", "BatchItem_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				// The target side has no alias (string.Empty), matching the GetRelationInfo bucket
				// built for this same path.
				relations.Add(BatchItemEntity.Relations.BatchEntityUsingBatchIdStoreId, "BatchItem_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchEntityFactory))), tmpEntityRelation, (int)CydeRex.Shared.Dal.EntityType.BatchReasonCodeMasterEntity, (int)CydeRex.Shared.Dal.EntityType.BatchEntity, 0, null, null, relations, null, "BatchCollectionViaBatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}
		/// <summary> The IPrefetchPathElement2 object for the DepartmentCollectionViaBatchItem relations.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDepartmentCollectionViaBatchItem
		{
			get	
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation tmpEntityRelation = Relations.BatchItemEntityUsingReasonCode;
				tmpEntityRelation.SetAliases(string.Empty, "BatchItem_");
				relations.Add(Relations.BatchItemEntityUsingReasonCode, "BatchReasonCodeMasterEntity__", "BatchItem_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				relations.Add(BatchItemEntity.Relations.DepartmentEntityUsingDepartmentId, "BatchItem_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory))), tmpEntityRelation, (int)CydeRex.Shared.Dal.EntityType.BatchReasonCodeMasterEntity, (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, 0, null, null, relations, null, "DepartmentCollectionViaBatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}
		/// <summary> The IPrefetchPathElement2 object for the ProductCollectionViaBatchItem relations.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathProductCollectionViaBatchItem
		{
			get	
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation tmpEntityRelation = Relations.BatchItemEntityUsingReasonCode;
				tmpEntityRelation.SetAliases(string.Empty, "BatchItem_");
				relations.Add(Relations.BatchItemEntityUsingReasonCode, "BatchReasonCodeMasterEntity__", "BatchItem_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				relations.Add(BatchItemEntity.Relations.ProductEntityUsingUpc, "BatchItem_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))), tmpEntityRelation, (int)CydeRex.Shared.Dal.EntityType.BatchReasonCodeMasterEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, relations, null, "ProductCollectionViaBatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary>The custom properties for this entity.</summary>
		/// <remarks>Property is marked as non browsable to make sure the control which edits the entity using reflection is hidden.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Property is marked as non browsable to make sure the control which edits the entity using reflection is hidden.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the ReasonCode field<br/><br/></summary>
		public virtual System.String ReasonCode
		{
			get { return (System.String)GetValue((int)BatchReasonCodeMasterFieldIndex.ReasonCode, true); }
			set	{ SetValue((int)BatchReasonCodeMasterFieldIndex.ReasonCode, value); }
		}

		/// <summary>Gets / sets the value of the ShortDescription field<br/><br/></summary>
		public virtual System.String ShortDescription
		{
			get { return (System.String)GetValue((int)BatchReasonCodeMasterFieldIndex.ShortDescription, true); }
			set	{ SetValue((int)BatchReasonCodeMasterFieldIndex.ShortDescription, value); }
		}

		/// <summary>Gets / sets the value of the DefaultProfitPercent field<br/><br/></summary>
		public virtual System.Int16 DefaultProfitPercent
		{
			// The value is cast directly to Int16. A field value of any other type, including a
			// null that is not replaced by a default, would make this cast fail.
			get { return (System.Int16)GetValue((int)BatchReasonCodeMasterFieldIndex.DefaultProfitPercent, true); }
			set	{ SetValue((int)BatchReasonCodeMasterFieldIndex.DefaultProfitPercent, value); }
		}

		/// <summary>Gets / sets the value of the Comments field<br/><br/></summary>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)BatchReasonCodeMasterFieldIndex.Comments, true); }
			set	{ SetValue((int)BatchReasonCodeMasterFieldIndex.Comments, value); }
		}

		/// <summary>Gets the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1 object which is related to this entity through the relation, named: 'BatchItem'<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BatchItemEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity> BatchItem
		{
			get
			{
				if(_batchItem==null)
				{
					_batchItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchItemEntityFactory)));
					// Only BatchItem is linked back to its owning entity, under the name
					// "BatchReasonCodeMaster", so items added to it can be synced with this
					// entity. The read-only via-BatchItem collections get no such link.
					_batchItem.SetContainingEntityInfo(this, "BatchReasonCodeMaster");
				}
				return _batchItem;
			}
		}

		/// <summary>Gets the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1 object which is related to this entity through the relation, named: 'BatchCollectionViaBatchItem'<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BatchEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity> BatchCollectionViaBatchItem
		{
			get
			{
				if(_batchCollectionViaBatchItem==null)
				{
					_batchCollectionViaBatchItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BatchEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BatchEntityFactory)));
					// Marked read-only when created, so these collections can only be filled by
					// prefetch or through SetRelatedEntityProperty.
					_batchCollectionViaBatchItem.IsReadOnly=true;
				}
				return _batchCollectionViaBatchItem;
			}
		}

		/// <summary>Gets the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1 object which is related to this entity through the relation, named: 'DepartmentCollectionViaBatchItem'<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DepartmentEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity> DepartmentCollectionViaBatchItem
		{
			get
			{
				if(_departmentCollectionViaBatchItem==null)
				{
					_departmentCollectionViaBatchItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory)));
					_departmentCollectionViaBatchItem.IsReadOnly=true;
				}
				return _departmentCollectionViaBatchItem;
			}
		}

		/// <summary>Gets the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1 object which is related to this entity through the relation, named: 'ProductCollectionViaBatchItem'<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaBatchItem
		{
			get
			{
				if(_productCollectionViaBatchItem==null)
				{
					_productCollectionViaBatchItem = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory)));
					_productCollectionViaBatchItem.IsReadOnly=true;
				}
				return _productCollectionViaBatchItem;
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
	
		/// <summary>Gets the type of the Entity as a number.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{
			get { return (int)CydeRex.Shared.Dal.EntityType.BatchReasonCodeMasterEntity; } 
		}
		#endregion

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BatchItem</summary>
			public static readonly string BatchItem = "BatchItem";
			/// <summary>Member name BatchCollectionViaBatchItem</summary>
			public static readonly string BatchCollectionViaBatchItem = "BatchCollectionViaBatchItem";
			/// <summary>Member name DepartmentCollectionViaBatchItem</summary>
			public static readonly string DepartmentCollectionViaBatchItem = "DepartmentCollectionViaBatchItem";
			/// <summary>Member name ProductCollectionViaBatchItem</summary>
			public static readonly string ProductCollectionViaBatchItem = "ProductCollectionViaBatchItem";
		}
	}
}
