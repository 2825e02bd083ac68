///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;



namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProductStatus'.<br/><br/></summary>
	[Serializable]
	public class ProductStatusEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<ProductEntity>	_product;
		private EntityCollection<BrandEntity>	_brandCollectionViaProduct;
		private EntityCollection<DepartmentEntity>	_departmentCollectionViaProduct;
		private EntityCollection<ProductTypeEntity>	_productTypeCollectionViaProduct;
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
			/// <summary>Member name BrandCollectionViaProduct</summary>
			public static readonly string BrandCollectionViaProduct = "BrandCollectionViaProduct";
			/// <summary>Member name DepartmentCollectionViaProduct</summary>
			public static readonly string DepartmentCollectionViaProduct = "DepartmentCollectionViaProduct";
			/// <summary>Member name ProductTypeCollectionViaProduct</summary>
			public static readonly string ProductTypeCollectionViaProduct = "ProductTypeCollectionViaProduct";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ProductStatusEntity()
		{
			// Runs once per type, before any instance exists, so the static custom property
			// dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProductStatusEntity() : base("ProductStatusEntity")
		{
			// Every constructor goes through InitClassEmpty, so the entity starts as new with all
			// collections null until first access.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductStatusEntity(IEntityFields2 fields) : base("ProductStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProductStatusEntity</param>
		public ProductStatusEntity(IValidator validator) : base("ProductStatusEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor for fetching an existing entity from the persistent storage.</summary>
		/// <param name="productStatus">PK value for ProductStatus which data should be fetched into this ProductStatus object</param>
		public ProductStatusEntity(System.String productStatus) : base("ProductStatusEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key after initialization only fills the primary key; the entity remains
			// marked new until it is fetched.
			this.ProductStatus = productStatus;
		}

		/// <summary> CTor for fetching an existing entity from the persistent storage.</summary>
		/// <param name="productStatus">PK value for ProductStatus which data should be fetched into this ProductStatus object</param>
		/// <param name="validator">The custom validator object for this ProductStatusEntity</param>
		public ProductStatusEntity(System.String productStatus, IValidator validator) : base("ProductStatusEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ProductStatus = productStatus;
		}
				
		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections travel through the member collections queue
			// methods rather than as named values, so the named values are read only in the other
			// modes, matching what GetObjectData writes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_product = (EntityCollection<ProductEntity>)info.GetValue("_product", typeof(EntityCollection<ProductEntity>));
				_brandCollectionViaProduct = (EntityCollection<BrandEntity>)info.GetValue("_brandCollectionViaProduct", typeof(EntityCollection<BrandEntity>));
				_departmentCollectionViaProduct = (EntityCollection<DepartmentEntity>)info.GetValue("_departmentCollectionViaProduct", typeof(EntityCollection<DepartmentEntity>));
				_productTypeCollectionViaProduct = (EntityCollection<ProductTypeEntity>)info.GetValue("_productTypeCollectionViaProduct", typeof(EntityCollection<ProductTypeEntity>));

				// Fixup runs only after all four collections are restored, so relations between
				// this entity and its restored collections can be rebuilt from complete data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Will perform a Desync setup for the fieldindex specified. </summary>
		/// <param name="fieldIndex">Index of the field to set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			ProductStatusFieldIndex fieldIndexEnum = (ProductStatusFieldIndex)fieldIndex;
			// This entity holds no foreign key fields, so no field needs desync handling and every
			// index goes straight to the base.
			switch(fieldIndexEnum)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Method used by the NHibernate assembly (HibernateSupport class proxy) for setting related entities to this entity. </summary>
		/// <param name="propertyName">Name of the property to set the related entity to.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Product":
					this.Product.Add((ProductEntity)entity);
					break;
				case "BrandCollectionViaProduct":
					// The via-Product collections are read-only to callers, so the flag is lifted
					// only for this one Add and set again afterwards; leaving it false would let
					// callers edit a collection that is derived from Product rows.
					this.BrandCollectionViaProduct.IsReadOnly = false;
					this.BrandCollectionViaProduct.Add((BrandEntity)entity);
					this.BrandCollectionViaProduct.IsReadOnly = true;
					break;
				case "DepartmentCollectionViaProduct":
					this.DepartmentCollectionViaProduct.IsReadOnly = false;
					this.DepartmentCollectionViaProduct.Add((DepartmentEntity)entity);
					this.DepartmentCollectionViaProduct.IsReadOnly = true;
					break;
				case "ProductTypeCollectionViaProduct":
					this.ProductTypeCollectionViaProduct.IsReadOnly = false;
					this.ProductTypeCollectionViaProduct.Add((ProductTypeEntity)entity);
					this.ProductTypeCollectionViaProduct.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Method which is used by Silverlight to determine which property changes should be propagated to the container. As the container isn't available on the client in Silverlight, a container in Silverlight is responsible for determining if a property might have to be propagated. </summary>
		/// <param name="propertyName">Name of the property of this entity which is to be checked if it should be propagated to the container.</param>
		/// <returns>True if set entities of property propertyName should be propagated to the container, false otherwise</returns>
		/// <remarks>Used by Silverlight only. Silverlight entities exhibit alternative serialization behavior based on whether a property is mapped to a foreign key field or is an actual relation property.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No property here is a one-way relation, so the decision is always left to the base
			// class.
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Method for setting the related entities of the property 'Product' to this entity. This method is also called when for the plurality related entities with Target Kinds Object are removed to unset their relation with this instance.</summary>
		/// <param name="relatedEntity">Possible related entity to set at the property as a related entity.</param>
		/// <param name="fieldName">Name of the field the relation to the related entity is mapped on.</param>
		/// <remarks>This method is also used by NHibernate</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only Product can be set as a related entity; other names are ignored without
				// error.
				case "Product":
					this.Product.Add((ProductEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Method for unsetting a related entity of a property with a target kind of Object from this entity. This method is also called during Fetch logic. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity from this entity</param>
		/// <param name="fieldName">Name of the field the current value represents within this entity. Is used to determine which property to reset to null.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>NHibernate supported method</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Product":
					// Removal goes through the base so the product's side can be notified when
					// signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.Product, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, which are referenced by properties with a target kind of EntityCollection, e.g. this TypedEntity references a number of data objects. These data objects are returned in a list. </summary>
		/// <returns>List with all referenced data objects.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no many-to-one relations, so there are no entities it depends on,
			// and the list is always empty.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets all related data objects, which reference this data object. e.g. related data objects are referenced by this TypedEntity. These data objects are returned in a list.</summary>
		/// <returns>List with all referencing data objects.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related products are not listed here, so the list is always empty.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets all related data objects, which are directly related to this data object, and have been fetched.</summary>
		/// <returns>List with all directly related data objects.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the Product collection is returned; the via-Product collections are derived
			// from it and are not direct members.
			toReturn.Add(this.Product);
			return toReturn;
		}
		
		/// <summary>GetObjectData implementation. Used by the .NET runtime to serialize this instance.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds at least one entity and this entity
				// is not marked for deletion; otherwise null is written, so an empty or deleted
				// graph adds no related data to the stream.
				info.AddValue("_product", ((_product!=null) && (_product.Count>0) && !this.MarkedForDeletion)?_product:null);
				info.AddValue("_brandCollectionViaProduct", ((_brandCollectionViaProduct!=null) && (_brandCollectionViaProduct.Count>0) && !this.MarkedForDeletion)?_brandCollectionViaProduct:null);
				info.AddValue("_departmentCollectionViaProduct", ((_departmentCollectionViaProduct!=null) && (_departmentCollectionViaProduct.Count>0) && !this.MarkedForDeletion)?_departmentCollectionViaProduct:null);
				info.AddValue("_productTypeCollectionViaProduct", ((_productTypeCollectionViaProduct!=null) && (_productTypeCollectionViaProduct.Count>0) && !this.MarkedForDeletion)?_productTypeCollectionViaProduct:null);
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);

		}
	
		/// <summary> Tests if a field has a non-null value. The value isn't converted, and the type of the field is not checked</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the field has a non-null value, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProductStatusFieldIndex fieldIndex)
		{
			// Checks the stored field value itself, not a value set afterwards through the
			// property.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Checks if the current value for the field specified through fieldIndex is Null. Does not check if newly set values (through the Set-method) are null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the field's value is null, false otherwise</returns>
		/// <remarks>Only useful in SetXXX methods in derived classes.</remarks>
		public bool TestCurrentFieldValueForNull(ProductStatusFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary> Gets all available EntityRelation objects for the entity. Doesn't fetch them when they aren't fetched already.</summary>
		/// <returns>EntityRelationCollection with all the relations for this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProductStatusRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info necessary to perform a DataAccessAdapter.FetchRelatedEntitiesCollection() or a DataAccessAdapter.FetchRelatedEntitiesCollection(). Specialized version of GetRelationInfoProduct which will filter out duplicate relations based on type.</summary>
		/// <returns>IRelationPredicateBucket with the full relation info needed.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Products are matched directly on their ProductStatus foreign key, so no join is
			// needed; a null key compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.ProductStatus, null, ComparisonOperator.Equal, this.ProductStatus));
			return bucket;
		}

		/// <summary>Gets the relation info necessary to perform a DataAccessAdapter.FetchRelatedEntitiesCollection() or a DataAccessAdapter.FetchRelatedEntitiesCollection(). Specialized version of GetRelationInfoBrandCollectionViaProduct which will filter out duplicate relations based on type.</summary>
		/// <returns>IRelationPredicateBucket with the full relation info needed.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBrandCollectionViaProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The Product join is aliased so the filter on this entity's key can point at the
			// aliased ProductStatus table; the Brand side keeps no alias because it is the entity
			// being fetched.
			bucket.Relations.Add(Relations.ProductEntityUsingProductStatus, "ProductStatusEntity__", "Product_", JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.BrandEntityUsingBrandId, "Product_", string.Empty, JoinHint.None);
			// The predicate uses the same alias as the first relation; without the alias the
			// filter would not bind to the joined ProductStatus table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductStatusFields.ProductStatus, null, ComparisonOperator.Equal, this.ProductStatus, "ProductStatusEntity__"));
			return bucket;
		}

		/// <summary>Gets the relation info necessary to perform a DataAccessAdapter.FetchRelatedEntitiesCollection() or a DataAccessAdapter.FetchRelatedEntitiesCollection(). Specialized version of GetRelationInfoDepartmentCollectionViaProduct which will filter out duplicate relations based on type.</summary>
		/// <returns>IRelationPredicateBucket with the full relation info needed.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartmentCollectionViaProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(Relations.ProductEntityUsingProductStatus, "ProductStatusEntity__", "Product_", JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.DepartmentEntityUsingDepartmentId, "Product_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductStatusFields.ProductStatus, null, ComparisonOperator.Equal, this.ProductStatus, "ProductStatusEntity__"));
			return bucket;
		}

		/// <summary>Gets the relation info necessary to perform a DataAccessAdapter.FetchRelatedEntitiesCollection() or a DataAccessAdapter.FetchRelatedEntitiesCollection(). Specialized version of GetRelationInfoProductTypeCollectionViaProduct which will filter out duplicate relations based on type.</summary>
		/// <returns>IRelationPredicateBucket with the full relation info needed.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductTypeCollectionViaProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(Relations.ProductEntityUsingProductStatus, "ProductStatusEntity__", "Product_", JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.ProductTypeEntityUsingProductType, "Product_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductStatusFields.ProductStatus, null, ComparisonOperator.Equal, this.ProductStatus, "ProductStatusEntity__"));
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFields2 object which is set up correctly for this Entity.</summary>
		/// <remarks>Is a shortcut for EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ProductStatusEntity);</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.ProductStatusEntity);
		}
		
		/// <summary>Creates a new ITypeDefaultValue instance which is used by this class to
		/// retrieve default values for a field based on its type.</summary> 
		/// <returns>An instance which supports the ITypeDefaultValue interface.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of this entity on request.</summary>
		/// <returns>A newly created IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductStatusEntityFactory));
		}
				
		/// <summary>Adds the member collections queue for serialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the Dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue; swapping
			// two lines would cast a collection to the wrong entity type on deserialization.
			collectionsQueue.Enqueue(_product);
			collectionsQueue.Enqueue(_brandCollectionViaProduct);
			collectionsQueue.Enqueue(_departmentCollectionViaProduct);
			collectionsQueue.Enqueue(_productTypeCollectionViaProduct);
		}

		/// <summary>Gets from member collections queue for serialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the queue was filled in the same four-collection order used by
			// AddToMemberEntityCollectionsQueue, after the base class has taken its own entries.
			_product = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_brandCollectionViaProduct = (EntityCollection<BrandEntity>)collectionsQueue.Dequeue();
			_departmentCollectionViaProduct = (EntityCollection<DepartmentEntity>)collectionsQueue.Dequeue();
			_productTypeCollectionViaProduct = (EntityCollection<ProductTypeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has a populated member collection with the specified member name.</summary>
		/// <returns>
		/// 	<c>true</c> if it has a populated member collection; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even when empty, since creation through
			// a property getter already marks it as present.
			if(_product !=null)
				return true;
			if(_brandCollectionViaProduct !=null)
				return true;
			if(_departmentCollectionViaProduct !=null)
				return true;
			if(_productTypeCollectionViaProduct !=null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue for deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue consumes one required flag, so the flags must be read in the same order
			// the collections are enqueued in AddToMemberEntityCollectionsQueue: Product, Brand,
			// Department, ProductType. A false flag yields null, which leaves that collection to
			// be created lazily by its property.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BrandEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BrandEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductTypeEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, which are referenced by properties with a target kind of EntityCollection, e.g. this TypedEntity references a number of data objects. These data objects are returned in a dictionary with their member collection name as the key, e.g. an OrderEntity instance will result in a dictionary with a key "OrderDetails" (an EntityCollection) and "Customer" (an EntityRef) </summary>
		/// <returns>Dictionary with all referenced data objects.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Product", _product);
			toReturn.Add("BrandCollectionViaProduct", _brandCollectionViaProduct);
			toReturn.Add("DepartmentCollectionViaProduct", _departmentCollectionViaProduct);
			toReturn.Add("ProductTypeCollectionViaProduct", _productTypeCollectionViaProduct);
			return toReturn;
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtableProductStatus = null;
			Dictionary<string, string> fieldHashtableProductStatusDescription = null;

			// Each field gets its own empty dictionary, keyed by field name, so lookups for either
			// field succeed even though no custom properties are defined.
			fieldHashtableProductStatus = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductStatus", fieldHashtableProductStatus);
			fieldHashtableProductStatusDescription = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductStatusDescription", fieldHashtableProductStatusDescription);
		}

		/// <summary>Initializes the internals to registered directly related entities with the context object provided. When an entity is stored in the context, the internals are initialized
		/// to directly related entity properties registered with their foreign key values. 
		/// For example, for a customer it will register all entities of the collection returned by property Customer.Orders using Orders.CustomerID.</summary>
		protected override void AddInternalsToContext()
		{
			// Each collection is only given the context if it has been created; collections still
			// null pick up nothing here.
			if(_product != null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
			if(_brandCollectionViaProduct != null)
			{
				_brandCollectionViaProduct.ActiveContext = base.ActiveContext;
			}
			if(_departmentCollectionViaProduct != null)
			{
				_departmentCollectionViaProduct.ActiveContext = base.ActiveContext;
			}
			if(_productTypeCollectionViaProduct != null)
			{
				_productTypeCollectionViaProduct.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_product = null;
			_brandCollectionViaProduct = null;
			_departmentCollectionViaProduct = null;
			_productTypeCollectionViaProduct = null;

			// Dependency injection runs after the collections are reset, so injected values are
			// not overwritten by the null assignments.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields are assigned before InitClassMembers so handlers called from it see a
			// populated field set.
			base.Fields = fields;
			base.IsNew=true;
			base.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProductStatusRelations Relations
		{
			// A new relations object is built on each access, so aliases set on a relation taken
			// from it affect only that caller.
			get { return new ProductStatusRelations(); }
		}
		
		#region Property Prefetch Paths
		
		#region Prefetch factory methods for plurality prefetch paths
		/// <summary>Prefetch path creation method for the collection-valued property Product using EntityFactory ProductEntityFactory</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			get { return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), Relations.ProductEntityUsingProductStatus, (int)CydeRex.Shared.Dal.EntityType.ProductStatusEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", RelationType.OneToMany); }
		}
		
		/// <summary>Prefetch path creation method for the referenced object BrandCollectionViaProduct.
		/// This function will return an EntityCollection with Brand (as BrandEntity)entities which are referenced by Products, which reference
		/// this ProductStatus entity.
		/// Specialized version of PrefetchPathBrandCollectionViaProduct which will filter out duplicate relations based on type. </summary>
		/// <remarks>Make sure you're aware of the pitfalls related to deep fetches, when using .NET 2.0.
		/// Please see the 'Pitfalls when executing Deep Fetches and/or Include PaginationInfo in query execution on .NET 2.0' section in the
		/// 'Performing a query on a table' chapter of the LLBLGen Pro v2 manual.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBrandCollectionViaProduct
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.ProductEntityUsingProductStatus;
				// Aliases are set on the relation object handed to the prefetch element, and the
				// full relation chain is passed separately so the ManyToMany path can join through
				// Product to reach Brand.
				relation.SetAliases(string.Empty, "Product_");
				relations.Add(Relations.ProductEntityUsingProductStatus, "ProductStatusEntity__", "Product_", JoinHint.None);
				relations.Add(ProductEntity.Relations.BrandEntityUsingBrandId, "Product_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection<BrandEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BrandEntityFactory))),relation, (int)CydeRex.Shared.Dal.EntityType.ProductStatusEntity, (int)CydeRex.Shared.Dal.EntityType.BrandEntity, 0, null, null, relations, null, "BrandCollectionViaProduct", RelationType.ManyToMany);
			}
		}

		/// <summary>Prefetch path creation method for the referenced object DepartmentCollectionViaProduct.
		/// This function will return an EntityCollection with Department (as DepartmentEntity)entities which are referenced by Products, which reference
		/// this ProductStatus entity.
		/// Specialized version of PrefetchPathDepartmentCollectionViaProduct which will filter out duplicate relations based on type. </summary>
		/// <remarks>Make sure you're aware of the pitfalls related to deep fetches, when using .NET 2.0.
		/// Please see the 'Pitfalls when executing Deep Fetches and/or Include PaginationInfo in query execution on .NET 2.0' section in the
		/// 'Performing a query on a table' chapter of the LLBLGen Pro v2 manual.</remarks>
		public static IPrefetchPathElement2 PrefetchPathDepartmentCollectionViaProduct
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.ProductEntityUsingProductStatus;
				relation.SetAliases(string.Empty, "Product_");
				relations.Add(Relations.ProductEntityUsingProductStatus, "ProductStatusEntity__", "Product_", JoinHint.None);
				relations.Add(ProductEntity.Relations.DepartmentEntityUsingDepartmentId, "Product_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))),relation, (int)CydeRex.Shared.Dal.EntityType.ProductStatusEntity, (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, 0, null, null, relations, null, "DepartmentCollectionViaProduct", RelationType.ManyToMany);
			}
		}

		/// <summary>Prefetch path creation method for the referenced object ProductTypeCollectionViaProduct.
		/// This function will return an EntityCollection with ProductType (as ProductTypeEntity)entities which are referenced by Products, which reference
		/// this ProductStatus entity.
		/// Specialized version of PrefetchPathProductTypeCollectionViaProduct which will filter out duplicate relations based on type. </summary>
		/// <remarks>Make sure you're aware of the pitfalls related to deep fetches, when using .NET 2.0.
		/// Please see the 'Pitfalls when executing Deep Fetches and/or Include PaginationInfo in query execution on .NET 2.0' section in the
		/// 'Performing a query on a table' chapter of the LLBLGen Pro v2 manual.</remarks>
		public static IPrefetchPathElement2 PrefetchPathProductTypeCollectionViaProduct
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.ProductEntityUsingProductStatus;
				relation.SetAliases(string.Empty, "Product_");
				relations.Add(Relations.ProductEntityUsingProductStatus, "ProductStatusEntity__", "Product_", JoinHint.None);
				relations.Add(ProductEntity.Relations.ProductTypeEntityUsingProductType, "Product_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection<ProductTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductTypeEntityFactory))),relation, (int)CydeRex.Shared.Dal.EntityType.ProductStatusEntity, (int)CydeRex.Shared.Dal.EntityType.ProductTypeEntity, 0, null, null, relations, null, "ProductTypeCollectionViaProduct", RelationType.ManyToMany);
			}
		}

		#endregion
		
		#endregion

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ProductStatusEntity.CustomProperties;}  }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }
		
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary with name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary with name-value pairs.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ProductStatusEntity.FieldsCustomProperties;} }
		
		/// <summary>The ProductStatus property of the Entity ProductStatus<br/><br/></summary>
		public virtual System.String ProductStatus
		{
			// Reads through GetValue with the flag set to true, keeping the field value as stored
			// for this entity.
			get { return (System.String)GetValue((int)ProductStatusFieldIndex.ProductStatus, true); }
			set	{ SetValue((int)ProductStatusFieldIndex.ProductStatus, value); }
		}
		/// <summary>The ProductStatusDescription property of the Entity ProductStatus<br/><br/></summary>
		public virtual System.String ProductStatusDescription
		{
			get { return (System.String)GetValue((int)ProductStatusFieldIndex.ProductStatusDescription, true); }
			set	{ SetValue((int)ProductStatusFieldIndex.ProductStatusDescription, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002")]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> Product
		{
			get
			{
				// The collection is created on first access, so reading the property on a fresh
				// entity never returns null; it is tied to this entity so added products are
				// linked through their ProductStatus_ member.
				if(_product==null)
				{
					_product = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_product.SetContainingEntityInfo(this, "ProductStatus_");
				}
				return _product;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'BrandCollectionViaProduct' </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002")]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BrandEntity))]
		public virtual EntityCollection<BrandEntity> BrandCollectionViaProduct
		{
			get
			{
				if(_brandCollectionViaProduct==null)
				{
					_brandCollectionViaProduct = new EntityCollection<BrandEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BrandEntityFactory)));
					// Collections reached through Product are set read-only at creation; they are
					// filled by fetches or SetRelatedEntityProperty, not by callers.
					_brandCollectionViaProduct.IsReadOnly = true;
				}
				return _brandCollectionViaProduct;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'DepartmentCollectionViaProduct' </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002")]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DepartmentEntity))]
		public virtual EntityCollection<DepartmentEntity> DepartmentCollectionViaProduct
		{
			get
			{
				if(_departmentCollectionViaProduct==null)
				{
					_departmentCollectionViaProduct = new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory)));
					_departmentCollectionViaProduct.IsReadOnly = true;
				}
				return _departmentCollectionViaProduct;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'ProductTypeCollectionViaProduct' </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002")]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductTypeEntity))]
		public virtual EntityCollection<ProductTypeEntity> ProductTypeCollectionViaProduct
		{
			get
			{
				if(_productTypeCollectionViaProduct==null)
				{
					_productTypeCollectionViaProduct = new EntityCollection<ProductTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductTypeEntityFactory)));
					_productTypeCollectionViaProduct.IsReadOnly = true;
				}
				return _productTypeCollectionViaProduct;
			}
		}

		/// <summary>Gets the value indicating the hierarchy status of this instance</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}  }
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}  }

		/// <summary>Gets the PK value of the Entity which represents the EntityType value of this entity. Returns EntityType.ProductStatusEntity</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get {return (int)CydeRex.Shared.Dal.EntityType.ProductStatusEntity; } }
		#endregion
				
		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		
		#region Included code
		
		// __LLBLGENPRO_USER_CODE_REGION_START IncludedCode
		// __LLBLGENPRO_USER_CODE_REGION_END	
		#endregion
	}
}
