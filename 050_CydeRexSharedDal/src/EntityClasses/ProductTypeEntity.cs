namespace CydeRex.Shared.Dal.EntityClasses
{
    [System.Serializable]
    public class ProductTypeEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
    {
        private CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity> _product;
        private CydeRex.Shared.Dal.HelperClasses.EntityCollection<BrandEntity> _brandCollectionViaProduct;
        private CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity> _departmentCollectionViaProduct;
        private CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductStatusEntity> _productStatusCollectionViaProduct;
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>Static constructor, sets up the custom property hashtables.</summary>
        static ProductTypeEntity()
        {
            // The tables are built once per type, before any instance exists, so the static
            // CustomProperties and FieldsCustomProperties never return null.
            SetupCustomPropertyHashtables();
        }

        /// <summary> Initializes a new instance of the <see cref="ProductTypeEntity"/> class.</summary>
		/// <remarks>Uses the lightweight constructor, using no validator.</remarks>
        public ProductTypeEntity()
            : base("ProductTypeEntity")
        {
			InitClassEmpty(null, CreateFields());
        }

        /// <summary> Initializes a new instance of the <see cref="ProductTypeEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public ProductTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
            : base("ProductTypeEntity")
        {
            InitClassEmpty(null, fields);
        }
        
        /// <summary> Initializes a new instance of the <see cref="ProductTypeEntity"/> class.</summary>
        /// <param name="validator">The validator object for this ProductTypeEntity which will validate custom business rules (which are outside the scope of ADO.NET constraints)</param>
        public ProductTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
            : base("ProductTypeEntity")
        {
            InitClassEmpty(validator, CreateFields());
        }
        
        /// <summary> Initializes a new instance of the <see cref="ProductTypeEntity"/> class.</summary>
        /// <param name="productType">PK value for ProductType which data should be fetched into this ProductType object</param>
        public ProductTypeEntity(System.String productType)
            : base("ProductTypeEntity")
        {
			InitClassEmpty(null, CreateFields());
            // The key is set after initialization so it goes through SetValue on the created
            // fields; this only sets the value and does not fetch the row.
            this.ProductType = productType;
        }

        /// <summary> Initializes a new instance of the <see cref="ProductTypeEntity"/> class.</summary>
        /// <param name="productType">PK value for ProductType which data should be fetched into this ProductType object</param>
        /// <param name="validator">The custom validator object for this ProductTypeEntity</param>
        public ProductTypeEntity(System.String productType, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
            : base("ProductTypeEntity")
        {
            InitClassEmpty(validator, CreateFields());
            this.ProductType = productType;
        }
        
        /// <summary>Protected constructor for deserialization.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected ProductTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            : base(info, context)
        {
			if (!(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast))
			{
				// These keys and types must match the AddValue calls in GetObjectData; both paths
				// are skipped under Fast optimization, where the queue methods carry the
				// collections instead.
				this._product = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>)info.GetValue("_product", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>));
				this._brandCollectionViaProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BrandEntity>)info.GetValue("_brandCollectionViaProduct", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<BrandEntity>));
				this._departmentCollectionViaProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>)info.GetValue("_departmentCollectionViaProduct", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>));
				this._productStatusCollectionViaProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductStatusEntity>)info.GetValue("_productStatusCollectionViaProduct", typeof(CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductStatusEntity>));
				
				// Runs only on the slow path, after all four collections are restored, so fixup
				// sees the complete related data.
				base.FixupDeserialization(CydeRex.Shared.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
        }
        
        /// <summary>Performs the desync setup when a FK field value has been changed.</summary>
        /// <param name="fieldIndex">Field which value was changed.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            ProductTypeFieldIndex fieldIndexEnum = (ProductTypeFieldIndex)fieldIndex;
            switch(fieldIndexEnum)
            {
                default:
                    break;
            }
            
			// ProductType has no foreign-key fields of its own, so the switch has no cases and all
			// handling falls to the base class.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
        }

        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
        {
            switch(propertyName)
            {
                case "Product":
                    this.Product.Add((ProductEntity)entity);
                    break;
                case "BrandCollectionViaProduct":
                    // The via-Product collections are created read-only by their getters, so the
                    // flag is lifted only for this one Add and set back at once; a failed cast or
                    // Add here leaves the collection writable.
                    this.BrandCollectionViaProduct.IsReadOnly = false;
                    this.BrandCollectionViaProduct.Add((BrandEntity)entity);
                    this.BrandCollectionViaProduct.IsReadOnly = true;
                    break;
                case "DepartmentCollectionViaProduct":
                    this.DepartmentCollectionViaProduct.IsReadOnly = false;
                    this.DepartmentCollectionViaProduct.Add((DepartmentEntity)entity);
                    this.DepartmentCollectionViaProduct.IsReadOnly = true;
                    break;
                case "ProductStatusCollectionViaProduct":
                    this.ProductStatusCollectionViaProduct.IsReadOnly = false;
                    this.ProductStatusCollectionViaProduct.Add((ProductStatusEntity)entity);
                    this.ProductStatusCollectionViaProduct.IsReadOnly = true;
                    break;
                default:
                    break;
            }
        }
		
		/// <summary> Checks the one way relations of this entity and returns true if this entity is a leaf in the given perspective.</summary>
        /// <param name="propertyName">the relation to check</param>
        /// <returns>True if this entity is logically a leaf (which means no other IEntity2 objects relate to this entity through this (these) relation(s))</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the count stays 0 and the answer comes
			// from the base class alone.
			return ((numberOfOneWayRelations > 0) ||
				base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="relatedEntity">Entity to set as an related entity</param>
        /// <param name="fieldName">Name of the field mapped onto the related entity's property</param>
		/// <remarks>Used by prefetch path logic and EntityCore.SetRelatedEntity(), when the passed-in fieldName is an empty string.
		/// In that case the propertyname and the fieldname are the same.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
        {
            // Only Product is settable here; the via-Product collections are reached only through
            // products and are filled by SetRelatedEntityProperty instead, so other names fall
            // through without effect.
            switch(fieldName)
            {
                case "Product":
                    this.Product.Add((ProductEntity)relatedEntity);
					// Raised after the Add so listeners see the entity already in the collection.
					OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                default:
                    break;
            }
        }
        
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
        /// <param name="relatedEntity">Entity to unset as an related entity</param>
        /// <param name="fieldName">Name of field mapped onto the related entity's property</param>
		/// <param name="signalRelatedEntityManyToOne">When set to true, not only is the relatedEntity entity de-linked, but also this entity itself de-linked fomr relatedEntity. This parameter should only be set to true by 
		/// CommonEntityBase instances. </param>
		/// <remarks>Used by prefetch path logic and EntityCore.UnsetRelatedEntity, when the passed-in fieldName is an empty string.
		/// In that case the propertyname and the fieldname are the same.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
			switch(fieldName)
			{
                case "Product":
                    // The flag is passed through so the removal can also unlink this entity from
                    // the product when a CommonEntityBase asks for it.
                    this.PerformRelatedEntityRemoval(this.Product, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
				default:
					break;
			}
        }

		/// <summary> Gets a list of all entities this entity depends on</summary>
        /// <returns>A list with entity objects this entity directly depends on</returns>
		/// <remarks>Used by GeneralEntityCollection.Sort() </remarks>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
        {
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
            // Empty because this entity has no many-to-one side; sorting treats it as depending on
            // nothing.
            return toReturn;
        }

		/// <summary> Gets a list of all entities which depend on this entity</summary>
        /// <returns>A list with entity objects which directly depend on this entity</returns>
		/// <remarks>Used by GeneralEntityCollection.Sort() </remarks>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
        {
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
            // Also empty: products hold the foreign key to this entity, yet none are listed, so
            // sorting gets no dependents from here.
            return toReturn;
        }

		/// <summary> Gets a list with all the entity collections directly referenced by this entity. </summary>
        /// <returns>A list with all the entity collections directly referenced by this entity. </returns>
		/// <remarks>This method isn't used for any internal logic, however it can be used if one wants to run tests on the relationship graph</remarks>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
        {
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
            // Reading the Product property creates an empty collection if none exists, so the list
            // always holds one non-null entry; the read-only via-Product collections are left out.
            toReturn.Add(this.Product);
            return toReturn;
        }

		/// <summary> Performs the serialization process of this entity.</summary>
		/// <param name="info">The serialization info object to add serializable objects to</param>
		/// <param name="context">The streamingcontext, specifying the serialization context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
			if (!(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast))
			{
				// only perform these tasks if we're doing it the slow way. If SerializationOptimization.Fast, base.GetObjectData
				// will call GetObjectDataOptimized and these tasks will be done there, so these are skipped.
				info.AddValue("_product", ((_product!=null) && (_product.Count>0) && !this.MarkedForDeletion)?_product:null);
				info.AddValue("_brandCollectionViaProduct", ((_brandCollectionViaProduct!=null) && (_brandCollectionViaProduct.Count>0) && !this.MarkedForDeletion)?_brandCollectionViaProduct:null);
				info.AddValue("_departmentCollectionViaProduct", ((_departmentCollectionViaProduct!=null) && (_departmentCollectionViaProduct.Count>0) && !this.MarkedForDeletion)?_departmentCollectionViaProduct:null);
				info.AddValue("_productStatusCollectionViaProduct", ((_productStatusCollectionViaProduct!=null) && (_productStatusCollectionViaProduct.Count>0) && !this.MarkedForDeletion)?_productStatusCollectionViaProduct:null);
			}

            base.GetObjectData(info, context);
        }

		/// <summary>Tests if a field has a null value. If the field doesn't exist, it will throw an SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldDoesntExistException</summary>
        /// <param name="fieldIndex">Index of the field to test if it's null</param>
        /// <returns>true if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProductTypeFieldIndex fieldIndex)
		{
			// Reads the field's null flag through base.Fields, while TestCurrentFieldValueForNull
			// goes through CheckIfCurrentFieldValueIsNull.
			return (base.Fields[(int)fieldIndex].IsNull);
        }
        
		/// <summary>Tests if a field has a null value. If the field doesn't exist, it will throw an SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldDoesntExistException</summary>
        /// <param name="fieldIndex">Index of the field to test if it's null</param>
        /// <returns>true if null, false otherwise</returns>
        public bool TestCurrentFieldValueForNull(ProductTypeFieldIndex fieldIndex)
        {
            return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }

		/// <summary> Gets all relations of the ProductTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
        public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
			// A new relations object is built on each call, so the returned list can be changed by
			// the caller without touching other calls.
			return new CydeRex.Shared.Dal.RelationClasses.ProductTypeRelations().GetAllRelations();
        }

        /// <summary> Creates a new IRelationPredicateBucket instance which contains the predicate expression to fetch the related entities of type 'ProductEntity' of this entity.</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProduct()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            // A direct filter on Product.ProductType with no join; the value is read at call time,
            // so a null ProductType gives a predicate comparing against null.
            bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.ProductFields.ProductType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ProductType));
            return bucket;        
        } 

		/// <summary> Creates a new IRelationPredicateBucket instance and sets up the predicate expression and the relations necessary to fetch the related entity/entities 
		/// of this entity using Relation ProductEntityUsingProductType, from this entity (PK side) to ProductEntity.</summary>
		/// <returns>A ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBrandCollectionViaProduct()
        {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.Add(Relations.ProductEntityUsingProductType, "ProductTypeEntity__", "Product_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.BrandEntityUsingBrandId, "Product_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// The filter uses the ProductTypeEntity__ alias from the first relation, not the
			// unaliased field, so it applies to the joined ProductType row. With ProductType
			// "DAIRY" it yields brands of products whose category is DAIRY, one row per joined
			// product.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.ProductTypeFields.ProductType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ProductType, "ProductTypeEntity__"));
            return bucket;
        }
	
		/// <summary> Creates a new IRelationPredicateBucket instance and sets up the predicate expression and the relations necessary to fetch the related entity/entities 
		/// of this entity using Relation ProductEntityUsingProductType, from this entity (PK side) to ProductEntity.</summary>
		/// <returns>A ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDepartmentCollectionViaProduct()
        {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.Add(Relations.ProductEntityUsingProductType, "ProductTypeEntity__", "Product_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.DepartmentEntityUsingDepartmentId, "Product_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.ProductTypeFields.ProductType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ProductType, "ProductTypeEntity__"));
            return bucket;
        }
	
		/// <summary> Creates a new IRelationPredicateBucket instance and sets up the predicate expression and the relations necessary to fetch the related entity/entities 
		/// of this entity using Relation ProductEntityUsingProductType, from this entity (PK side) to ProductEntity.</summary>
		/// <returns>A ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProductStatusCollectionViaProduct()
        {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.Add(Relations.ProductEntityUsingProductType, "ProductTypeEntity__", "Product_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.ProductStatusEntityUsingProductStatus, "Product_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.ProductTypeFields.ProductType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ProductType, "ProductTypeEntity__"));
            return bucket;
        }

		#region Custom IEntity2 code
		/// <summary> Creates new fields object for this entity. Used in the constructor to setup this entity in a polymorphic manner</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// Virtual so a subclass can supply its own fields object; the constructors call it
			// before the subclass constructor body runs.
			return CydeRex.Shared.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.ProductTypeEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue object which provides the default values for this entity's field types</summary>
		/// <returns>A new ITypeDefaultValue instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}


		/// <summary> Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory for ProductTypeEntity instances</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by factory type, so repeated calls reuse
			// one instance.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity to the collectionsQueue passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null fields are enqueued as null so the queue always holds four entries for this
			// type; skipping a null would shift every later Dequeue by one.
			collectionsQueue.Enqueue(_product);
			collectionsQueue.Enqueue(_brandCollectionViaProduct);
			collectionsQueue.Enqueue(_departmentCollectionViaProduct);
			collectionsQueue.Enqueue(_productStatusCollectionViaProduct);
		}

		/// <summary>Gets the member entity collections from the collectionsQueue passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the Enqueue order in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: Product, Brand, Department, ProductStatus.
			// Reordering any one list puts a collection in the wrong field and the cast throws.
			_product = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_brandCollectionViaProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<BrandEntity>)collectionsQueue.Dequeue();
			_departmentCollectionViaProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>)collectionsQueue.Dequeue();
			_productStatusCollectionViaProduct = (CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductStatusEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has member entities queues which are populated, but not yet consumed.</summary>
		/// <returns>true if there are non-consumed member entities collections in the queues, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any non-null field counts, even an empty collection, because null is the only marker
			// of not-yet-consumed data.
			toReturn |= (_product != null);
			toReturn |= (_brandCollectionViaProduct != null);
			toReturn |= (_departmentCollectionViaProduct != null);
			toReturn |= (_productStatusCollectionViaProduct != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections of this entity. 
		/// The values in the requiredQueue parameter indicate whether the collection at the matching position in the collectionsQueue has to be created or left null</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each requiredQueue entry pairs with the collection at the same position, so four
			// booleans are consumed here in the same order as the fields are enqueued and dequeued
			// elsewhere.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BrandEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BrandEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductStatusEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects of this entity, stored by the name of the member in which they're located.</summary>
		/// <returns>Dictionary with related entities, key is the member name in which they're located at their container entity.</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Values may be null when a collection was never read or loaded; callers must handle
			// null entries.
			toReturn.Add("Product", _product);
			toReturn.Add("BrandCollectionViaProduct", _brandCollectionViaProduct);
			toReturn.Add("DepartmentCollectionViaProduct", _departmentCollectionViaProduct);
			toReturn.Add("ProductStatusCollectionViaProduct", _productStatusCollectionViaProduct);
			return toReturn;
		}

		/// <summary>Adds all internal references of this entity, which are in it's member fields to the instance to use as context</summary>
		/// <remarks>Used by prefetch path logic. Has to add context to the local member fields as well</remarks>
		protected override void AddInternalsToContext()
		{
			// Null fields are skipped so setting a context never creates collections that were not
			// loaded.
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
			if(_productStatusCollectionViaProduct != null)
			{
				_productStatusCollectionViaProduct.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class member entity collections.</summary>
        protected virtual void InitClassMembers()
		{
			// All collections start null and are created lazily by their property getters, so an
			// unused relation costs nothing and serializes as null.
			_product = null;
			_brandCollectionViaProduct = null;
			_departmentCollectionViaProduct = null;
			_productStatusCollectionViaProduct = null;

			// Runs after the fields are nulled so injected members or handlers see a consistent
			// empty state.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		#endregion

		#region Static Class Helper Functions
		/// <summary>Setups the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// One empty table per field, keyed by field name; a lookup for any other name throws
			// KeyNotFoundException.
			_fieldsCustomProperties.Add("ProductType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductTypeDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncludeInSales", fieldHashtable);
        }
        
		/// <summary>Initializes the ProductTypeEntity instance. This is the only place where the _fields member is created and associated with this instance.
		/// The later overloads of InitClassEmpty will all call this method.</summary>
		/// <param name="validator">The validator to validate this entity with.</param>
		/// <param name="fields">IEntityFields2 implementation to associate with this instance.</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before InitClassMembers and OnInitialized, since those steps and
			// the property getters read through base.Fields.
			base.Fields = fields;
			// Every constructor path marks the entity new; only deserialization, which goes
			// through the base serialization constructor, avoids this method.
			base.IsNew = true;
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		/// <summary>Represents the navigator which is capable of navigating from this entity to one or more related entities directly.</summary>
        public static CydeRex.Shared.Dal.RelationClasses.ProductTypeRelations Relations { get { return new CydeRex.Shared.Dal.RelationClasses.ProductTypeRelations(); } }

        /// <summary>Gets the custom properties hashtable, which stores custom property values specified per entity in the ORM model.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {  get { return _customProperties;} }
		
        /// <summary>Prefetch path element for Product</summary>
		/// <remarks>Creates a new IEntityCollection object which has to be added to a prefetch path, which will read in all referenced entities in the related entity. The IEntityCollection which is returned will contain all the entities of the referenced entity.</remarks>
        public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathProduct
		{
			get
			{ 
                // A new collection and element are built on each read, so one element can be added
                // to a prefetch path without sharing state with another.
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))), Relations.ProductEntityUsingProductType, (int)CydeRex.Shared.Dal.EntityType.ProductTypeEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch path element for BrandCollectionViaProduct</summary>
		/// <remarks>Creates a new IEntityCollection object which has to be added to a prefetch path, which will read in all referenced entities in the related entity. The IEntityCollection which is returned will contain all the entities of the referenced entity.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBrandCollectionViaProduct
		{
			get 
			{ 
                SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.ProductEntityUsingProductType;
				// The intermediate relation is aliased on its Product end to "Product_", the same
				// alias the relation collection uses below, so the join to Brand through Product
				// lines up in one query.
				intermediateRelation.SetAliases(string.Empty, "Product_");
				// "ProductTypeEntity__" aliases this entity in the join;
				// GetRelationInfoBrandCollectionViaProduct filters on the same alias, so changing
				// one without the other breaks the predicate.
				relations.Add(Relations.ProductEntityUsingProductType, "ProductTypeEntity__", "Product_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				relations.Add(ProductEntity.Relations.BrandEntityUsingBrandId, "Product_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BrandEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BrandEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.ProductTypeEntity, (int)CydeRex.Shared.Dal.EntityType.BrandEntity, 0, null, null, relations, null, "BrandCollectionViaProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Prefetch path element for DepartmentCollectionViaProduct</summary>
		/// <remarks>Creates a new IEntityCollection object which has to be added to a prefetch path, which will read in all referenced entities in the related entity. The IEntityCollection which is returned will contain all the entities of the referenced entity.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDepartmentCollectionViaProduct
		{
			get 
			{ 
                SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.ProductEntityUsingProductType;
				intermediateRelation.SetAliases(string.Empty, "Product_");
				relations.Add(Relations.ProductEntityUsingProductType, "ProductTypeEntity__", "Product_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				relations.Add(ProductEntity.Relations.DepartmentEntityUsingDepartmentId, "Product_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.ProductTypeEntity, (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, 0, null, null, relations, null, "DepartmentCollectionViaProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Prefetch path element for ProductStatusCollectionViaProduct</summary>
		/// <remarks>Creates a new IEntityCollection object which has to be added to a prefetch path, which will read in all referenced entities in the related entity. The IEntityCollection which is returned will contain all the entities of the referenced entity.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathProductStatusCollectionViaProduct
		{
			get 
			{ 
                SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.ProductEntityUsingProductType;
				intermediateRelation.SetAliases(string.Empty, "Product_");
				relations.Add(Relations.ProductEntityUsingProductType, "ProductTypeEntity__", "Product_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				relations.Add(ProductEntity.Relations.ProductStatusEntityUsingProductStatus, "Product_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductStatusEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.ProductTypeEntity, (int)CydeRex.Shared.Dal.EntityType.ProductStatusEntity, 0, null, null, relations, null, "ProductStatusCollectionViaProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the custom properties hashtable, which stores custom property values specified per entity in the ORM model.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return ProductTypeEntity.CustomProperties;}}
		
        /// <summary>Gets the custom properties hashtable per field, which stores property values per field specified per entity in the ORM model. </summary>
        public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {  get { return _fieldsCustomProperties;} }
		
        /// <summary>Gets the custom properties hashtable per field, which stores property values per field specified per entity in the ORM model. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ProductTypeEntity.FieldsCustomProperties;}}

		/// <summary>The ProductType property of the Entity ProductType<br/><br/></summary>
		public virtual System.String ProductType
		{
			// A null database value comes back as null here, since the string cast accepts null.
			get { return (System.String)GetValue((int)ProductTypeFieldIndex.ProductType, true); }
			set	{ SetValue((int)ProductTypeFieldIndex.ProductType, value); }
		}

		/// <summary>The ProductTypeDescription property of the Entity ProductType<br/><br/></summary>
		public virtual System.String ProductTypeDescription
		{
			get { return (System.String)GetValue((int)ProductTypeFieldIndex.ProductTypeDescription, true); }
			set	{ SetValue((int)ProductTypeFieldIndex.ProductTypeDescription, value); }
		}

		/// <summary>The IncludeInSales property of the Entity ProductType<br/><br/></summary>
		public virtual System.Boolean IncludeInSales
		{
			// The value is cast straight to Boolean, so this getter depends on GetValue returning
			// a non-null boolean for this field.
			get { return (System.Boolean)GetValue((int)ProductTypeFieldIndex.IncludeInSales, true); }
			set	{ SetValue((int)ProductTypeFieldIndex.IncludeInSales, value); }
		}

		/// <summary>Gets the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1[[CydeRex.Shared.Dal.EntityClasses.ProductEntity, CydeRex.Shared.Dal, Version=25.1.1.0, Culture=neutral, PublicKeyToken=null]] object which is related to this entity via the relation: "ProductEntityUsingProductType" </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.ProductEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity> Product
		{
			get
			{
				if(_product==null)
				{
					_product = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory)));
					// Links the new collection back to this entity under "ProductType_", so
					// products added here are tied to this category; the via-Product collections
					// get no such link and are read-only instead.
					_product.SetContainingEntityInfo(this, "ProductType_");
				}
				return _product;
			}
		}

		/// <summary>Gets the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1[[CydeRex.Shared.Dal.EntityClasses.BrandEntity, CydeRex.Shared.Dal, Version=25.1.1.0, Culture=neutral, PublicKeyToken=null]] object which is related to this entity via the relation: "ProductType.ProductEntityUsingProductType" </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.BrandEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<BrandEntity> BrandCollectionViaProduct
		{
			get
			{
				if(_brandCollectionViaProduct==null)
				{
					_brandCollectionViaProduct = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<BrandEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.BrandEntityFactory)));
					// Read-only because these entities are reached only through Product rows;
					// adding to them directly has no relation to persist. SetRelatedEntityProperty
					// lifts the flag briefly while loading.
					_brandCollectionViaProduct.IsReadOnly = true;
				}
				return _brandCollectionViaProduct;
			}
		}

		/// <summary>Gets the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1[[CydeRex.Shared.Dal.EntityClasses.DepartmentEntity, CydeRex.Shared.Dal, Version=25.1.1.0, Culture=neutral, PublicKeyToken=null]] object which is related to this entity via the relation: "ProductType.ProductEntityUsingProductType" </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.DepartmentEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity> DepartmentCollectionViaProduct
		{
			get
			{
				if(_departmentCollectionViaProduct==null)
				{
					_departmentCollectionViaProduct = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<DepartmentEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.DepartmentEntityFactory)));
					_departmentCollectionViaProduct.IsReadOnly = true;
				}
				return _departmentCollectionViaProduct;
			}
		}

		/// <summary>Gets the CydeRex.Shared.Dal.HelperClasses.EntityCollection`1[[CydeRex.Shared.Dal.EntityClasses.ProductStatusEntity, CydeRex.Shared.Dal, Version=25.1.1.0, Culture=neutral, PublicKeyToken=null]] object which is related to this entity via the relation: "ProductType.ProductEntityUsingProductType" </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.ProductStatusEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductStatusEntity> ProductStatusCollectionViaProduct
		{
			get
			{
				if(_productStatusCollectionViaProduct==null)
				{
					_productStatusCollectionViaProduct = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductStatusEntityFactory)));
					_productStatusCollectionViaProduct.IsReadOnly = true;
				}
				return _productStatusCollectionViaProduct;
			}
		}

		/// <summary>Gets the inheritance hierarchy type for this entity. If the returned value isn't equal to NoHierarchy, this entity is in the hierarchy type returned. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subType of another entity. The supertype is then available through the property 'LLBLGenProSuperType'</summary>
		protected override bool LLBLGenProIsSubType {	get { return false;} }

		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue {  get { return (int)CydeRex.Shared.Dal.EntityType.ProductTypeEntity; } }

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
			/// <summary>Member name BrandCollectionViaProduct</summary>
			public static readonly string BrandCollectionViaProduct = "BrandCollectionViaProduct";
			/// <summary>Member name DepartmentCollectionViaProduct</summary>
			public static readonly string DepartmentCollectionViaProduct = "DepartmentCollectionViaProduct";
			/// <summary>Member name ProductStatusCollectionViaProduct</summary>
			public static readonly string ProductStatusCollectionViaProduct = "ProductStatusCollectionViaProduct";
		}
	}
}
