using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security;
using System.Security.Permissions;

using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.HelperClasses;

	
namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductBatchHeader'.<br/><br/></summary>
	[Serializable]
	public class ProductBatchHeaderEntity : CommonEntityBase, ISerializable
		
    { 
		private EntityCollection<ProductBatchDetailEntity> _productBatchDetail;
		private EntityCollection<ProductBatchLogEntity> _productBatchLog;
		private EntityCollection<ProductBatchStoreEntity> _productBatchStore;
		private EntityCollection<ProductEntity> _productCollectionViaProductBatchDetail;
		private ProductBatchTypeEntity _productBatchType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ProductBatchType</summary>
			public static readonly string ProductBatchType = "ProductBatchType";
			/// <summary>Member name ProductBatchDetail</summary>
			public static readonly string ProductBatchDetail = "ProductBatchDetail";
			/// <summary>Member name ProductBatchLog</summary>
			public static readonly string ProductBatchLog = "ProductBatchLog";
			/// <summary>Member name ProductBatchStore</summary>
			public static readonly string ProductBatchStore = "ProductBatchStore";
			/// <summary>Member name ProductCollectionViaProductBatchDetail</summary>
			public static readonly string ProductCollectionViaProductBatchDetail = "ProductCollectionViaProductBatchDetail";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ProductBatchHeaderEntity()
		{
			// The static dictionaries must exist before any instance reads CustomPropertiesOfType
			// or FieldsCustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}
	
		#region Constructors

		/// <summary>CTor.</summary>
		public ProductBatchHeaderEntity():base("ProductBatchHeaderEntity")
		{
			// InitClassEmpty marks the entity as new, so even the PK constructors below produce a
			// new entity that still needs a fetch to load data.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductBatchHeaderEntity(IEntityFields2 fields):base("ProductBatchHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ProductBatchHeaderEntity</param>
		public ProductBatchHeaderEntity(IValidator validator):base("ProductBatchHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="batchId">PK value for ProductBatchHeader which data should be fetched into this ProductBatchHeader object</param>
		public ProductBatchHeaderEntity(System.Int32 batchId):base("ProductBatchHeaderEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The PK is set after the fields exist; setting it first would have no fields object
			// to write into.
			this.BatchId = batchId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="batchId">PK value for ProductBatchHeader which data should be fetched into this ProductBatchHeader object</param>
		/// <param name="validator">The custom validator object for this ProductBatchHeaderEntity</param>
		public ProductBatchHeaderEntity(System.Int32 batchId, IValidator validator):base("ProductBatchHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.BatchId = batchId;
		}

		/// <summary>Initializes an element of this type with the specified instance.</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context info object to deserialize from.</param>
		/// <remarks>Required for deserialization purposes.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductBatchHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization none of the related members are read here, matching
			// GetObjectData, which writes them only when Optimization is not Fast; the two checks
			// must stay in step or deserialization reads keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_productBatchDetail = (EntityCollection<ProductBatchDetailEntity>)info.GetValue("_productBatchDetail", typeof(EntityCollection<ProductBatchDetailEntity>));
				_productBatchLog = (EntityCollection<ProductBatchLogEntity>)info.GetValue("_productBatchLog", typeof(EntityCollection<ProductBatchLogEntity>));
				_productBatchStore = (EntityCollection<ProductBatchStoreEntity>)info.GetValue("_productBatchStore", typeof(EntityCollection<ProductBatchStoreEntity>));
				_productCollectionViaProductBatchDetail = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaProductBatchDetail", typeof(EntityCollection<ProductEntity>));
				_productBatchType = (ProductBatchTypeEntity)info.GetValue("_productBatchType", typeof(ProductBatchTypeEntity));
				// A deserialized ProductBatchType arrives without event handlers, since
				// GetObjectData does not serialize them, so the AfterSave handler is attached
				// again here.
				if(_productBatchType!=null)
				{
					_productBatchType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Runs only after every related member above has been restored, so the base fixup
				// sees the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ProductBatchType":
					this.ProductBatchType = (ProductBatchTypeEntity)entity;
					break;
				case "ProductBatchDetail":
					this.ProductBatchDetail.Add((ProductBatchDetailEntity)entity);
					break;
				case "ProductBatchLog":
					this.ProductBatchLog.Add((ProductBatchLogEntity)entity);
					break;
				case "ProductBatchStore":
					this.ProductBatchStore.Add((ProductBatchStoreEntity)entity);
					break;
				case "ProductCollectionViaProductBatchDetail":
					// The m:n collection is kept read-only; the flag is lifted only for the one
					// Add so prefetch results can be placed in it, then restored so callers cannot
					// change it directly.
					this.ProductCollectionViaProductBatchDetail.IsReadOnly = false;
					this.ProductCollectionViaProductBatchDetail.Add((ProductEntity)entity);
					this.ProductCollectionViaProductBatchDetail.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks whether this entity has related entity(ies) via a one-way relation with the field with the name specified.</summary>
		/// <returns>true if this entity has at least one related entity via the relation specified.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
		    // No one-way relations are defined, so toReturn stays 0 and the result comes from the
		    // base class alone.
		    int toReturn=0;
			switch(propertyName)
			{
				default:
					break;
			}
		    return (toReturn > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Only the many-to-one ProductBatchType case goes through the sync setup; the 1:n
			// cases simply add to their collection. The m:n product collection has no case here,
			// so it cannot be set through this path.
			switch(fieldName)
			{
				case "ProductBatchType":
					SetupSyncProductBatchType(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductBatchDetail":
					this.ProductBatchDetail.Add((ProductBatchDetailEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductBatchLog":
					this.ProductBatchLog.Add((ProductBatchLogEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductBatchStore":
					this.ProductBatchStore.Add((ProductBatchStoreEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For ProductBatchType, signalRelatedEntityManyToOne is ignored: the desync never
			// signals the type entity back but always resets the FK field ProductBatchTypeId.
			switch(fieldName)
			{
				case "ProductBatchType":
					// Passes signalRelatedEntity false because the call arrives from the related
					// side, which has already dropped this entity; signalling it again would
					// repeat the unset.
					DesetupSyncProductBatchType(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductBatchDetail":
					this.PerformRelatedEntityRemoval(this.ProductBatchDetail, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductBatchLog":
					this.PerformRelatedEntityRemoval(this.ProductBatchLog, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductBatchStore":
					this.PerformRelatedEntityRemoval(this.ProductBatchStore, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references (entities it depends on)</summary>
		/// <returns>List of IEntity2 instances</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}
		
		/// <summary>Gets a list of all entities referencing this entity. </summary>
		/// <returns>List of IEntity2 instances</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The batch type is returned here as an entity that references this one, while
			// GetDependingRelatedEntities returns an empty list.
			if(_productBatchType != null)
			{
				toReturn.Add(_productBatchType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all memberCollections which have a relation of actual type 1:n with this entity</summary>
		/// <returns>List of IEntity2 instances</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()		
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ProductBatchDetail);
			toReturn.Add(this.ProductBatchLog);
			toReturn.Add(this.ProductBatchStore);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info object to serialize to.</param>
		/// <param name="context">The context info object to serialize to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion; otherwise null is written, and the
				// deserializing constructor then restores null, which the lazy getters replace
				// with an empty collection on first access.
				info.AddValue("_productBatchDetail", ((_productBatchDetail!=null) && (_productBatchDetail.Count>0) && !this.MarkedForDeletion)?_productBatchDetail:null);
				info.AddValue("_productBatchLog", ((_productBatchLog!=null) && (_productBatchLog.Count>0) && !this.MarkedForDeletion)?_productBatchLog:null);
				info.AddValue("_productBatchStore", ((_productBatchStore!=null) && (_productBatchStore.Count>0) && !this.MarkedForDeletion)?_productBatchStore:null);
				info.AddValue("_productCollectionViaProductBatchDetail", ((_productCollectionViaProductBatchDetail!=null) && (_productCollectionViaProductBatchDetail.Count>0) && !this.MarkedForDeletion)?_productCollectionViaProductBatchDetail:null);
				// The many-to-one reference is dropped from the stream when this entity is marked
				// for deletion, so a deleted header does not carry its batch type along.
				info.AddValue("_productBatchType", (!this.MarkedForDeletion?_productBatchType:null));
			}
			// The base call runs in both serialization modes and must come after the member values
			// so that the deserializing constructor, which calls base first, still finds all keys.
			base.GetObjectData(info, context);
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The entity related to the changed FK field, if set, is desync'ed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ProductBatchHeaderFieldIndex)fieldIndex)
			{
				case ProductBatchHeaderFieldIndex.ProductBatchTypeId:
					// A direct change of the ProductBatchTypeId field drops the cached
					// ProductBatchType and tells that entity, but leaves the FK field alone
					// because it already holds the new value.
					DesetupSyncProductBatchType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Returns a new IPredicateExpression which filters on the unique fields of the entity, when available. If not available, it will return null.</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCDescription()
		{
			IPredicateExpression filterToReturn = new PredicateExpression();
			// Compares Description with the value currently held in this entity's field, so the
			// filter finds other headers with the same description.
			filterToReturn.AddWithAnd(new FieldCompareValuePredicate(this.Fields[(int)ProductBatchHeaderFieldIndex.Description], null, ComparisonOperator.Equal));
			return filterToReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL. </summary>
		public bool TestOriginalFieldValueForNull(ProductBatchHeaderFieldIndex fieldIndex)
		{
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in is NULL. </summary>
		public bool TestCurrentFieldValueForNull(ProductBatchHeaderFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations necessary to fetch all related entities of type 'ProductBatchDetailEntity' which are related to this entity, using the relation with the name: 'ProductBatchDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters only on the BatchId value this entity holds now; on a new unsaved entity
			// that is whatever the field defaults to, so the fetch should follow a save or a PK
			// assignment.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductBatchDetailFields.BatchId, null, ComparisonOperator.Equal, this.BatchId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations necessary to fetch all related entities of type 'ProductBatchLogEntity' which are related to this entity, using the relation with the name: 'ProductBatchLog'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductBatchLog()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductBatchLogFields.BatchId, null, ComparisonOperator.Equal, this.BatchId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations necessary to fetch all related entities of type 'ProductBatchStoreEntity' which are related to this entity, using the relation with the name: 'ProductBatchStore'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductBatchStore()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductBatchStoreFields.BatchId, null, ComparisonOperator.Equal, this.BatchId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations necessary to fetch all related entities of type 'ProductEntity' which are related to this entity via 'ProductBatchDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaProductBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The alias "ProductBatchHeaderEntity__" on the header side must match the alias in
			// the predicate below, or the filter would not bind to the joined header table.
			bucket.Relations.Add(ProductBatchHeaderEntity.Relations.ProductBatchDetailEntityUsingBatchId, "ProductBatchHeaderEntity__", "ProductBatchDetail_", JoinHint.None);
			bucket.Relations.Add(ProductBatchDetailEntity.Relations.ProductEntityUsingUpc, "ProductBatchDetail_", string.Empty, JoinHint.None);
			// The comparison names the header alias so the BatchId filter applies to the header,
			// not to the detail table that also has a BatchId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductBatchHeaderFields.BatchId, null, ComparisonOperator.Equal, this.BatchId, "ProductBatchHeaderEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relations necessary to fetch this entities related entity of type 'ProductBatchTypeEntity'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductBatchType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the FK value held in this header, so it works even when the ProductBatchType
			// member has not been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductBatchTypeFields.ProductBatchTypeId, null, ComparisonOperator.Equal, this.ProductBatchTypeId));
			return bucket;
		}


		#endregion

		#region Custom Methods

		/// <summary>Gets all alle releations of this entity. </summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProductBatchHeaderRelations().GetAllRelations();
		}


		/// <summary>Creates the related fields object </summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Dal.EntityType.ProductBatchHeaderEntity);
		}

		/// <summary>Creates the type default value provider object</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchHeaderEntityFactory));
		}


		#endregion
		
		#region Included Code

		#region Adds

		/// <summary>Adds all needed entity collections for this entity to the queue passed in (filled with IEntityCollection2 objects)</summary>
		/// <param name="collectionsQueue">IEntityCollection2 queue to add the collections to. </param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue: detail, log, store, then the m:n product
			// collection. Adding or moving one collection means changing all three methods.
			collectionsQueue.Enqueue(this._productBatchDetail);
			collectionsQueue.Enqueue(this._productBatchLog);
			collectionsQueue.Enqueue(this._productBatchStore);
			collectionsQueue.Enqueue(this._productCollectionViaProductBatchDetail);
		}
		#endregion

		#region Gets

		/// <summary>Gets all needed entity collections for this entity from the queue passed in (filled with IEntityCollection2 objects) </summary>
		/// <param name="collectionsQueue">collection of collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order AddToMemberEntityCollectionsQueue enqueued; the base
			// class consumes its own entries first, so the base call must stay above these lines.
			this._productBatchDetail = (EntityCollection<ProductBatchDetailEntity>)collectionsQueue.Dequeue();
			this._productBatchLog = (EntityCollection<ProductBatchLogEntity>)collectionsQueue.Dequeue();
			this._productBatchStore = (EntityCollection<ProductBatchStoreEntity>)collectionsQueue.Dequeue();
			this._productCollectionViaProductBatchDetail = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if any of the member entity collections of this entity has been created</summary>
		/// <returns>bool</returns>
		protected override bool  HasPopulatedMemberEntityCollections()
		{
			// Any collection that has been created counts, even if it is empty.
			if(this._productBatchDetail!=null) return true;
			if(this._productBatchLog!=null) return true;
			if(this._productBatchStore!=null) return true;
			if(this._productCollectionViaProductBatchDetail!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		#endregion

		#region Creates

		/// <summary>Creates the needed entity collections for this entity and adds them to the queue passed in (filled with IEntityCollection2 objects)</summary>
		/// <param name="collectionsQueue">IEntityCollection2 queue to add the collections to. </param>
		/// <param name="requiredQueue">Queue of boolean to indicate which collection has to be created (true), or has to be reused (false)</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue from requiredQueue decides one collection in the fixed order; true
			// creates a new empty collection, false enqueues null so the slot count still lines up
			// with the Gets method.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductBatchLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductBatchStoreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchStoreEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
		}
		#endregion

		/// <summary>Gets all related entities and collections, referenced by member fields of this entity, by member name. </summary>
		/// <returns>Dictionary with the related entities and collections, keyed by member name.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ProductBatchType", _productBatchType);
			toReturn.Add("ProductBatchDetail", _productBatchDetail);
			toReturn.Add("ProductBatchLog", _productBatchLog);
			toReturn.Add("ProductBatchStore", _productBatchStore);
			toReturn.Add("ProductCollectionViaProductBatchDetail", _productCollectionViaProductBatchDetail);
			return toReturn;
		}
		
		/// <summary>Sets the active context of this entity on the related entities and collections.</summary>
		protected override void AddInternalsToContext ()
		{
			// Only collections that already exist get the context; ones created lazily later are
			// not covered by this call.
			if(_productBatchDetail!=null)
			{
				_productBatchDetail.ActiveContext = this.ActiveContext;
			}
			if(_productBatchLog!=null)
			{
				_productBatchLog.ActiveContext = this.ActiveContext;
			}
			if(_productBatchStore!=null)
			{
				_productBatchStore.ActiveContext = this.ActiveContext;
			}
			if(_productCollectionViaProductBatchDetail!=null)
			{
				_productCollectionViaProductBatchDetail.ActiveContext = this.ActiveContext;
			}
			if(_productBatchType!=null)
			{
				_productBatchType.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary>Initializes the Entity members.</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start null and are created on first access by the collection
			// getters, so a new entity allocates no collections until they are used.
			_productBatchDetail = null;
			_productBatchLog = null;
			_productBatchStore = null;
			_productCollectionViaProductBatchDetail = null;
			_productBatchType = null;


			// Runs after the members are cleared so injected values are not overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>The CustomProperties of this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomProperties of this entity type</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ProductBatchHeaderEntity.CustomProperties;}
		}

		/// <summary>The FieldsCustomProperties of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The FieldsCustomProperties of this entity type</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ProductBatchHeaderEntity.FieldsCustomProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ProductBatchHeader.ProductBatchDetail - ProductBatchDetail.BatchId (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathProductBatchDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<ProductBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchDetailEntityFactory))), Relations.ProductBatchDetailEntityUsingBatchId, (int)CydeRex.Shared.Dal.EntityType.ProductBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ProductBatchDetailEntity, 0, null, null, null, null, "ProductBatchDetail", RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ProductBatchHeader.ProductBatchLog - ProductBatchLog.BatchId (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathProductBatchLog
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<ProductBatchLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchLogEntityFactory))), Relations.ProductBatchLogEntityUsingBatchId, (int)CydeRex.Shared.Dal.EntityType.ProductBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ProductBatchLogEntity, 0, null, null, null, null, "ProductBatchLog", RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ProductBatchHeader.ProductBatchStore - ProductBatchStore.BatchId (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathProductBatchStore
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<ProductBatchStoreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchStoreEntityFactory))), Relations.ProductBatchStoreEntityUsingBatchId, (int)CydeRex.Shared.Dal.EntityType.ProductBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ProductBatchStoreEntity, 0, null, null, null, null, "ProductBatchStore", RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ProductBatchHeader - Product (m:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaProductBatchDetail
		{
			get
			{
				// A fresh relation collection is built on each access because the aliases are set
				// on the relation objects; sharing one instance between prefetch paths would mix
				// their aliases.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.ProductBatchDetailEntityUsingBatchId;
				// The intermediate relation gets the same detail alias as the join below so the
				// prefetch can tie product rows back to their header through the detail rows.
				intermediateRelation.SetAliases(string.Empty, "ProductBatchDetail_");
				relations.Add(Relations.ProductBatchDetailEntityUsingBatchId, "ProductBatchHeaderEntity__", "ProductBatchDetail_", JoinHint.None);
				relations.Add(ProductBatchDetailEntity.Relations.ProductEntityUsingUpc, "ProductBatchDetail_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.ProductBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, relations, null, "ProductCollectionViaProductBatchDetail", RelationType.ManyToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'ProductBatchHeader.ProductBatchType - ProductBatchType.ProductBatchTypeId (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathProductBatchType
		{
			get
			{
				// Uses a non-generic EntityCollection because the many-to-one side yields at most
				// one type entity per header, which is then set through SetRelatedEntityProperty.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchTypeEntityFactory))), Relations.ProductBatchTypeEntityUsingProductBatchTypeId, (int)CydeRex.Shared.Dal.EntityType.ProductBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ProductBatchTypeEntity, 0, null, null, null, null, "ProductBatchType", RelationType.ManyToOne);
			}
		}

		/// <summary>The BatchId property of the Entity ProductBatchHeader</summary>
		public virtual System.Int32 BatchId
		{
			get { return (System.Int32)GetValue((int)ProductBatchHeaderFieldIndex.BatchId, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.BatchId, value); }
		}

		/// <summary>The StoreId property of the Entity ProductBatchHeader</summary>
		public virtual System.Int16 StoreId
		{
			get { return (System.Int16)GetValue((int)ProductBatchHeaderFieldIndex.StoreId, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.StoreId, value); }
		}

		/// <summary>The ProductBatchTypeId property of the Entity ProductBatchHeader</summary>
		public virtual System.Int32 ProductBatchTypeId
		{
			get { return (System.Int32)GetValue((int)ProductBatchHeaderFieldIndex.ProductBatchTypeId, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.ProductBatchTypeId, value); }
		}

		/// <summary>The StartDate property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime StartDate
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.StartDate, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.StartDate, value); }
		}

		/// <summary>The EndDate property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime EndDate
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.EndDate, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.EndDate, value); }
		}

		/// <summary>The Description property of the Entity ProductBatchHeader</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ProductBatchHeaderFieldIndex.Description, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.Description, value); }
		}

		/// <summary>The Sent property of the Entity ProductBatchHeader</summary>
		public virtual System.Byte Sent
		{
			get { return (System.Byte)GetValue((int)ProductBatchHeaderFieldIndex.Sent, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.Sent, value); }
		}

		/// <summary>The DateSent property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime DateSent
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.DateSent, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.DateSent, value); }
		}

		/// <summary>The ShowInProcessItemUpdates property of the Entity ProductBatchHeader</summary>
		public virtual System.Byte ShowInProcessItemUpdates
		{
			get { return (System.Byte)GetValue((int)ProductBatchHeaderFieldIndex.ShowInProcessItemUpdates, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.ShowInProcessItemUpdates, value); }
		}

		/// <summary>The IsReadOnly property of the Entity ProductBatchHeader</summary>
		public virtual System.Boolean IsReadOnly
		{
			get { return (System.Boolean)GetValue((int)ProductBatchHeaderFieldIndex.IsReadOnly, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.IsReadOnly, value); }
		}

		/// <summary>The DateSentToRcp property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime DateSentToRcp
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.DateSentToRcp, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.DateSentToRcp, value); }
		}

		/// <summary>The ReleasedTime property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime ReleasedTime
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.ReleasedTime, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.ReleasedTime, value); }
		}

		/// <summary>The CreateTime property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime CreateTime
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.CreateTime, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.CreateTime, value); }
		}

		/// <summary>The LastChangeTime property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime LastChangeTime
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.LastChangeTime, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.LastChangeTime, value); }
		}

		/// <summary>The AutoApplyOnTime property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime AutoApplyOnTime
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.AutoApplyOnTime, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.AutoApplyOnTime, value); }
		}

		/// <summary>The AutoApplyOnSentTime property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime AutoApplyOnSentTime
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.AutoApplyOnSentTime, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.AutoApplyOnSentTime, value); }
		}

		/// <summary>The AutoApplyOffTime property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime AutoApplyOffTime
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.AutoApplyOffTime, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.AutoApplyOffTime, value); }
		}

		/// <summary>The AutoApplyOffSentTime property of the Entity ProductBatchHeader</summary>
		public virtual System.DateTime AutoApplyOffSentTime
		{
			get { return (System.DateTime)GetValue((int)ProductBatchHeaderFieldIndex.AutoApplyOffSentTime, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.AutoApplyOffSentTime, value); }
		}

		/// <summary>The HqNotes property of the Entity ProductBatchHeader</summary>
		public virtual System.String HqNotes
		{
			get { return (System.String)GetValue((int)ProductBatchHeaderFieldIndex.HqNotes, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.HqNotes, value); }
		}

		/// <summary>The StoreNotes property of the Entity ProductBatchHeader</summary>
		public virtual System.String StoreNotes
		{
			get { return (System.String)GetValue((int)ProductBatchHeaderFieldIndex.StoreNotes, true); }
			set	{ SetValue((int)ProductBatchHeaderFieldIndex.StoreNotes, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ProductBatchDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductBatchDetailEntity))]
		public virtual EntityCollection<ProductBatchDetailEntity> ProductBatchDetail
		{
			get
			{
				if(_productBatchDetail==null)
				{
					_productBatchDetail = new EntityCollection<ProductBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchDetailEntityFactory)));
					// Registers this header as the owner under the name "ProductBatchHeader", so
					// entities added to the collection are linked back to this header.
					_productBatchDetail.SetContainingEntityInfo(this, "ProductBatchHeader");
				}
				return _productBatchDetail;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ProductBatchLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductBatchLogEntity))]
		public virtual EntityCollection<ProductBatchLogEntity> ProductBatchLog
		{
			get
			{
				if(_productBatchLog==null)
				{
					_productBatchLog = new EntityCollection<ProductBatchLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchLogEntityFactory)));
					_productBatchLog.SetContainingEntityInfo(this, "ProductBatchHeader");
				}
				return _productBatchLog;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ProductBatchStoreEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductBatchStoreEntity))]
		public virtual EntityCollection<ProductBatchStoreEntity> ProductBatchStore
		{
			get
			{
				if(_productBatchStore==null)
				{
					_productBatchStore = new EntityCollection<ProductBatchStoreEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchStoreEntityFactory)));
					_productBatchStore.SetContainingEntityInfo(this, "ProductBatchHeader");
				}
				return _productBatchStore;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> ProductCollectionViaProductBatchDetail
		{
			get
			{
				if(_productCollectionViaProductBatchDetail==null)
				{
					// This collection gets no containing-entity info, unlike the 1:n collections,
					// so adding products here does not link anything to this header.
					_productCollectionViaProductBatchDetail = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaProductBatchDetail.IsReadOnly = true;
				}
				return _productCollectionViaProductBatchDetail;
			}
		}

		/// <summary>Gets / sets the related entity of type 'ProductBatchTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual ProductBatchTypeEntity ProductBatchType
		{
			get
			{
				return _productBatchType;
			}
			set
			{
				// During deserialization the sync is wired up directly without calling back into
				// the related entity, because its collections are still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncProductBatchType(value);
				}
				else
				{
					// Setting null only acts when a type entity is present; the related entity's
					// UnsetRelatedEntity then calls back into this class's UnsetRelatedEntity,
					// which does the actual desync.
					if(value==null)
					{
						if(_productBatchType != null)
						{
							_productBatchType.UnsetRelatedEntity(this, "ProductBatchHeader");
						}
					}
					else
					{
						// The assignment is routed through the type entity, which calls this
						// class's SetRelatedEntity, so both sides and the FK field are updated by
						// one path.
						value.SetRelatedEntity(this, "ProductBatchHeader");
					}
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
	
		/// <summary>Determines whether this entity is a subtype of another entity. Only useful in entity hierarchies</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)CydeRex.Shared.Dal.EntityType.ProductBatchHeaderEntity; }
		}

		#endregion

		#region Custom Entity code
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProductBatchHeaderRelations Relations
		{
			// A new relations object is returned on every access, so aliases set on one relation
			// do not leak into other callers.
			get	{ return new ProductBatchHeaderRelations(); }
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary, so adding a property to one field does not
			// affect the others.
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductBatchTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateSent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowInProcessItemUpdates", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsReadOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateSentToRcp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReleasedTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastChangeTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoApplyOnTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoApplyOnSentTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoApplyOffTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoApplyOffSentTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HqNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreNotes", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _productBatchType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProductBatchType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _productBatchType, new PropertyChangedEventHandler( OnProductBatchTypePropertyChanged ), "ProductBatchType", ProductBatchHeaderEntity.Relations.ProductBatchTypeEntityUsingProductBatchTypeId, true, signalRelatedEntity, "ProductBatchHeader", resetFKFields, new int[] { (int)ProductBatchHeaderFieldIndex.ProductBatchTypeId } );		
			// Cleared after the desync call because PerformDesetupSyncRelatedEntity needs the
			// current instance to remove its property-changed handler.
			_productBatchType = null;
		}
		
		/// <summary> setups the sync logic for member _productBatchType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductBatchType(IEntity2 relatedEntity)
		{
			// Re-setting the same instance does nothing, so no handlers are detached and
			// re-attached and no FK reset happens.
			if(_productBatchType!=relatedEntity)
			{
				// The old type entity is detached and signalled, and the FK field is reset, before
				// the new one is attached, so this header never stays subscribed to two type
				// entities.
				DesetupSyncProductBatchType(true, true);
				_productBatchType = (ProductBatchTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _productBatchType, new PropertyChangedEventHandler( OnProductBatchTypePropertyChanged ), "ProductBatchType", ProductBatchHeaderEntity.Relations.ProductBatchTypeEntityUsingProductBatchTypeId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are notifying this entity that a property changed on an entity which is related to this entity through the related field(s) specified</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed event arguments</param>
		private void OnProductBatchTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		/// <param name="validator">The validator object for this ProductBatchHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are set before IsNew and the validator so InitClassMembers and OnInitialized
			// see a complete fields object.
			this.Fields = fields;
			this.IsNew = true;

	
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		#endregion
     
    }
}
