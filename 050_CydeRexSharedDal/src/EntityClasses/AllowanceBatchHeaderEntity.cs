using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AllowanceBatchHeader'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class AllowanceBatchHeaderEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<AllowanceBatchDetailEntity> _allowanceBatchDetail;
		private EntityCollection<ProductEntity> _productCollectionViaAllowanceBatchDetail;
		private SupplierEntity _supplier;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static AllowanceBatchHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public AllowanceBatchHeaderEntity():base("AllowanceBatchHeaderEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AllowanceBatchHeaderEntity(IEntityFields2 fields):base("AllowanceBatchHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AllowanceBatchHeaderEntity</param>
		public AllowanceBatchHeaderEntity(IValidator validator):base("AllowanceBatchHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="batchId">PK value for AllowanceBatchHeader which data should be fetched into this AllowanceBatchHeader object</param>
		public AllowanceBatchHeaderEntity(System.Int32 batchId):base("AllowanceBatchHeaderEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.BatchId = batchId;
		}

		/// <summary> CTor</summary>
		/// <param name="batchId">PK value for AllowanceBatchHeader which data should be fetched into this AllowanceBatchHeader object</param>
		/// <param name="validator">The custom validator object for this AllowanceBatchHeaderEntity</param>
		public AllowanceBatchHeaderEntity(System.Int32 batchId, IValidator validator):base("AllowanceBatchHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.BatchId = batchId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AllowanceBatchHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only the non-fast serialization path stores the related members, so they are
				// read back here only when that path is on; under the fast path they stay null
				// until the base class restores them.
				_allowanceBatchDetail = (EntityCollection<AllowanceBatchDetailEntity>)info.GetValue("_allowanceBatchDetail", typeof(EntityCollection<AllowanceBatchDetailEntity>));
				_productCollectionViaAllowanceBatchDetail = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaAllowanceBatchDetail", typeof(EntityCollection<ProductEntity>));
				_supplier = (SupplierEntity)info.GetValue("_supplier", typeof(SupplierEntity));
				if(_supplier!=null)
				{
					// Event handlers are not serialized, so the supplier's AfterSave subscription
					// has to be wired again by hand after the supplier object comes back.
					_supplier.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs after the related members are restored, so the fixup sees the supplier and
				// both collections in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set. Is called from within a synchronized section and after the FK field is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((AllowanceBatchHeaderFieldIndex)fieldIndex)
			{
				// Changing SupplierId by hand detaches the loaded Supplier object, so the
				// reference never points at a supplier whose key no longer matches. It signals the
				// supplier but keeps the new FK value.
				case AllowanceBatchHeaderFieldIndex.SupplierId:
					DesetupSyncSupplier(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Supplier":
					this.Supplier = (SupplierEntity)entity;
					break;
				case "AllowanceBatchDetail":
					this.AllowanceBatchDetail.Add((AllowanceBatchDetailEntity)entity);
					break;
				case "ProductCollectionViaAllowanceBatchDetail":
					// The collection reached through the detail lines is kept read-only. It is
					// opened only long enough to add the fetched product, then closed again so
					// callers cannot change it directly.
					this.ProductCollectionViaAllowanceBatchDetail.IsReadOnly = false;
					this.ProductCollectionViaAllowanceBatchDetail.Add((ProductEntity)entity);
					this.ProductCollectionViaAllowanceBatchDetail.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so every name falls through to
			// the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Supplier":
					// Sets the reference and hooks up change tracking. The same supplier passed
					// again is a no-op inside SetupSyncSupplier.
					SetupSyncSupplier(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "AllowanceBatchDetail":
					this.AllowanceBatchDetail.Add((AllowanceBatchDetailEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Supplier":
					// Clears the reference and resets the SupplierId FK field, since the link is
					// being removed, not replaced.
					DesetupSyncSupplier(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "AllowanceBatchDetail":
					// The base removal may signal the detail's many-to-one side back, depending on
					// signalRelatedEntityManyToOne, so the two sides stay in step.
					base.PerformRelatedEntityRemoval(AllowanceBatchDetail, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity (so entities which reference this entity using a FK).</summary>
		/// <returns>List with entities which depend on this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity holds an FK to this header that must be saved first, so the list
			// is always empty.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets a list of all entities this entity depends on (so entities this entity points to using a FK).</summary>
		/// <returns>List with entities this entity depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The supplier is returned only once it is loaded. A header whose SupplierId is set
			// without a fetched Supplier reports no dependencies.
			if(_supplier!=null)
			{
				toReturn.Add(_supplier);
			}
			return toReturn;
		}

		/// <summary>Gets the list of all entity collections stored as member variables in this entity. (list of 1:n relationships)</summary>
		/// <returns>List with entity collections this entity has references to.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the detail lines are a real 1:n member. The product collection is reached
			// through them and is left out here.
			toReturn.Add(AllowanceBatchDetail);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null so they do not travel with the stream.
				info.AddValue("_allowanceBatchDetail", ((_allowanceBatchDetail!=null) && (_allowanceBatchDetail.Count>0) && !this.MarkedForDeletion)?_allowanceBatchDetail:null);
				info.AddValue("_productCollectionViaAllowanceBatchDetail", ((_productCollectionViaAllowanceBatchDetail!=null) && (_productCollectionViaAllowanceBatchDetail.Count>0) && !this.MarkedForDeletion)?_productCollectionViaAllowanceBatchDetail:null);
				// A header marked for deletion serializes without its supplier.
				info.AddValue("_supplier", (!this.MarkedForDeletion?_supplier:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Check if value is null for specified field</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestOriginalFieldValueForNull(AllowanceBatchHeaderFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Check if the current field value is null (only for row fetched entities which have posssibly a null value in the db)</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestCurrentFieldValueForNull(AllowanceBatchHeaderFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all RelationDescriptor implementations for this entity. (to which entities does it hold an FK to)</summary>
		/// <returns>list with IRelationDescriptor objects</returns>
		public override List<IEntityRelation> GetAllRelations() 
		{
			return new AllowanceBatchHeaderRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type AllowanceBatchDetail</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAllowanceBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AllowanceBatchDetailFields.BatchId, null, ComparisonOperator.Equal, this.BatchId));
			return bucket;
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type AllowanceBatchHeaderEntity, walked via AllowanceBatchDetail</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaAllowanceBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The header is aliased so the filter can target it apart from the detail join. The
			// alias has to match the one used in the predicate below.
			bucket.Relations.Add(AllowanceBatchHeaderEntity.Relations.AllowanceBatchDetailEntityUsingBatchId, "AllowanceBatchHeaderEntity__", "AllowanceBatchDetail_", JoinHint.None);
			bucket.Relations.Add(AllowanceBatchDetailEntity.Relations.ProductEntityUsingUpc, "AllowanceBatchDetail_", string.Empty, JoinHint.None);
			// The filter uses the same alias as the first relation; with a different alias the
			// predicate would point at a table that is not in the join.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AllowanceBatchHeaderFields.BatchId, null, ComparisonOperator.Equal, this.BatchId, "AllowanceBatchHeaderEntity__"));
			return bucket;
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type Supplier</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches on the SupplierId held by the header. When it is null, the bucket
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which represents the entityfields for this entity.</summary>
		/// <returns>A hierarchy of fields</returns>
		protected virtual IEntityFields2 CreateFields() 
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Dal.EntityType.AllowanceBatchHeaderEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue for this entity type. Required by the entity base class.</summary>
		/// <returns>A new ITypeDefaultValue object instance.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() 
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory for this entity type. Required by the entity base class.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive fetching. Will add 1:1 relations as well as 1:n relations</summary>
		/// <param name="collectionsQueue">Queue to add the member field collections to for recursive fetch.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: detail lines first, then products. Swapping them
			// would cast the wrong collection.
			collectionsQueue.Enqueue(_allowanceBatchDetail);
			collectionsQueue.Enqueue(_productCollectionViaAllowanceBatchDetail);
		}

		/// <summary>Gets the member collections from the queue. Used during recursive fetch, for deserialization.</summary>
		/// <param name="collectionsQueue">Queue to get the member field collections from for recursive fetch.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order used by AddToMemberEntityCollectionsQueue.
			_allowanceBatchDetail = (EntityCollection<AllowanceBatchDetailEntity>) collectionsQueue.Dequeue();
			_productCollectionViaAllowanceBatchDetail = (EntityCollection<ProductEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if this entity has at least one member entity collection. Used during recurive deletes.</summary>
		/// <returns>True if a member collection exists, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This counts an empty collection that has been created, for example by touching the
			// property getter. It checks for existence, not for whether the collection has any
			// items.
			if(_allowanceBatchDetail != null)
			{
				return true;
			}
			if(_productCollectionViaAllowanceBatchDetail != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections and queue for recursive queueing of new entities for save.</summary>
		/// <param name="collectionsQueue">Queue to add the member field collections to for recursive save.</param>
		/// <param name="requiredQueue">Queue to add the bools specifying whether a collection is required or not to.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each bool in requiredQueue decides whether that collection is created. They are used
			// up in the same detail-then-product order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AllowanceBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchDetailEntityFactory))): null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))): null);
		}

		/// <summary>Gets the related entities of a property which is data bound in the relationship with name 'relationName', notice that this method only returns related entities which are directly
		/// coupled to the parameter 'container'. So for example: If an OrderEntity instance is passed as the entity to fill the related entity property for, which has a relationship
		/// named Customer, a toplevel data-bound property will therefore be the Customer property. This routine is used for those properties. Before this routine is called,
		/// SetRelatedEntityProperty will have been called with the same parameters to give the related entity to the container which has to load this relation.</summary>
		/// <returns>A dictionary with as key the name of the member variable (e.g. _customer) and as value the actual IEntityCore object (e.g. a CustomerEntity object), or an empty dictionary if no property
		/// is data bound itself.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys must match the names handled by SetRelatedEntityProperty and MemberNames.
			// Values may be null when the relation is not loaded.
			toReturn.Add("Supplier", _supplier);
			toReturn.Add("AllowanceBatchDetail", _allowanceBatchDetail);
			toReturn.Add("ProductCollectionViaAllowanceBatchDetail", _productCollectionViaAllowanceBatchDetail);
			return toReturn;
		}

		/// <summary>Adds the internals to the passed in context. Used by deserializer</summary>
		protected override void AddInternalsToContext()
		{
			if(_allowanceBatchDetail != null)
			{
				_allowanceBatchDetail.ActiveContext = ActiveContext;
			}
			if(_productCollectionViaAllowanceBatchDetail != null)
			{
				_productCollectionViaAllowanceBatchDetail.ActiveContext = ActiveContext;
			}
			if(_supplier != null)
			{
				_supplier.ActiveContext = ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_allowanceBatchDetail = null;
			_productCollectionViaAllowanceBatchDetail = null;
			_supplier = null;


			// Dependency injection runs after the members are reset to null, so injected values
			// are not overwritten.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These are built once per type in the static constructor and shared by every
			// instance. A second call would throw on the duplicate keys.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;

			// Each field gets an empty per-field dictionary, so looking up any of the eight field
			// names never fails.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowanceStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowanceEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HostCreated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HostKey", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _supplier</summary>
		private void DesetupSyncSupplier(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing true for the many-to-one flag tells the base this side holds the FK. When
			// resetFKFields is true, SupplierId is reset along with the reference.
			this.PerformDesetupSyncRelatedEntity( _supplier, new PropertyChangedEventHandler( OnSupplierPropertyChanged ), "Supplier", AllowanceBatchHeaderEntity.Relations.SupplierEntityUsingSupplierId, true, signalRelatedEntity, "AllowanceBatchHeader", resetFKFields, new int[] { (int)AllowanceBatchHeaderFieldIndex.SupplierId } );		
			_supplier = null;
		}
		
		/// <summary>setups the sync logic for member _supplier</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupplier(IEntity2 relatedEntity)
		{
			// Reference comparison skips reassigning the same supplier, which would otherwise
			// unhook and rehook its handlers.
			if(_supplier!=relatedEntity)
			{		
				// The old supplier is detached and signalled first, so it drops this header before
				// the new one is attached.
				DesetupSyncSupplier(true, true);
				_supplier = (SupplierEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _supplier, new PropertyChangedEventHandler( OnSupplierPropertyChanged ), "Supplier", AllowanceBatchHeaderEntity.Relations.SupplierEntityUsingSupplierId, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which get send from the related entity Supplier</summary>
		/// <param name="sender">The object which fired this event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the eventparameters.</param>
		private void OnSupplierPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AllowanceBatchHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// Every constructor marks the entity as new, including the one given a BatchId. That
			// one only sets the key, so the data still has to be fetched before it reflects the
			// database.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();
			
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>Gets the metadata object, defined in this file below the actual entity class</summary>
		public static new RelationClasses.AllowanceBatchHeaderRelations Relations {get { return new RelationClasses.AllowanceBatchHeaderRelations(); }}
		/// <summary>Gets a custom properties dictionary which is shared by all instances of this entity class.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a prefetch path element object which will make the DataAccessAdapter prefetch all (directly) related entities of type 'AllowanceBatchDetail'.</summary>
		public static IPrefetchPathElement2 PrefetchPathAllowanceBatchDetail { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EntityCollection<AllowanceBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchDetailEntityFactory)))), AllowanceBatchHeaderEntity.Relations.AllowanceBatchDetailEntityUsingBatchId, (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchDetailEntity, 0, null, null, null, null, "AllowanceBatchDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary>Returns a prefetch path element object which will make the DataAccessAdapter prefetch all related entities of type 'Product', walked via AllowanceBatchDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaAllowanceBatchDetail
		{
			get
			{
				// The intermediate relation gets its aliases from SetAliases, and the collection
				// below is filled with aliased copies. Both use the same "AllowanceBatchDetail_"
				// alias for the detail side.
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation intermediateRelation = AllowanceBatchHeaderEntity.Relations.AllowanceBatchDetailEntityUsingBatchId;
				intermediateRelation.SetAliases(string.Empty, "AllowanceBatchDetail_");
				intermediateRelations.Add(AllowanceBatchHeaderEntity.Relations.AllowanceBatchDetailEntityUsingBatchId, "AllowanceBatchHeaderEntity__", "AllowanceBatchDetail_", JoinHint.None);
				intermediateRelations.Add(AllowanceBatchDetailEntity.Relations.ProductEntityUsingUpc, "AllowanceBatchDetail_", string.Empty, JoinHint.None);
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, intermediateRelations, null, "ProductCollectionViaAllowanceBatchDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Returns a prefetch path element object which will make the DataAccessAdapter prefetch all (directly) related entities of type 'Supplier'.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplier { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory)))), AllowanceBatchHeaderEntity.Relations.SupplierEntityUsingSupplierId, (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, 0, null, null, null, null, "Supplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return AllowanceBatchHeaderEntity.CustomProperties; } }

		/// <summary>Gets a custom properties dictionary per field which is shared by all instances of this entity class.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return AllowanceBatchHeaderEntity.FieldsCustomProperties; } }

		/// <summary>The BatchId property of the Entity AllowanceBatchHeader<br/><br/></summary>
		public virtual System.Int32 BatchId
		{
			// Key used by both relation buckets. A default of 0 on an unsaved header filters on 0.
			get { return (System.Int32)GetValue((int)AllowanceBatchHeaderFieldIndex.BatchId, true); }
			set	{ SetValue((int)AllowanceBatchHeaderFieldIndex.BatchId, value); }
		}

		/// <summary>The StoreId property of the Entity AllowanceBatchHeader<br/><br/></summary>
		public virtual System.Int16 StoreId
		{
			get { return (System.Int16)GetValue((int)AllowanceBatchHeaderFieldIndex.StoreId, true); }
			set	{ SetValue((int)AllowanceBatchHeaderFieldIndex.StoreId, value); }
		}

		/// <summary>The Description property of the Entity AllowanceBatchHeader<br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)AllowanceBatchHeaderFieldIndex.Description, true); }
			set	{ SetValue((int)AllowanceBatchHeaderFieldIndex.Description, value); }
		}

		/// <summary>The SupplierId property of the Entity AllowanceBatchHeader<br/><br/></summary>
		public virtual System.String SupplierId
		{
			// Typed as a string, matching SupplierFields.SupplierId in GetRelationInfoSupplier.
			// Setting it goes through the FK desync in PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)AllowanceBatchHeaderFieldIndex.SupplierId, true); }
			set	{ SetValue((int)AllowanceBatchHeaderFieldIndex.SupplierId, value); }
		}

		/// <summary>The AllowanceStartDate property of the Entity AllowanceBatchHeader<br/><br/></summary>
		public virtual System.DateTime AllowanceStartDate
		{
			get { return (System.DateTime)GetValue((int)AllowanceBatchHeaderFieldIndex.AllowanceStartDate, true); }
			set	{ SetValue((int)AllowanceBatchHeaderFieldIndex.AllowanceStartDate, value); }
		}

		/// <summary>The AllowanceEndDate property of the Entity AllowanceBatchHeader<br/><br/></summary>
		public virtual System.DateTime AllowanceEndDate
		{
			get { return (System.DateTime)GetValue((int)AllowanceBatchHeaderFieldIndex.AllowanceEndDate, true); }
			set	{ SetValue((int)AllowanceBatchHeaderFieldIndex.AllowanceEndDate, value); }
		}

		/// <summary>The HostCreated property of the Entity AllowanceBatchHeader<br/><br/></summary>
		public virtual System.Boolean HostCreated
		{
			get { return (System.Boolean)GetValue((int)AllowanceBatchHeaderFieldIndex.HostCreated, true); }
			set	{ SetValue((int)AllowanceBatchHeaderFieldIndex.HostCreated, value); }
		}

		/// <summary>The HostKey property of the Entity AllowanceBatchHeader<br/><br/></summary>
		public virtual System.String HostKey
		{
			get { return (System.String)GetValue((int)AllowanceBatchHeaderFieldIndex.HostKey, true); }
			set	{ SetValue((int)AllowanceBatchHeaderFieldIndex.HostKey, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'AllowanceBatchDetailEntity'. If the EntityCollection hasn't been set yet it will return an empty collection which you can fill with a fetch action.<br/><br/></summary>
		[TypeContainedAttribute(typeof(AllowanceBatchDetailEntity))]
		public virtual EntityCollection<AllowanceBatchDetailEntity> AllowanceBatchDetail
		{
			get
			{
				if(_allowanceBatchDetail==null)
				{
					_allowanceBatchDetail = new EntityCollection<AllowanceBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchDetailEntityFactory)));
					// Linking the collection to this header lets details added to it take part in
					// relation sync under the "AllowanceBatchHeader" name.
					_allowanceBatchDetail.SetContainingEntityInfo(this, "AllowanceBatchHeader");
				}
				return _allowanceBatchDetail;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ProductEntity'. If the EntityCollection hasn't been set yet it will return an empty collection (and _productCollectionViaAllowanceBatchDetail is set) which you can fill with a fetch action.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> ProductCollectionViaAllowanceBatchDetail
		{
			get
			{
				if(_productCollectionViaAllowanceBatchDetail == null)
				{
					_productCollectionViaAllowanceBatchDetail = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					// Made read-only the moment it is created; only SetRelatedEntityProperty opens
					// it briefly.
					_productCollectionViaAllowanceBatchDetail.IsReadOnly = true;
				}
				return _productCollectionViaAllowanceBatchDetail;
			}
		}
		
		/// <summary>Gets / sets related entity of type 'SupplierEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual SupplierEntity Supplier
		{
			get
			{
				return _supplier;
			}
			set
			{
				if(IsDeserializing)
				{
					// During deserialization the relation is wired directly, without signalling
					// the supplier, because the other side is still being rebuilt.
					SetupSyncSupplier(value);
				}
				else
				{
					if(value==null)
					{
						if(_supplier != null)
						{
							// Clearing goes through the supplier so both sides are updated. When
							// no supplier is loaded, setting null does nothing and SupplierId is
							// left unchanged.
							_supplier.UnsetRelatedEntity(this, "AllowanceBatchHeader");
						}
					}
					else
					{
						// The supplier side calls back into this header's SetRelatedEntity, which
						// runs SetupSyncSupplier and raises the set notification.
						value.SetRelatedEntity(this, "AllowanceBatchHeader");
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchHeaderEntity; }
		}
		
		#endregion

		#region AllowanceBatchHeaderEntity.MemberNames
		/// <summary>Definition for MemberNames for use with Entity classes, exposes all field names and other used members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Supplier</summary>
			public static readonly string Supplier = "Supplier";
			/// <summary>Member name AllowanceBatchDetail</summary>
			public static readonly string AllowanceBatchDetail = "AllowanceBatchDetail";
			/// <summary>Member name ProductCollectionViaAllowanceBatchDetail</summary>
			public static readonly string ProductCollectionViaAllowanceBatchDetail = "ProductCollectionViaAllowanceBatchDetail";
		}
		#endregion
	}
}
