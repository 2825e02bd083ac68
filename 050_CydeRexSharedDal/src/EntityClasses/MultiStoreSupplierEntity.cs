using System;
using CydeRex.Shared.Dal;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using CydeRex.Shared.Dal.HelperClasses;


namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MultiStoreSupplier'.<br/><br/>
	/// </summary>
	[Serializable]
	public class MultiStoreSupplierEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private ProductEntity _product;
		private StoreConfigEntity _storeConfig;
		private SupplierEntity _supplier;
		private SupplierProductEntity _supplierProduct;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static MultiStoreSupplierEntity()
		{
			// The static tables are built once per type, before any instance can read
			// CustomProperties or FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="MultiStoreSupplierEntity"/> class.</summary>
		public MultiStoreSupplierEntity():base("MultiStoreSupplierEntity")
		{
			// A parameterless construction gives a new entity with fresh fields and no validator;
			// IsNew is set to true inside InitClassEmpty.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="MultiStoreSupplierEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MultiStoreSupplierEntity(IEntityFields2 fields):base("MultiStoreSupplierEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="MultiStoreSupplierEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this MultiStoreSupplierEntity</param>
		public MultiStoreSupplierEntity(IValidator validator):base("MultiStoreSupplierEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>Initializes a new instance of the <see cref="MultiStoreSupplierEntity"/> class.</summary>
		/// <param name="supplierId">PK value for MultiStoreSupplier which data should be fetched into this MultiStoreSupplier object</param>
		/// <param name="upc">PK value for MultiStoreSupplier which data should be fetched into this MultiStoreSupplier object</param>
		/// <param name="storeId">PK value for MultiStoreSupplier which data should be fetched into this MultiStoreSupplier object</param>
		public MultiStoreSupplierEntity(System.String supplierId, System.String upc, System.Int16 storeId):base("MultiStoreSupplierEntity")
		{
			// Fields are created and the entity marked new before the key values are assigned,
			// since SetValue needs the fields to exist; this sets the keys only and does not fetch
			// the row.
			InitClassEmpty(null, CreateFields());
			this.SupplierId = supplierId;
			this.Upc = upc;
			this.StoreId = storeId;
		}

		/// <summary>Initializes a new instance of the <see cref="MultiStoreSupplierEntity"/> class.</summary>
		/// <param name="supplierId">PK value for MultiStoreSupplier which data should be fetched into this MultiStoreSupplier object</param>
		/// <param name="upc">PK value for MultiStoreSupplier which data should be fetched into this MultiStoreSupplier object</param>
		/// <param name="storeId">PK value for MultiStoreSupplier which data should be fetched into this MultiStoreSupplier object</param>
		/// <param name="validator">The custom validator object for this MultiStoreSupplierEntity</param>
		public MultiStoreSupplierEntity(System.String supplierId, System.String upc, System.Int16 storeId, IValidator validator):base("MultiStoreSupplierEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.SupplierId = supplierId;
			this.Upc = upc;
			this.StoreId = storeId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MultiStoreSupplierEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are only read back when the serializer is not in Fast mode; this
			// must match GetObjectData, which writes them under the same condition and the same
			// key names, or the stream will be read out of step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
				if(_product!=null)
				{
					// After deserialization, the AfterSave handler is attached again to each
					// restored related entity so that this entity still learns when that entity
					// has been saved.
					_product.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_storeConfig = (StoreConfigEntity)info.GetValue("_storeConfig", typeof(StoreConfigEntity));
				if(_storeConfig!=null)
				{
					_storeConfig.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_supplier = (SupplierEntity)info.GetValue("_supplier", typeof(SupplierEntity));
				if(_supplier!=null)
				{
					_supplier.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_supplierProduct = (SupplierProductEntity)info.GetValue("_supplierProduct", typeof(SupplierProductEntity));
				if(_supplierProduct!=null)
				{
					_supplierProduct.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all four related entities are restored and their handlers
				// are attached, so the field infos are rebound to an entity whose graph is
				// complete.
				base.FixupDeserialization(CydeRex.Shared.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// There are no cases yet, so changes to the product's properties cause no action here; the
		/// handler exists so the sync setup has something to attach.
		/// </summary>
		private void OnProductPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void OnStoreConfigPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void OnSupplierPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void OnSupplierProductPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops every related entity that the field points to.
			// SupplierId feeds both Supplier and SupplierProduct, and Upc feeds both Product and
			// SupplierProduct, so one change can unlink two navigators.
			switch((MultiStoreSupplierFieldIndex)fieldIndex)
			{
				case MultiStoreSupplierFieldIndex.SupplierId:
					// FK fields are not reset here because the field is the one being changed;
					// only the related entity reference is dropped and the related entity is
					// signalled.
					DesetupSyncSupplierProduct(true, false);
					DesetupSyncSupplier(true, false);
					break;
				case MultiStoreSupplierFieldIndex.Upc:
					DesetupSyncProduct(true, false);
					DesetupSyncSupplierProduct(true, false);
					break;
				case MultiStoreSupplierFieldIndex.StoreId:
					DesetupSyncStoreConfig(true, false);
					break;
				default:
					// Fields that are not foreign keys, such as the three flags, go to the base
					// behaviour.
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
				case "Product":
					// The prefetch logic calls this by navigator name; the cast throws if the
					// entity has the wrong type, and unknown names are ignored.
					this.Product = (ProductEntity)entity;
					break;
				case "StoreConfig":
					this.StoreConfig = (StoreConfigEntity)entity;
					break;
				case "Supplier":
					this.Supplier = (SupplierEntity)entity;
					break;
				case "SupplierProduct":
					this.SupplierProduct = (SupplierProductEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if for the navigator with the passed in name the backing field is set. Used by prefetch path logic</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the count stays at zero and the answer
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null name asks whether any one-way relation exists at all.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Product":
					// The link is set up before OnRelatedEntitySet runs, so overrides of that hook
					// see the new reference.
					SetupSyncProduct(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "StoreConfig":
					SetupSyncStoreConfig(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Supplier":
					SetupSyncSupplier(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SupplierProduct":
					SetupSyncSupplierProduct(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Product":
					// The related entity called this method, so it is not signalled back, which
					// avoids an endless back and forth; the FK fields are reset so they no longer
					// point at it.
					DesetupSyncProduct(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "StoreConfig":
					DesetupSyncStoreConfig(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Supplier":
					DesetupSyncSupplier(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SupplierProduct":
					DesetupSyncSupplierProduct(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which depend on this entity instance</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty and no save goes out
			// from here to other entities.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets a list of all entities this entity instance depends on</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities that are actually set are returned; these must be saved before
			// this entity, since it holds their keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_product!=null)
			{
				toReturn.Add(_product);
			}
			if(_storeConfig!=null)
			{
				toReturn.Add(_storeConfig);
			}
			if(_supplier!=null)
			{
				toReturn.Add(_supplier);
			}
			if(_supplierProduct!=null)
			{
				toReturn.Add(_supplierProduct);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections which are (indirectly) referenced by this entity (not as a list of (FK) fields, but as actual objects)</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no collection navigators, so the list is always empty.
			return new List<IEntityCollection2>();
		}

		///<summary>Method which initializes the members used by this entity. Overriden in derived classes to initialize member variables of higher up in the hierarchy.</summary>
		protected virtual void InitClassMembers()
		{
			// Navigators are cleared before dependency injection runs, so injected code never sees
			// leftover references.
			_product = null;
			_storeConfig = null;
			_supplier = null;
			_supplierProduct = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary; the keys must match the property names so
			// that lookups by field name succeed.
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPrimarySupplier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAuthorizedForReceiving", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAuthorizedForOrdering", fieldHashtable);
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_product != null)
			{
				// Each related entity that is set joins the same context as this entity, so that
				// uniquing across the graph holds.
				_product.ActiveContext = base.ActiveContext;
			}
			if(_storeConfig != null)
			{
				_storeConfig.ActiveContext = base.ActiveContext;
			}
			if(_supplier != null)
			{
				_supplier.ActiveContext = base.ActiveContext;
			}
			if(_supplierProduct != null)
			{
				_supplierProduct.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Serializes the related entities and the data of this entity.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A entity marked for deletion writes null for every related entity, so the graph
				// is not carried along with a row that is about to be removed.
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
				info.AddValue("_storeConfig", (!this.MarkedForDeletion?_storeConfig:null));
				info.AddValue("_supplier", (!this.MarkedForDeletion?_supplier:null));
				info.AddValue("_supplierProduct", (!this.MarkedForDeletion?_supplierProduct:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns true if the original value of the passed in field was NULL.</summary>
		public bool TestOriginalFieldValueForNull(MultiStoreSupplierFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which is set from the value that was fetched,
			// not from later edits.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value of the passed in field is NULL.</summary>
		public bool TestCurrentFieldValueForNull(MultiStoreSupplierFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the relations over which this entity is related to another.</summary>		
		public override List<IEntityRelation> GetAllRelations()
		{
			return new CydeRex.Shared.Dal.RelationClasses.MultiStoreSupplierRelations().GetAllRelations();
		}

		#region Custom Entity Code

		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Product is matched on Upc alone, so this filter follows the current Upc value even
			// when no Product is linked.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc));
			return bucket;
		}
			
		public virtual IRelationPredicateBucket GetRelationInfoStoreConfig()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// StoreId is a 16-bit value, so the compare value is a short, not an int.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StoreConfigFields.StoreId, null, ComparisonOperator.Equal, this.StoreId));
			return bucket;
		}
			
		public virtual IRelationPredicateBucket GetRelationInfoSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));
			return bucket;
		}
			
		public virtual IRelationPredicateBucket GetRelationInfoSupplierProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// SupplierProduct needs both key parts; a filter on SupplierId alone would match every
			// product of that supplier.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierProductFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierProductFields.Upc, null, ComparisonOperator.Equal, this.Upc));
			return bucket;
		}
			
		#endregion

		#region Custom Methods		
		/// <summary> Creates the IEntityFields2 object with the EntityFields which are related to the type of entity this instance is.</summary>
		/// <returns>The requested IEntityFields2 instance</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return CydeRex.Shared.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.MultiStoreSupplierEntity);
		}

		/// <summary> Creates the ITypeDefaultValue instance used to provide client-side default values for fields.</summary>
		/// <returns>The requested ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary> Creates an instance of the EntityFactory related to the type of entity this instance is</summary>
		/// <returns>The requested IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.MultiStoreSupplierEntityFactory));
		}

		/// <summary> Adds the member entity collections to the collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Fetches the member entity collections from the collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue. </param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns><b>True</b> if populated member collections are found, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue. Only create collections which are DIRECTLY related to this entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		
		/// <inheritdoc/>
		public override Dictionary<string, object> GetRelatedData()
		{
			// All four keys are always present, with null for navigators that are not set.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Product", _product);
			toReturn.Add("StoreConfig", _storeConfig);
			toReturn.Add("Supplier", _supplier);
			toReturn.Add("SupplierProduct", _supplierProduct);
			return toReturn;
		}

		/// <summary>Sets up the sync logic for member _product</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProduct(IEntity2 relatedEntity)
		{
			if(_product!=relatedEntity)
			{
				// The current related entity is unlinked first, with the related entity
				// signalled and the FK fields reset, so an entity never stays subscribed to two
				// products at once.
				DesetupSyncProduct(true, true);
				_product = (ProductEntity)relatedEntity;
				// The empty string array means no fields of the related entity are copied into this
				// entity beyond the relation's own key sync.
				base.PerformSetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", MultiStoreSupplierEntity.Relations.ProductEntityUsingUpc, true, new string[] {  } );
			}
		}
		
		/// <summary>Desetups the sync logic for member _product</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only Upc is reset when resetFKFields is true, since it is the one field this
			// relation uses; SupplierId and StoreId are left alone.
			base.PerformDesetupSyncRelatedEntity( _product, new PropertyChangedEventHandler( OnProductPropertyChanged ), "Product", MultiStoreSupplierEntity.Relations.ProductEntityUsingUpc, true, signalRelatedEntity, "MultiStoreSupplier", resetFKFields, new int[] { (int)MultiStoreSupplierFieldIndex.Upc } );		
			// The field is cleared after the base call because the base call still needs the old
			// reference to unhook its handler.
			_product = null;
		}

		/// <summary>Sets up the sync logic for member _storeConfig</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncStoreConfig(IEntity2 relatedEntity)
		{
			if(_storeConfig!=relatedEntity)
			{
				DesetupSyncStoreConfig(true, true);
				_storeConfig = (StoreConfigEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _storeConfig, new PropertyChangedEventHandler( OnStoreConfigPropertyChanged ), "StoreConfig", MultiStoreSupplierEntity.Relations.StoreConfigEntityUsingStoreId, true, new string[] {  } );
			}
		}
		
		/// <summary>Desetups the sync logic for member _storeConfig</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncStoreConfig(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _storeConfig, new PropertyChangedEventHandler( OnStoreConfigPropertyChanged ), "StoreConfig", MultiStoreSupplierEntity.Relations.StoreConfigEntityUsingStoreId, true, signalRelatedEntity, "MultiStoreSupplier", resetFKFields, new int[] { (int)MultiStoreSupplierFieldIndex.StoreId } );		
			_storeConfig = null;
		}

		/// <summary>Sets up the sync logic for member _supplier</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupplier(IEntity2 relatedEntity)
		{
			if(_supplier!=relatedEntity)
			{
				DesetupSyncSupplier(true, true);
				_supplier = (SupplierEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _supplier, new PropertyChangedEventHandler( OnSupplierPropertyChanged ), "Supplier", MultiStoreSupplierEntity.Relations.SupplierEntityUsingSupplierId, true, new string[] {  } );
			}
		}
		
		/// <summary>Desetups the sync logic for member _supplier</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSupplier(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _supplier, new PropertyChangedEventHandler( OnSupplierPropertyChanged ), "Supplier", MultiStoreSupplierEntity.Relations.SupplierEntityUsingSupplierId, true, signalRelatedEntity, "MultiStoreSupplier", resetFKFields, new int[] { (int)MultiStoreSupplierFieldIndex.SupplierId } );		
			_supplier = null;
		}

		/// <summary>Sets up the sync logic for member _supplierProduct</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupplierProduct(IEntity2 relatedEntity)
		{
			if(_supplierProduct!=relatedEntity)
			{
				DesetupSyncSupplierProduct(true, true);
				_supplierProduct = (SupplierProductEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _supplierProduct, new PropertyChangedEventHandler( OnSupplierProductPropertyChanged ), "SupplierProduct", MultiStoreSupplierEntity.Relations.SupplierProductEntityUsingSupplierIdUpc, true, new string[] {  } );
			}
		}
		
		/// <summary>Desetups the sync logic for member _supplierProduct</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSupplierProduct(bool signalRelatedEntity, bool resetFKFields)
		{
			// SupplierProduct is bound on the composite key of SupplierId and Upc, so unlinking it
			// with a reset clears both fields, which also affects the Supplier and Product links
			// that share them.
			base.PerformDesetupSyncRelatedEntity( _supplierProduct, new PropertyChangedEventHandler( OnSupplierProductPropertyChanged ), "SupplierProduct", MultiStoreSupplierEntity.Relations.SupplierProductEntityUsingSupplierIdUpc, true, signalRelatedEntity, "MultiStoreSupplier", resetFKFields, new int[] { (int)MultiStoreSupplierFieldIndex.SupplierId, (int)MultiStoreSupplierFieldIndex.Upc } );		
			_supplierProduct = null;
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MultiStoreSupplierEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The Initializing and Initialized hooks wrap the whole setup, so a partial override
			// sees the fields, IsNew, the validator and the navigators already in place when
			// OnInitialized runs.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.MultiStoreSupplierRelations Relations
		{
			// A new relations object is created on each read; callers that read it often in a loop
			// pay for that each time.
			get	{ return new CydeRex.Shared.Dal.RelationClasses.MultiStoreSupplierRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Product' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get
			{
				// Each read creates a new path element with its own empty collection, so an
				// element is never shared between queries.
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))), MultiStoreSupplierEntity.Relations.ProductEntityUsingUpc, (int)CydeRex.Shared.Dal.EntityType.MultiStoreSupplierEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StoreConfig' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStoreConfig
		{
			get
			{
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.StoreConfigEntityFactory))), MultiStoreSupplierEntity.Relations.StoreConfigEntityUsingStoreId, (int)CydeRex.Shared.Dal.EntityType.MultiStoreSupplierEntity, (int)CydeRex.Shared.Dal.EntityType.StoreConfigEntity, 0, null, null, null, null, "StoreConfig", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Supplier' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSupplier
		{
			get
			{
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierEntityFactory))), MultiStoreSupplierEntity.Relations.SupplierEntityUsingSupplierId, (int)CydeRex.Shared.Dal.EntityType.MultiStoreSupplierEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, 0, null, null, null, null, "Supplier", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SupplierProduct' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSupplierProduct
		{
			get
			{
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierProductEntityFactory))), MultiStoreSupplierEntity.Relations.SupplierProductEntityUsingSupplierIdUpc, (int)CydeRex.Shared.Dal.EntityType.MultiStoreSupplierEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, 0, null, null, null, null, "SupplierProduct", RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The SupplierId property of the Entity MultiStoreSupplier</summary>
		public virtual System.String SupplierId
		{
			// The true argument returns the field's current value; if that value is null, the cast
			// to a value type such as Int16 or Int32 in the getters below will throw.
			get { return (System.String)GetValue((int)MultiStoreSupplierFieldIndex.SupplierId, true); }
			set	{ SetValue((int)MultiStoreSupplierFieldIndex.SupplierId, value); }
		}

		/// <summary>The Upc property of the Entity MultiStoreSupplier</summary>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)MultiStoreSupplierFieldIndex.Upc, true); }
			set	{ SetValue((int)MultiStoreSupplierFieldIndex.Upc, value); }
		}

		/// <summary>The StoreId property of the Entity MultiStoreSupplier</summary>
		public virtual System.Int16 StoreId
		{
			get { return (System.Int16)GetValue((int)MultiStoreSupplierFieldIndex.StoreId, true); }
			set	{ SetValue((int)MultiStoreSupplierFieldIndex.StoreId, value); }
		}

		/// <summary>The IsPrimarySupplier property of the Entity MultiStoreSupplier</summary>
		public virtual System.Int32 IsPrimarySupplier
		{
			// IsPrimarySupplier is an Int32 and not a Boolean, unlike the two authorization flags.
			get { return (System.Int32)GetValue((int)MultiStoreSupplierFieldIndex.IsPrimarySupplier, true); }
			set	{ SetValue((int)MultiStoreSupplierFieldIndex.IsPrimarySupplier, value); }
		}

		/// <summary>The IsAuthorizedForReceiving property of the Entity MultiStoreSupplier</summary>
		public virtual System.Boolean IsAuthorizedForReceiving
		{
			get { return (System.Boolean)GetValue((int)MultiStoreSupplierFieldIndex.IsAuthorizedForReceiving, true); }
			set	{ SetValue((int)MultiStoreSupplierFieldIndex.IsAuthorizedForReceiving, value); }
		}

		/// <summary>The IsAuthorizedForOrdering property of the Entity MultiStoreSupplier</summary>
		public virtual System.Boolean IsAuthorizedForOrdering
		{
			get { return (System.Boolean)GetValue((int)MultiStoreSupplierFieldIndex.IsAuthorizedForOrdering, true); }
			set	{ SetValue((int)MultiStoreSupplierFieldIndex.IsAuthorizedForOrdering, value); }
		}

		/// <summary>Gets / sets related entity of type 'ProductEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ProductEntity Product
		{
			get { return _product; }
			set
			{
				// During deserialization the link is set up directly, without calling the related
				// entity, because the related entity is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					// Setting null only unlinks when something is linked; null on an unlinked
					// navigator does nothing.
					if(value==null)
					{
						if(_product != null)
						{
							// The unlink goes through the related entity under the name
							// "MultiStoreSupplier", and it calls back into UnsetRelatedEntity
							// here, which clears the field and resets Upc.
							_product.UnsetRelatedEntity(this, "MultiStoreSupplier");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "MultiStoreSupplier");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'StoreConfigEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual StoreConfigEntity StoreConfig
		{
			get { return _storeConfig; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncStoreConfig(value);
				}
				else
				{
					if(value==null)
					{
						if(_storeConfig != null)
						{
							_storeConfig.UnsetRelatedEntity(this, "MultiStoreSupplier");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "MultiStoreSupplier");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SupplierEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual SupplierEntity Supplier
		{
			get { return _supplier; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSupplier(value);
				}
				else
				{
					if(value==null)
					{
						if(_supplier != null)
						{
							_supplier.UnsetRelatedEntity(this, "MultiStoreSupplier");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "MultiStoreSupplier");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SupplierProductEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual SupplierProductEntity SupplierProduct
		{
			get { return _supplierProduct; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSupplierProduct(value);
				}
				else
				{
					if(value==null)
					{
						if(_supplierProduct != null)
						{
							_supplierProduct.UnsetRelatedEntity(this, "MultiStoreSupplier");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "MultiStoreSupplier");
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)CydeRex.Shared.Dal.EntityType.MultiStoreSupplierEntity; }
		}
		#endregion

		/// <summary>Names of the navigator members of this entity.</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
			/// <summary>Member name StoreConfig</summary>
			public static readonly string StoreConfig = "StoreConfig";
			/// <summary>Member name Supplier</summary>
			public static readonly string Supplier = "Supplier";
			/// <summary>Member name SupplierProduct</summary>
			public static readonly string SupplierProduct = "SupplierProduct";
		}
	}
}
