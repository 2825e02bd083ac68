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
	/// <summary>Entity class which represents the entity 'ProductMarkup'.<br/><br/></summary>
	[Serializable]
	public class ProductMarkupEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity> _supplierProduct;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity> _productCollectionViaSupplierProduct;
		private CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity> _supplierCollectionViaSupplierProduct;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Statics to reference member names.</summary>
		public static class MemberNames
		{
			public static readonly string SupplierProduct = "SupplierProduct";
			public static readonly string ProductCollectionViaSupplierProduct = "ProductCollectionViaSupplierProduct";
			public static readonly string SupplierCollectionViaSupplierProduct = "SupplierCollectionViaSupplierProduct";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ProductMarkupEntity()
		{
			// The static dictionaries are filled before any instance exists, so CustomProperties
			// and FieldsCustomProperties never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ProductMarkupEntity():base("ProductMarkupEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public ProductMarkupEntity(IEntityFields2 fields):base("ProductMarkupEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this ProductMarkupEntity</param>
		public ProductMarkupEntity(IValidator validator):base("ProductMarkupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="markupId">PK value for ProductMarkup which data should be fetched into this ProductMarkup object</param>
		public ProductMarkupEntity(System.Int32 markupId):base("ProductMarkupEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is only assigned here; nothing is fetched. The entity stays marked as new,
			// and loading its data is left to an adapter fetch.
			this.MarkupId = markupId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="markupId">PK value for ProductMarkup which data should be fetched into this ProductMarkup object</param>
		/// <param name="validator">The custom validator object for this ProductMarkupEntity</param>
		public ProductMarkupEntity(System.Int32 markupId, IValidator validator):base("ProductMarkupEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.MarkupId = markupId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductMarkupEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData. In Fast mode the three collections are never
			// written, so reading them here would fail on missing keys. They stay null and are
			// recreated on first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._supplierProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>)info.GetValue("_supplierProduct", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>));
				this._productCollectionViaSupplierProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaSupplierProduct", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>));
				this._supplierCollectionViaSupplierProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>)info.GetValue("_supplierCollectionViaSupplierProduct", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>));
				
				
				// This runs only after all three fields are restored, so the fix-up sees the
				// deserialized collections.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been modified. It will set up the referenced and empty related entities and collections needed to synchronize data after save when the FK field was changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex) 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKSetup
			// __LLBLGENPRO_USER_CODE_REGION_END				
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		
		
		/// <summary>This function sets the member entity-collection referenced by the passed in propertyname to the passed in entity</summary>
		/// <param name="propertyName">Name of the member entity-collection to set, or the virtual member entity-collection name</param>
		/// <param name="entity">IEntity2 instance of the entity (has to be a EntityBase) to set into the property</param>
		/// <remarks>The fact that this routine is here (entity side) instead of on the Fetch Logic side is for CF compatibility and to generate
		/// more natural code in the Fetch Logic </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// The cast throws if the entity does not match the collection's element type.
				// Unknown names fall through to the default and are ignored.
				case "SupplierProduct":
					this.SupplierProduct.Add((SupplierProductEntity)entity);
					break;
				case "ProductCollectionViaSupplierProduct":
					// The via-collections are kept read-only for callers. The flag is lifted only
					// for the duration of this framework-driven add and is then restored, so the
					// collection is read-only again when the case ends.
					this.ProductCollectionViaSupplierProduct.IsReadOnly = false;
					this.ProductCollectionViaSupplierProduct.Add((ProductEntity)entity);
					this.ProductCollectionViaSupplierProduct.IsReadOnly = true;
					break;
				case "SupplierCollectionViaSupplierProduct":
					// The same read-only toggle as above. Removing the final assignment would
					// leave the collection open to writes by callers.
					this.SupplierCollectionViaSupplierProduct.IsReadOnly = false;
					this.SupplierCollectionViaSupplierProduct.Add((SupplierEntity)entity);
					this.SupplierCollectionViaSupplierProduct.IsReadOnly = true;
					break;
			default:
					{
						break;
					}
			}
		}

		/// <summary>Checks if for the passed in property change, the related entities have to be checked when synchronizing data</summary>
		/// <param name="propertyName">The name of the property to test.</param>
		/// <returns>true if we have to check for related entities, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					// This entity has no one-way relations of its own, so every property name is
					// passed on to the base class.
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>This function sets the referenced entity (related entity) to the instance specified by relatedEntity. Used for synchronization and uses field names to identify the relation. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">fieldname in this entity which points to the PK of the entity to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SupplierProduct":
					this.SupplierProduct.Add((SupplierProductEntity)relatedEntity);
					// Only SupplierProduct is handled. The via-collections are never set through
					// synchronization. Any other field name is silently ignored.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Will unset the property referenced by fieldName which should point to relatedEntity.</summary>
		/// <param name="relatedEntity">Entity to unset. </param>
		/// <param name="fieldName">Name of the field which contains the foreign key value and which points to the related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne"> when dealing with mandatory m:1 relations, both are required NON null. In that case, the unset can't be performed as one of the two
		/// has also to become unset. When this flag is set, this isn't a problem as the caller will delete the current instance (the one on which UnsetRelatedEntity is called) anyway</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SupplierProduct":
					// The removal is delegated to the base class, and signalRelatedEntityManyToOne
					// is passed through unchanged. Any other field name is ignored.
					base.PerformRelatedEntityRemoval(this.SupplierProduct, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity references from this entity to other entities. (e.g. 'we are OrderEntity, so we have a reference to CustomerEntity')</summary>
		/// <returns>List with references to other entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This stays empty because the entity holds no references to other entities. It has
			// only one-to-many and via-collections.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START CollectDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections which store entities which are depending on this entity (e.g. 'we are OrderEntity, so entities in CollectionProperty XYZ have to have a reference to us')</summary>
		/// <returns>List with references to entity collections which have dependent entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// This stays empty as well. SupplierProduct entities are still saved through
			// GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START CollectDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all member collections. Is used by DataAccessAdapter to determine save actions over related entities.</summary>
		/// <returns>List with member collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only SupplierProduct is returned. The two via-collections are read-only views
			// reached through SupplierProduct, so the adapter never saves them directly.
			toReturn.Add(this.SupplierProduct);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization of the member collections.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the field is then null and is recreated
				// lazily by its property getter. A null field fails the Count test and is also
				// written as null.
				info.AddValue("_supplierProduct", ((MarkedForDeletion || (this._supplierProduct!=null && this._supplierProduct.Count <=0)) ? null : this._supplierProduct));
				info.AddValue("_productCollectionViaSupplierProduct", ((MarkedForDeletion || (this._productCollectionViaSupplierProduct!=null && this._productCollectionViaSupplierProduct.Count <=0)) ? null : this._productCollectionViaSupplierProduct));
				info.AddValue("_supplierCollectionViaSupplierProduct", ((MarkedForDeletion || (this._supplierCollectionViaSupplierProduct!=null && this._supplierCollectionViaSupplierProduct.Count <=0)) ? null : this._supplierCollectionViaSupplierProduct));
			}
			base.GetObjectData(info, context);
		}

		
		/// <summary> Method which constructs filter (predicate expression) for UCMarkupDescription. Used internally by the classes framework when fetching related data.</summary>
		/// <returns>Created predicate expression which has to be used when retrieving entities related to this instance</returns>
		public IPredicateExpression ConstructFilterForUCMarkupDescription()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(new FieldCompareValuePredicate(this.Fields[(int)ProductMarkupFieldIndex.MarkupDescription], null, ComparisonOperator.Equal));
			return toReturn;
		}

		/// <summary>Tests whether fieldIndex's fieldtype is a fieldtype allowing NULL and if so, whether it has been set to NULL (regardless the original value)</summary>
		/// <param name="fieldIndex">Fieldindex.</param>
		public bool TestOriginalFieldValueForNull(ProductMarkupFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests whether fieldIndex's fieldtype is a fieldtype allowing NULL and if so, whether it has been set to NULL</summary>
		/// <param name="fieldIndex">Fieldindex.</param>
		public bool TestCurrentFieldValueForNull(ProductMarkupFieldIndex fieldIndex)
		{
			// The enum value is cast straight to the field position, so the enum and the field
			// order must agree.
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Gets a list of all the relations over which two-way related entities will be synchronized through an active FK,PK relation.</summary>
		/// <returns>List with all the relations relevant for synchronizing two-way relations on the entity class instance.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProductMarkupRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entities of type 'SupplierProductEntity' using the relation the adapter is targeted at.</summary>
		/// <returns>IPredicateExpression to use for the related entity retrieval</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This is a direct one-to-many lookup, so no relation is added. The filter matches
			// SupplierProduct rows whose MarkupId equals this entity's key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierProductFields.MarkupId, null, ComparisonOperator.Equal, this.MarkupId));
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'ProductEntity' using the relation the adapter is targeted at.</summary>
		/// <returns>IPredicateExpression to use for the related entity retrieval</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaSupplierProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.Add(ProductMarkupEntity.Relations.SupplierProductEntityUsingMarkupId, "ProductMarkupEntity__", "SupplierProduct_", JoinHint.None);
			bucket.Relations.Add(SupplierProductEntity.Relations.ProductEntityUsingUpc, "SupplierProduct_", string.Empty, JoinHint.None);

			// The predicate compares MarkupId under the alias "ProductMarkupEntity__". That alias
			// must match the first relation's start alias, or the filter would refer to a table
			// that is not in the join.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductMarkupFields.MarkupId, null, ComparisonOperator.Equal, this.MarkupId, "ProductMarkupEntity__"));
			return bucket;
		}

		/// <summary> Retrieves the related entities of type 'SupplierEntity' using the relation the adapter is targeted at.</summary>
		/// <returns>IPredicateExpression to use for the related entity retrieval</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierCollectionViaSupplierProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.Add(ProductMarkupEntity.Relations.SupplierProductEntityUsingMarkupId, "ProductMarkupEntity__", "SupplierProduct_", JoinHint.None);
			bucket.Relations.Add(SupplierProductEntity.Relations.SupplierEntityUsingSupplierId, "SupplierProduct_", string.Empty, JoinHint.None);

			// The alias must agree with the one used in the first relation added above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductMarkupFields.MarkupId, null, ComparisonOperator.Equal, this.MarkupId, "ProductMarkupEntity__"));
			return bucket;
		}

		/// <summary> Creates new fields collection object. Primarily used by the CTor.</summary>
		/// <returns>Created fields collection</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.ProductMarkupEntity);
		}
		
		
		/// <summary>Creates and initializes an ITypeDefaultValue instance.</summary>
		/// <returns>Created ITypeDefaultValue instance.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates an EntityFactory instance which will produce entity objects for this entity type.</summary>
		/// <returns>Created factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductMarkupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive fetches into an integral 3-tier graph</summary>
		/// <param name="collectionsQueue">Queue to enqueue member collections into.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Enqueue order here is the contract that GetFromMemberEntityCollectionsQueue relies
			// on. Null fields are enqueued as null so that every position still lines up.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_supplierProduct);
			collectionsQueue.Enqueue(_productCollectionViaSupplierProduct);
			collectionsQueue.Enqueue(_supplierCollectionViaSupplierProduct);
		}

		/// <summary>Gets the member collections from the collections queue for recursive fetches into an integral 3-tier graph</summary>
		/// <param name="collectionsQueue">Queue to dequeue member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues first because AddToMemberEntityCollectionsQueue enqueues the
			// base collections first. The three casts below must read in the same order as they
			// were enqueued, or each field receives a collection of the wrong element type and the
			// cast fails.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_supplierProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>)collectionsQueue.Dequeue();
			_productCollectionViaSupplierProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_supplierCollectionViaSupplierProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member collections in this entity</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null field counts as populated, even when its collection is empty. This
			// means that merely reading a collection property makes this method return true.
			if(_supplierProduct != null)
			{
				return true;
			}
			if(_productCollectionViaSupplierProduct != null)
			{
				return true;
			}
			if(_supplierCollectionViaSupplierProduct != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue for recursive saves into an integral 3-tier graph</summary>
		/// <param name="collectionsQueue">Queue to enqueue member collections into.</param>
		/// <param name="requiredQueue">Queue to enqueue "required" member collections into.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base class consumes its flags and enqueues its collections first, so this
			// class's three entries always follow them in the queue.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each of the three Dequeue calls consumes one flag from requiredQueue, so the flags
			// must arrive in the same order as the collections: SupplierProduct,
			// ProductCollectionViaSupplierProduct, SupplierCollectionViaSupplierProduct. A false
			// flag enqueues null, which keeps the queue positions aligned with
			// GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory))) : null);
		}
	
		/// <summary> Gets all related data objects of this entity, stored by member name.</summary>
		/// <returns>A dictionary with the related entity data</returns>
	public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The values may be null when a collection has never been accessed or fetched.
			toReturn.Add("SupplierProduct", _supplierProduct);
			toReturn.Add("ProductCollectionViaSupplierProduct", _productCollectionViaSupplierProduct);
			toReturn.Add("SupplierCollectionViaSupplierProduct", _supplierCollectionViaSupplierProduct);
			return toReturn;
		}
		
		/// <summary>Adds all known internal instances to the active context. Used e.g. after fetch</summary>
		protected override void AddInternalsToContext() 
		{
			// Only collections that already exist are attached to the context. Collections created
			// later by the getters are not attached here.
			if(_supplierProduct != null)
			{
				_supplierProduct.ActiveContext=base.ActiveContext;
			}
			if(_productCollectionViaSupplierProduct != null)
			{
				_productCollectionViaSupplierProduct.ActiveContext=base.ActiveContext;
			}
			if(_supplierCollectionViaSupplierProduct != null)
			{
				_supplierCollectionViaSupplierProduct.ActiveContext=base.ActiveContext;
			}
		}
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The fields are reset to null so that the lazy getters create the collections on
			// demand. This must run before the dependency injection and completion hooks below.
			_supplierProduct = null;
			_productCollectionViaSupplierProduct = null;
			_supplierCollectionViaSupplierProduct = null;
			
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// __LLBLGENPRO_USER_CODE_REGION_START CustomProperties
			// __LLBLGENPRO_USER_CODE_REGION_END
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per field name. The keys must match the field names
			// that the field index uses: MarkupId, MarkupDescription and MarkupAmount.
			_fieldsCustomProperties.Add("MarkupId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarkupDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarkupAmount", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductMarkupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here: the fields and the IsNew flag are set before InitClassMembers
			// and the OnInitialized hook, so those steps see a new entity with its field set
			// already in place.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
		
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.ProductMarkupRelations Relations
		{
			// A new relations object is returned on every access, so changes made to one returned
			// relation are not seen by later calls.
			get { return new CydeRex.Shared.Dal.RelationClasses.ProductMarkupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property is for debug purposes only.
		/// Please use the non static one, as this needs an instantiated entity.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns the prefetch path element pointing to the SupplierProduct navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierProduct
		{
			get
			{
				// This is a single one-to-many hop, so no extra relation collection is needed,
				// unlike the two via-collection paths.
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierProductEntityFactory))), ProductMarkupEntity.Relations.SupplierProductEntityUsingMarkupId, (int)CydeRex.Shared.Dal.EntityType.ProductMarkupEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, 0, null, null, null, null, "SupplierProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Returns the prefetch path element pointing to the ProductCollectionViaSupplierProduct navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaSupplierProduct
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = ProductMarkupEntity.Relations.SupplierProductEntityUsingMarkupId;
				// SetAliases is called on this relation object, and the object is then passed as
				// the element's relation. Because Relations creates a new ProductMarkupRelations
				// on every access, the later Relations lookups for the join return separate
				// objects that do not carry these aliases.
				intermediateRelation.SetAliases(string.Empty, "SupplierProduct_");
				// The join aliases "ProductMarkupEntity__" and "SupplierProduct_" must match the
				// aliases used in the predicate of
				// GetRelationInfoProductCollectionViaSupplierProduct. The empty end alias leaves
				// the target Product entity unaliased.
				relations.Add(ProductMarkupEntity.Relations.SupplierProductEntityUsingMarkupId, "ProductMarkupEntity__", "SupplierProduct_", JoinHint.None);
				relations.Add(SupplierProductEntity.Relations.ProductEntityUsingUpc, "SupplierProduct_", string.Empty, JoinHint.None);
				
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.ProductMarkupEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, relations, null, "ProductCollectionViaSupplierProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Returns the prefetch path element pointing to the SupplierCollectionViaSupplierProduct navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierCollectionViaSupplierProduct
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = ProductMarkupEntity.Relations.SupplierProductEntityUsingMarkupId;
				// This relation's aliases are set the same way as in
				// PrefetchPathProductCollectionViaSupplierProduct. Only the last hop differs: it
				// ends at Supplier through SupplierId.
				intermediateRelation.SetAliases(string.Empty, "SupplierProduct_");
				relations.Add(ProductMarkupEntity.Relations.SupplierProductEntityUsingMarkupId, "ProductMarkupEntity__", "SupplierProduct_", JoinHint.None);
				relations.Add(SupplierProductEntity.Relations.SupplierEntityUsingSupplierId, "SupplierProduct_", string.Empty, JoinHint.None);
				
				return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.ProductMarkupEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, 0, null, null, relations, null, "SupplierCollectionViaSupplierProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>The custom properties for this entity instance.</summary>
		[Browsable(false), XmlIgnoreAttribute]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ProductMarkupEntity.CustomProperties;}  }
		
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnoreAttribute]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ProductMarkupEntity.FieldsCustomProperties;} }

		/// <summary> The MarkupId property of the Entity ProductMarkup<br/><br/></summary>
		public virtual System.Int32 MarkupId
		{
			// The cast to Int32 assumes the field value is not null.
			get { return (System.Int32)GetValue((int)ProductMarkupFieldIndex.MarkupId, true); }
			set	{ SetValue((int)ProductMarkupFieldIndex.MarkupId, value); }
		}

		/// <summary> The MarkupDescription property of the Entity ProductMarkup<br/><br/></summary>
		public virtual System.String MarkupDescription
		{
			get { return (System.String)GetValue((int)ProductMarkupFieldIndex.MarkupDescription, true); }
			set	{ SetValue((int)ProductMarkupFieldIndex.MarkupDescription, value); }
		}

		/// <summary> The MarkupAmount property of the Entity ProductMarkup<br/><br/></summary>
		public virtual System.Decimal MarkupAmount
		{
			// The cast to Decimal assumes the field value is not null.
			get { return (System.Decimal)GetValue((int)ProductMarkupFieldIndex.MarkupAmount, true); }
			set	{ SetValue((int)ProductMarkupFieldIndex.MarkupAmount, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SupplierProductEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(SupplierProductEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity> SupplierProduct
		{
			get 
			{
				// The collection is created on first access, so callers never receive null. The
				// containing-entity info links items added to it back to this markup under the
				// name "ProductMarkup".
				if(_supplierProduct==null)
				{
					_supplierProduct = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierProductEntityFactory)));
					_supplierProduct.SetContainingEntityInfo(this, "ProductMarkup");
				}
				return _supplierProduct;
			}
		}
		

		/// <summary> Gets a collection of related entities of type 'ProductEntity', using a create-time created GeneralEntityCollection. THIS FUNCTION IS ONLY USEFUL IN COMBINATION WITH A LLBLGEN PRO RUNTIME FRAMEWORK.</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaSupplierProduct
		{
			get 
			{
				if(_productCollectionViaSupplierProduct==null)
				{
					_productCollectionViaSupplierProduct = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					// It is made read-only at creation. Only SetRelatedEntityProperty lifts this
					// flag, and only briefly.
					_productCollectionViaSupplierProduct.IsReadOnly = true;
				}
				return _productCollectionViaSupplierProduct;
			}
		}

		/// <summary> Gets a collection of related entities of type 'SupplierEntity', using a create-time created GeneralEntityCollection. THIS FUNCTION IS ONLY USEFUL IN COMBINATION WITH A LLBLGEN PRO RUNTIME FRAMEWORK.</summary>
		[TypeContainedAttribute(typeof(SupplierEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity> SupplierCollectionViaSupplierProduct
		{
			get 
			{
				if(_supplierCollectionViaSupplierProduct==null)
				{
					_supplierCollectionViaSupplierProduct = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory)));
					_supplierCollectionViaSupplierProduct.IsReadOnly = true;
				}
				return _supplierCollectionViaSupplierProduct;
			}
		}
		/// <summary>Gets the InheritanceHierarchyType for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, established at compiletime. The value is a value of the CydeRex.Shared.Dal.EntityType enum</summary>
		/// <remarks>Using this property over the virtual method is preferred due to speed.</remarks>
		[Browsable(false), XmlIgnoreAttribute]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)CydeRex.Shared.Dal.EntityType.ProductMarkupEntity; }
		}
	}
}
