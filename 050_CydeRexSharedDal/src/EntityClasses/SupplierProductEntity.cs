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
	/// <summary>Entity class which represents the entity 'SupplierProduct'.<br/><br/></summary>
	[Serializable()]
	public class SupplierProductEntity : CommonEntityBase, ISerializable
	{
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity> _multiStoreSupplier;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity> _productCollectionViaMultiStoreSupplier;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<StoreConfigEntity> _storeConfigCollectionViaMultiStoreSupplier;
		private ProductEntity _product;
		private ProductMarkupEntity _productMarkup;
		private SupplierEntity _supplier;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static SupplierProductEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SupplierProductEntity():base("SupplierProductEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SupplierProductEntity(IEntityFields2 fields):base("SupplierProductEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SupplierProductEntity</param>
		public SupplierProductEntity(IValidator validator):base("SupplierProductEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="supplierId">PK value for SupplierProduct which data should be fetched into this SupplierProduct object</param>
		/// <param name="upc">PK value for SupplierProduct which data should be fetched into this SupplierProduct object</param>
		public SupplierProductEntity(System.String supplierId, System.String upc):base("SupplierProductEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key values are set after initialization, so the entity stays new and saving it
			// inserts a row with these keys rather than fetching one.
			this.SupplierId = supplierId;
			this.Upc = upc;
		}



		/// <summary> CTor</summary>
		/// <param name="supplierId">PK value for SupplierProduct which data should be fetched into this SupplierProduct object</param>
		/// <param name="upc">PK value for SupplierProduct which data should be fetched into this SupplierProduct object</param>
		/// <param name="validator">The custom validator object for this SupplierProductEntity</param>
		public SupplierProductEntity(System.String supplierId, System.String upc, IValidator validator):base("SupplierProductEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.SupplierId = supplierId;
			this.Upc = upc;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SupplierProductEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode nothing is read here, matching GetObjectData, which writes
			// none of these members in that mode; the two methods must stay in agreement or the
			// stream will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These reads must match the keys written in GetObjectData exactly; a renamed key
				// on one side makes GetValue throw on deserialization.
				_multiStoreSupplier = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity>)info.GetValue("_multiStoreSupplier", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity>));
				_productCollectionViaMultiStoreSupplier = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaMultiStoreSupplier", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>));
				_storeConfigCollectionViaMultiStoreSupplier = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<StoreConfigEntity>)info.GetValue("_storeConfigCollectionViaMultiStoreSupplier", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<StoreConfigEntity>));
				// Only the three single-entity references get an AfterSave subscription back here;
				// event handlers are not serialized, so without re-hooking them a restored graph
				// would not react when a related entity is saved.
				_product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
				 if(_product!=null) 
				 {
					_product.AfterSave+=new EventHandler(OnEntityAfterSave);
				 }
				_productMarkup = (ProductMarkupEntity)info.GetValue("_productMarkup", typeof(ProductMarkupEntity));
				 if(_productMarkup!=null) 
				 {
					_productMarkup.AfterSave+=new EventHandler(OnEntityAfterSave);
				 }
				_supplier = (SupplierEntity)info.GetValue("_supplier", typeof(SupplierEntity));
				 if(_supplier!=null) 
				 {
					_supplier.AfterSave+=new EventHandler(OnEntityAfterSave);
				 }

				// Runs only after every related member has been restored, so the base class sees
				// the complete graph when it repairs field information.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field detaches the related entity that no longer matches it.
			// For example, setting Upc drops the cached Product, and setting MarkupId drops the
			// cached ProductMarkup. The arguments ask the old related entity to be signalled but
			// leave the just-set field untouched.
			switch((SupplierProductFieldIndex)fieldIndex)
			{
				case SupplierProductFieldIndex.SupplierId:
					DesetupSyncSupplier(true, false);
					break;
				case SupplierProductFieldIndex.Upc:
					DesetupSyncProduct(true, false);
					break;
				case SupplierProductFieldIndex.MarkupId:
					DesetupSyncProductMarkup(true, false);
					break;
				// Fields that are not foreign keys fall through to the base behaviour.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}		
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Product":
					this.Product = (ProductEntity)entity;
					break;
				case "ProductMarkup":
					this.ProductMarkup = (ProductMarkupEntity)entity;
					break;
				case "Supplier":
					this.Supplier = (SupplierEntity)entity;
					break;
				case "MultiStoreSupplier":
					// MultiStoreSupplier is a normal 1:n collection and accepts Add directly.
					this.MultiStoreSupplier.Add((MultiStoreSupplierEntity)entity);
					break;
				case "ProductCollectionViaMultiStoreSupplier":
					// The m:n collections are read-only to callers, so prefetch logic unlocks one
					// for a single Add and locks it again; leaving it unlocked would let callers
					// edit a collection that is only filled through the intermediate
					// MultiStoreSupplier rows.
					this.ProductCollectionViaMultiStoreSupplier.IsReadOnly = false;
					this.ProductCollectionViaMultiStoreSupplier.Add((ProductEntity)entity);
					this.ProductCollectionViaMultiStoreSupplier.IsReadOnly = true;
					break;
				case "StoreConfigCollectionViaMultiStoreSupplier":
					this.StoreConfigCollectionViaMultiStoreSupplier.IsReadOnly = false;
					this.StoreConfigCollectionViaMultiStoreSupplier.Add((StoreConfigEntity)entity);
					this.StoreConfigCollectionViaMultiStoreSupplier.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if for the property specified a one way relation is defined in the related entity.</summary>
		/// <param name="propertyName">The property.</param>
		/// <remarks>Mainly used by Prefetch Path code.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the count stays at
					// zero and the answer comes entirely from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}

			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which will get relatedEntity as its value</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, this path has no case for the two m:n collections;
			// those are filled only by prefetch, never by a related entity signalling back.
			switch(fieldName)
			{
				case "Product":
					SetupSyncProduct(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProductMarkup":
					SetupSyncProductMarkup(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Supplier":
					SetupSyncSupplier(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "MultiStoreSupplier":
					this.MultiStoreSupplier.Add((MultiStoreSupplierEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname passed.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which is forwarded as setting which is used to signal this deletion to a related entity which has a m:1 with this entity on this entity's pk fields. In normal usage this should be set to true, however when we're recursively deleting an object graph we can set it to false to avoid 
		/// obj A -> signal obj B to recursively delete -> loop back to obj A</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Product":
					// Here the related entity is not signalled again, because it started the
					// unset, but the FK fields are reset so the stored key no longer points to it.
					DesetupSyncProduct(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProductMarkup":
					DesetupSyncProductMarkup(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Supplier":
					DesetupSyncSupplier(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "MultiStoreSupplier":
					// The flag is forwarded so a recursive delete does not loop back into the
					// entity that started it.
					this.PerformRelatedEntityRemoval(this.MultiStoreSupplier, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity.</summary>
		/// <returns>List of all entities depending on this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no entity held here depends on this one through its own primary key,
			// so nothing has to be saved after this entity.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>List of all entities this entity depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The many-to-one entities whose keys this entity holds; each must be saved before
			// this one so its SupplierId, Upc and MarkupId exist. Unset references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_product!=null)
			{
				toReturn.Add(_product);
			}
			if(_productMarkup!=null)
			{
				toReturn.Add(_productMarkup);
			}
			if(_supplier!=null)
			{
				toReturn.Add(_supplier);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entitycollections.</summary>
		/// <returns>List of member entitycollections.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the 1:n collection is listed; the two m:n collections are derived through
			// MultiStoreSupplier and are not persisted from here.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.MultiStoreSupplier);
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
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion; otherwise null is stored, so an empty
				// collection comes back as null and is recreated lazily by its property getter.
				info.AddValue("_multiStoreSupplier", ((this._multiStoreSupplier!=null) && (this._multiStoreSupplier.Count>0) && !this.MarkedForDeletion)?this._multiStoreSupplier:null);
				info.AddValue("_productCollectionViaMultiStoreSupplier", ((this._productCollectionViaMultiStoreSupplier!=null) && (this._productCollectionViaMultiStoreSupplier.Count>0) && !this.MarkedForDeletion)?this._productCollectionViaMultiStoreSupplier:null);
				info.AddValue("_storeConfigCollectionViaMultiStoreSupplier", ((this._storeConfigCollectionViaMultiStoreSupplier!=null) && (this._storeConfigCollectionViaMultiStoreSupplier.Count>0) && !this.MarkedForDeletion)?this._storeConfigCollectionViaMultiStoreSupplier:null);
				// A graph marked for deletion is serialized without its related entities, so the
				// deleted entity does not carry them across.
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
				info.AddValue("_productMarkup", (!this.MarkedForDeletion?_productMarkup:null));
				info.AddValue("_supplier", (!this.MarkedForDeletion?_supplier:null));
			}
			// Called after the member values are added so this entity's data and the base data
			// share one SerializationInfo.
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Determines whether the value for the specified SupplierProductFieldIndex field is null
		/// </summary>
		/// <param name="fieldIndex">The field to check</param>
		public bool TestOriginalFieldValueForNull(SupplierProductFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>
		/// Determines whether the value for the specified SupplierProductFieldIndex field is null
		/// </summary>
		/// <param name="fieldIndex">The field to check</param>
		public bool TestCurrentFieldValueForNull(SupplierProductFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new CydeRex.Shared.Dal.RelationClasses.SupplierProductRelations().GetAllRelations();
		}	

		/// <summary> Returns the relation info based on the specified relation object using the relation predicate bucket, for the relation between this and the other entity, using the predicates stored in the bucket</summary>
		/// <returns>IRelationPredicateBucket with the relation between this and the other side filled with the additional filter predicates of the bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMultiStoreSupplier() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The child rows are matched on the composite key, so both SupplierId and Upc must be
			// set for the filter to select the right rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MultiStoreSupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MultiStoreSupplierFields.Upc, null, ComparisonOperator.Equal, this.Upc));
			return bucket;
		}

		/// <summary> Returns the relation info based on the specified relation object using the relation predicate bucket, for the many-to-many relation between this and the other entity, using the predicates stored in the bucket</summary>
		/// <returns>IRelationPredicateBucket with the full many-to-many relation between this and the other side filled with the additional filter predicates of the bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaMultiStoreSupplier() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The aliases join this entity to the intermediate MultiStoreSupplier rows and then on
			// to Product; the predicates below must use the same "SupplierProductEntity__" alias
			// or they would refer to an unjoined table.
			bucket.Relations.Add(SupplierProductEntity.Relations.MultiStoreSupplierEntityUsingSupplierIdUpc, "SupplierProductEntity__", "MultiStoreSupplier_", JoinHint.None);
			bucket.Relations.Add(MultiStoreSupplierEntity.Relations.ProductEntityUsingUpc, "MultiStoreSupplier_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierProductFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId, "SupplierProductEntity__"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "SupplierProductEntity__"));
			return bucket;
		}

		/// <summary> Returns the relation info based on the specified relation object using the relation predicate bucket, for the many-to-many relation between this and the other entity, using the predicates stored in the bucket</summary>
		/// <returns>IRelationPredicateBucket with the full many-to-many relation between this and the other side filled with the additional filter predicates of the bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStoreConfigCollectionViaMultiStoreSupplier() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same two-step join as for products, but the second step reaches StoreConfig through
			// the intermediate row's StoreId.
			bucket.Relations.Add(SupplierProductEntity.Relations.MultiStoreSupplierEntityUsingSupplierIdUpc, "SupplierProductEntity__", "MultiStoreSupplier_", JoinHint.None);
			bucket.Relations.Add(MultiStoreSupplierEntity.Relations.StoreConfigEntityUsingStoreId, "MultiStoreSupplier_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierProductFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId, "SupplierProductEntity__"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierProductFields.Upc, null, ComparisonOperator.Equal, this.Upc, "SupplierProductEntity__"));
			return bucket;
		}

		/// <summary> Returns the relation info based on the specified relation object using the relation predicate bucket, for the relation between this and the other entity, using the predicates stored in the bucket</summary>
		/// <returns>IRelationPredicateBucket with the relation between this and the other side filled with the additional filter predicates of the bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Product is reached through Upc alone, which is one half of this entity's primary key
			// and also the foreign key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc));
			return bucket;
		}

		/// <summary> Returns the relation info based on the specified relation object using the relation predicate bucket, for the relation between this and the other entity, using the predicates stored in the bucket</summary>
		/// <returns>IRelationPredicateBucket with the relation between this and the other side filled with the additional filter predicates of the bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductMarkup() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductMarkupFields.MarkupId, null, ComparisonOperator.Equal, this.MarkupId));
			return bucket;
		}

		/// <summary> Returns the relation info based on the specified relation object using the relation predicate bucket, for the relation between this and the other entity, using the predicates stored in the bucket</summary>
		/// <returns>IRelationPredicateBucket with the relation between this and the other side filled with the additional filter predicates of the bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplier() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));
			return bucket;
		}


		/// <summary>Creates the Fields object for this type. Used in the constructor to pass a Fields object to the base class constructor</summary>
		/// <returns>A new instance of IEntityFields2 with the fields of this entity type.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.SupplierProductEntity);
		}
		
		/// <summary>Creates a new TypeDefaultValue object which will have the default values for this entity type.</summary>
		/// <returns>A new TypeDefaultValue object filled with the default values for the fields in this entity.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>A new IEntityFactory2 instance of the factory related to this entity. </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierProductEntityFactory));
		}
	
		/// <summary>Adds the member entity collections which were not fetched but have a relation to this object to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first; GetFromMemberEntityCollectionsQueue dequeues
			// in the same order, so the three entries here must stay in this sequence in both
			// methods.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._multiStoreSupplier);
			collectionsQueue.Enqueue(this._productCollectionViaMultiStoreSupplier);
			collectionsQueue.Enqueue(this._storeConfigCollectionViaMultiStoreSupplier);
		}
		
		/// <summary>Removes the sync logic for member _product</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field list names the one field tied to this relation, so only Upc is cleared
			// when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", SupplierProductEntity.Relations.ProductEntityUsingUpc, true, signalRelatedEntity, "SupplierProduct", resetFKFields, new int[] { (int)SupplierProductFieldIndex.Upc } );		
			// The reference is cleared after the sync is removed, because the call above still
			// needs the old instance to unhook its handler.
			_product = null;
		}
	
		/// <summary>setups the sync logic for member _product</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityProductEntity</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			// Reassigning the same instance does nothing, which avoids detaching and then
			// reattaching the same entity and resetting its FK field.
			if(_product!=relatedEntity)
			{		
				// The previous entity is detached, with its FK field reset, before the new one is
				// stored; the sync setup that follows copies the new entity's key into Upc.
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", SupplierProductEntity.Relations.ProductEntityUsingUpc, true, new string[] {  } );
			}
		}
	
			/// <summary> Event handler for the change notification of the related entity (Product).</summary>
		/// <param name="sender">Sender of the event</param>		
		/// <param name="e">Event Argument</param>
		private void OnProductPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of Product is mirrored here, so every change notification is ignored;
			// the handler exists so the sync logic has something to subscribe and unsubscribe.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _productMarkup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProductMarkup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _productMarkup, new PropertyChangedEventHandler( OnProductMarkupPropertyChanged ), "ProductMarkup", SupplierProductEntity.Relations.ProductMarkupEntityUsingMarkupId, true, signalRelatedEntity, "SupplierProduct", resetFKFields, new int[] { (int)SupplierProductFieldIndex.MarkupId } );		
			_productMarkup = null;
		}
	
		/// <summary>setups the sync logic for member _productMarkup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityProductMarkupEntity</param>
		private void SetupSyncProductMarkup(IEntity2 relatedEntity)
		{
			// Same guard as for Product: a repeated assignment of the same instance is ignored.
			if(_productMarkup!=relatedEntity)
			{		
				DesetupSyncProductMarkup(true, true);
				_productMarkup = (ProductMarkupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _productMarkup, new PropertyChangedEventHandler( OnProductMarkupPropertyChanged ), "ProductMarkup", SupplierProductEntity.Relations.ProductMarkupEntityUsingMarkupId, true, new string[] {  } );
			}
		}
	
			/// <summary> Event handler for the change notification of the related entity (ProductMarkup).</summary>
		/// <param name="sender">Sender of the event</param>		
		/// <param name="e">Event Argument</param>
		private void OnProductMarkupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _supplier</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSupplier(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _supplier, new PropertyChangedEventHandler( OnSupplierPropertyChanged ), "Supplier", SupplierProductEntity.Relations.SupplierEntityUsingSupplierId, true, signalRelatedEntity, "SupplierProduct", resetFKFields, new int[] { (int)SupplierProductFieldIndex.SupplierId } );		
			_supplier = null;
		}
	
		/// <summary>setups the sync logic for member _supplier</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entitySupplierEntity</param>
		private void SetupSyncSupplier(IEntity2 relatedEntity)
		{
			// Same guard as for Product: a repeated assignment of the same instance is ignored.
			if(_supplier!=relatedEntity)
			{		
				DesetupSyncSupplier(true, true);
				_supplier = (SupplierEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _supplier, new PropertyChangedEventHandler( OnSupplierPropertyChanged ), "Supplier", SupplierProductEntity.Relations.SupplierEntityUsingSupplierId, true, new string[] {  } );
			}
		}
	
			/// <summary> Event handler for the change notification of the related entity (Supplier).</summary>
		/// <param name="sender">Sender of the event</param>		
		/// <param name="e">Event Argument</param>
		private void OnSupplierPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets the queue with the member entity collections which were not fetched but have a relation to this object.</summary>
		/// <param name="collectionsQueue">Queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the order AddToMemberEntityCollectionsQueue enqueued, after the base
			// class has taken its own entries; changing the order would cast the wrong collection
			// and throw.
			_multiStoreSupplier = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity>)collectionsQueue.Dequeue();
			_productCollectionViaMultiStoreSupplier = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_storeConfigCollectionViaMultiStoreSupplier = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<StoreConfigEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>True if this entity instance has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that was only created counts as populated even when it is empty, since
			// only null is tested.
			if(this._multiStoreSupplier != null)
			{
				return true;
			}
			if(this._productCollectionViaMultiStoreSupplier != null)
			{
				return true;
			}
			if(this._storeConfigCollectionViaMultiStoreSupplier != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections which are not fetched but do have a relation to this object and unknown to this object.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		/// <param name="requiredQueue">Queue to add 'fetch requirements' specifications to. One boolean for each collection added to the other Queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same order as the other queue methods; a
			// false flag enqueues null so the positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.MultiStoreSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<StoreConfigEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.StoreConfigEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with related data, which is related to this entity, but not directly through FK's. The key is the name of the property
		/// in which the related data is represented.</summary>
		/// <returns>Dictionary with related data related to this entity.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Every key is added even when its member is null, so callers always see all six
			// names.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Product", _product);
			toReturn.Add("ProductMarkup", _productMarkup);
			toReturn.Add("Supplier", _supplier);
			toReturn.Add("MultiStoreSupplier", _multiStoreSupplier);
			toReturn.Add("ProductCollectionViaMultiStoreSupplier", _productCollectionViaMultiStoreSupplier);
			toReturn.Add("StoreConfigCollectionViaMultiStoreSupplier", _storeConfigCollectionViaMultiStoreSupplier);
			return toReturn;
		}

		/// <summary>Adds the internal objects like the entity collections, subtype entities and related entities to the active context for this graph</summary>
		protected override void AddInternalsToContext()
		{
			// Each non-null related member joins this entity's context, so one context tracks the
			// whole loaded graph.
			if(this._multiStoreSupplier != null)
			{
				this._multiStoreSupplier.ActiveContext = base.ActiveContext;
			}
			if(this._productCollectionViaMultiStoreSupplier != null)
			{
				this._productCollectionViaMultiStoreSupplier.ActiveContext = base.ActiveContext;
			}
			if(this._storeConfigCollectionViaMultiStoreSupplier != null)
			{
				this._storeConfigCollectionViaMultiStoreSupplier.ActiveContext = base.ActiveContext;
			}
			if(_product!=null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
			if(_productMarkup!=null)
			{
				_productMarkup.ActiveContext = base.ActiveContext;
			}
			if(_supplier!=null)
			{
				_supplier.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Performs the initialization of all member variables, both from this class as from any base class in the chain</summary>
		/// <remarks>This method has to be called from within the constructor of this class and any constructor in the derived class. This method does Not set
		/// any field or property. It merely prepares the object for syncing field/properties, by creating new objects, resetting member variables, setting initial state etc.</remarks>
		protected virtual void InitClassMembers()
		{
			// Every member starts null; the collection properties create their collections on
			// first access, and related entities stay null until set or fetched.
			_multiStoreSupplier = null;
			_productCollectionViaMultiStoreSupplier = null;
			_storeConfigCollectionViaMultiStoreSupplier = null;
			_product = null;
			_productMarkup = null;
			_supplier = null;

			// Runs after the members are reset so any injected values are not overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the custom property hashtables for use by the DataBinding properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once per type from the static constructor; every field gets an empty dictionary
			// so lookups by field name always find an entry.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
	
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PackageSize", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContainerCost", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContainerUpc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaseUpc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierSku", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Msrp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PackMsrp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PackMsrpQty", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarkupId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaseWeight", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Smi", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAuthorizedForReceiving", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAuthorizedForOrdering", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this entityinstance. May be null</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields must be set before InitClassMembers, because member setup and dependency
			// injection may read them.
			this.Fields = fields;

			// A new instance is treated as unsaved, so saving it inserts rather than updates.
			this.IsNew = true;

			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static SupplierProductRelations Relations
		{
			// A new relations object is returned on every access, so setting aliases on a relation
			// taken from it affects only that copy.
			get	{ return new SupplierProductRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MultiStoreSupplier' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMultiStoreSupplier
		{
			get
			{
				return new PrefetchPathElement2( new CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.MultiStoreSupplierEntityFactory))),
					SupplierProductEntity.Relations.MultiStoreSupplierEntityUsingSupplierIdUpc, 
					(int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, (int)CydeRex.Shared.Dal.EntityType.MultiStoreSupplierEntity, 0, null, null, null, null, "MultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaMultiStoreSupplier
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				// The intermediate relation gets its own aliases so the prefetch can join this
				// entity through MultiStoreSupplier to Product.
				IEntityRelation intermediateRelation = SupplierProductEntity.Relations.MultiStoreSupplierEntityUsingSupplierIdUpc;
				intermediateRelation.SetAliases(string.Empty, "MultiStoreSupplier_");
				intermediateRelations.Add(SupplierProductEntity.Relations.MultiStoreSupplierEntityUsingSupplierIdUpc, "SupplierProductEntity__", "MultiStoreSupplier_", JoinHint.None);
				intermediateRelations.Add(MultiStoreSupplierEntity.Relations.ProductEntityUsingUpc, "MultiStoreSupplier_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))), intermediateRelation,
					(int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, intermediateRelations, null, "ProductCollectionViaMultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StoreConfig' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStoreConfigCollectionViaMultiStoreSupplier
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				// Same aliasing as the product prefetch, but the final join reaches StoreConfig.
				IEntityRelation intermediateRelation = SupplierProductEntity.Relations.MultiStoreSupplierEntityUsingSupplierIdUpc;
				intermediateRelation.SetAliases(string.Empty, "MultiStoreSupplier_");
				intermediateRelations.Add(SupplierProductEntity.Relations.MultiStoreSupplierEntityUsingSupplierIdUpc, "SupplierProductEntity__", "MultiStoreSupplier_", JoinHint.None);
				intermediateRelations.Add(MultiStoreSupplierEntity.Relations.StoreConfigEntityUsingStoreId, "MultiStoreSupplier_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<StoreConfigEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.StoreConfigEntityFactory))), intermediateRelation,
					(int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, (int)CydeRex.Shared.Dal.EntityType.StoreConfigEntity, 0, null, null, intermediateRelations, null, "StoreConfigCollectionViaMultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get
			{
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))),
					SupplierProductEntity.Relations.ProductEntityUsingUpc, 
					(int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductMarkup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductMarkup
		{
			get
			{
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductMarkupEntityFactory))),
					SupplierProductEntity.Relations.ProductMarkupEntityUsingMarkupId, 
					(int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, (int)CydeRex.Shared.Dal.EntityType.ProductMarkupEntity, 0, null, null, null, null, "ProductMarkup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Supplier' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSupplier
		{
			get
			{
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierEntityFactory))),
					SupplierProductEntity.Relations.SupplierEntityUsingSupplierId, 
					(int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, 0, null, null, null, null, "Supplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SupplierProductEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SupplierProductEntity.FieldsCustomProperties;}
		}

		/// <summary> The SupplierId property of the Entity SupplierProduct</summary>
		public virtual System.String SupplierId
		{
			// The true argument asks for the field's type default when the stored value is null,
			// so value-typed properties never return null through these getters.
			get { return (System.String)GetValue((int)SupplierProductFieldIndex.SupplierId, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.SupplierId, value); }
		}

		/// <summary> The Upc property of the Entity SupplierProduct</summary>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)SupplierProductFieldIndex.Upc, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.Upc, value); }
		}

		/// <summary> The ProductCost property of the Entity SupplierProduct</summary>
		public virtual System.Decimal ProductCost
		{
			get { return (System.Decimal)GetValue((int)SupplierProductFieldIndex.ProductCost, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.ProductCost, value); }
		}

		/// <summary> The PackageSize property of the Entity SupplierProduct</summary>
		public virtual System.Int16 PackageSize
		{
			get { return (System.Int16)GetValue((int)SupplierProductFieldIndex.PackageSize, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.PackageSize, value); }
		}

		/// <summary> The ContainerCost property of the Entity SupplierProduct</summary>
		public virtual System.Decimal ContainerCost
		{
			get { return (System.Decimal)GetValue((int)SupplierProductFieldIndex.ContainerCost, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.ContainerCost, value); }
		}

		/// <summary> The ContainerUpc property of the Entity SupplierProduct</summary>
		public virtual System.String ContainerUpc
		{
			get { return (System.String)GetValue((int)SupplierProductFieldIndex.ContainerUpc, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.ContainerUpc, value); }
		}

		/// <summary> The CaseUpc property of the Entity SupplierProduct</summary>
		public virtual System.String CaseUpc
		{
			get { return (System.String)GetValue((int)SupplierProductFieldIndex.CaseUpc, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.CaseUpc, value); }
		}

		/// <summary> The SupplierSku property of the Entity SupplierProduct</summary>
		public virtual System.String SupplierSku
		{
			get { return (System.String)GetValue((int)SupplierProductFieldIndex.SupplierSku, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.SupplierSku, value); }
		}

		/// <summary> The Msrp property of the Entity SupplierProduct</summary>
		public virtual System.Decimal Msrp
		{
			get { return (System.Decimal)GetValue((int)SupplierProductFieldIndex.Msrp, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.Msrp, value); }
		}

		/// <summary> The PackMsrp property of the Entity SupplierProduct</summary>
		public virtual System.Decimal PackMsrp
		{
			get { return (System.Decimal)GetValue((int)SupplierProductFieldIndex.PackMsrp, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.PackMsrp, value); }
		}

		/// <summary> The PackMsrpQty property of the Entity SupplierProduct</summary>
		public virtual System.Int16 PackMsrpQty
		{
			get { return (System.Int16)GetValue((int)SupplierProductFieldIndex.PackMsrpQty, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.PackMsrpQty, value); }
		}

		/// <summary> The MarkupId property of the Entity SupplierProduct</summary>
		public virtual System.Int32 MarkupId
		{
			get { return (System.Int32)GetValue((int)SupplierProductFieldIndex.MarkupId, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.MarkupId, value); }
		}

		/// <summary> The CaseWeight property of the Entity SupplierProduct</summary>
		public virtual System.Decimal CaseWeight
		{
			get { return (System.Decimal)GetValue((int)SupplierProductFieldIndex.CaseWeight, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.CaseWeight, value); }
		}

		/// <summary> The Smi property of the Entity SupplierProduct</summary>
		public virtual System.String Smi
		{
			get { return (System.String)GetValue((int)SupplierProductFieldIndex.Smi, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.Smi, value); }
		}

		/// <summary> The ShipType property of the Entity SupplierProduct</summary>
		public virtual System.String ShipType
		{
			get { return (System.String)GetValue((int)SupplierProductFieldIndex.ShipType, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.ShipType, value); }
		}

		/// <summary> The IsAuthorizedForReceiving property of the Entity SupplierProduct</summary>
		public virtual System.Boolean IsAuthorizedForReceiving
		{
			get { return (System.Boolean)GetValue((int)SupplierProductFieldIndex.IsAuthorizedForReceiving, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.IsAuthorizedForReceiving, value); }
		}

		/// <summary> The IsAuthorizedForOrdering property of the Entity SupplierProduct</summary>
		public virtual System.Boolean IsAuthorizedForOrdering
		{
			get { return (System.Boolean)GetValue((int)SupplierProductFieldIndex.IsAuthorizedForOrdering, true); }
			set	{ SetValue((int)SupplierProductFieldIndex.IsAuthorizedForOrdering, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MultiStoreSupplierEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MultiStoreSupplierEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity> MultiStoreSupplier
		{
			get
			{
				if(_multiStoreSupplier==null)
				{
					// Created on first access and tied to this entity, so entities added to it
					// take their SupplierId and Upc from this record.
					_multiStoreSupplier = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.MultiStoreSupplierEntityFactory)));
					_multiStoreSupplier.SetContainingEntityInfo(this, "SupplierProduct");
				}
				return _multiStoreSupplier;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaMultiStoreSupplier
		{
			get
			{
				if(_productCollectionViaMultiStoreSupplier==null)
				{
					_productCollectionViaMultiStoreSupplier = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory)));
					// Read-only because its contents come from the intermediate rows;
					// SetRelatedEntityProperty unlocks it briefly only while filling it.
					_productCollectionViaMultiStoreSupplier.IsReadOnly=true;
				}
				return _productCollectionViaMultiStoreSupplier;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'StoreConfigEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(StoreConfigEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<StoreConfigEntity> StoreConfigCollectionViaMultiStoreSupplier
		{
			get
			{
				if(_storeConfigCollectionViaMultiStoreSupplier==null)
				{
					_storeConfigCollectionViaMultiStoreSupplier = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<StoreConfigEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.StoreConfigEntityFactory)));
					_storeConfigCollectionViaMultiStoreSupplier.IsReadOnly=true;
				}
				return _storeConfigCollectionViaMultiStoreSupplier;
			}
		}

		/// <summary> Gets / sets related entity of type 'ProductEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ProductEntity Product
		{
			get
			{
				return _product;
			}
			set
			{
				// During deserialization the reference is wired directly, without signalling the
				// other side, since the other side is still being restored.
				if(this.IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					// Assigning null asks the current Product to unset this entity, which clears
					// the reference and resets Upc through UnsetRelatedEntity; with no current
					// Product nothing happens.
					if(value==null)
					{
						if(_product != null)
						{
							_product.UnsetRelatedEntity(this, "SupplierProduct");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "SupplierProduct");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ProductMarkupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ProductMarkupEntity ProductMarkup
		{
			get
			{
				return _productMarkup;
			}
			set
			{
				// Same pattern as Product: direct wiring during deserialization, otherwise the
				// related entity drives the link.
				if(this.IsDeserializing)
				{
					SetupSyncProductMarkup(value);
				}
				else
				{
					// Assigning null unlinks through the current markup and resets MarkupId.
					if(value==null)
					{
						if(_productMarkup != null)
						{
							_productMarkup.UnsetRelatedEntity(this, "SupplierProduct");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "SupplierProduct");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'SupplierEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual SupplierEntity Supplier
		{
			get
			{
				return _supplier;
			}
			set
			{
				// Same pattern as Product: direct wiring during deserialization, otherwise the
				// related entity drives the link.
				if(this.IsDeserializing)
				{
					SetupSyncSupplier(value);
				}
				else
				{
					// Assigning null unlinks through the current supplier and resets SupplierId.
					if(value==null)
					{
						if(_supplier != null)
						{
							_supplier.UnsetRelatedEntity(this, "SupplierProduct");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "SupplierProduct");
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
		
		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity; }
		}

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
			/// <summary>Member name ProductMarkup</summary>
			public static readonly string ProductMarkup = "ProductMarkup";
			/// <summary>Member name Supplier</summary>
			public static readonly string Supplier = "Supplier";
			/// <summary>Member name MultiStoreSupplier</summary>
			public static readonly string MultiStoreSupplier = "MultiStoreSupplier";
			/// <summary>Member name ProductCollectionViaMultiStoreSupplier</summary>
			public static readonly string ProductCollectionViaMultiStoreSupplier = "ProductCollectionViaMultiStoreSupplier";
			/// <summary>Member name StoreConfigCollectionViaMultiStoreSupplier</summary>
			public static readonly string StoreConfigCollectionViaMultiStoreSupplier = "StoreConfigCollectionViaMultiStoreSupplier";
		}
	}
}
