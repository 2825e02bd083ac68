using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	///<summary>
	/// Entity class which represents the entity 'Brand'.
	/// </summary>
	[Serializable]
	public class BrandEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ProductEntity> _product;
		private EntityCollection<DepartmentEntity> _departmentCollectionViaProduct;
		private EntityCollection<ProductStatusEntity> _productStatusCollectionViaProduct;
		private EntityCollection<ProductTypeEntity> _productTypeCollectionViaProduct;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		#region Class Constructor

		static BrandEntity()
		{
			// The static constructor runs once per AppDomain, before first use, so the
			// dictionaries are filled before any instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="BrandEntity"/> class.</summary>
		public BrandEntity():base("BrandEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>Initializes a new instance of the <see cref="BrandEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity.</param>
		public BrandEntity(IEntityFields2 fields):base("BrandEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BrandEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BrandEntity</param>
		public BrandEntity(IValidator validator):base("BrandEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>Initializes a new instance of the <see cref="BrandEntity"/> class.</summary>
		/// <param name="brandId">PK value for Brand which data should be fetched into this Brand object</param>
		public BrandEntity(System.Int32 brandId):base("BrandEntity")
		{
			InitClassEmpty(null, CreateFields());
			// This sets the key on a new entity. InitClassEmpty has already set IsNew to true, and
			// this constructor fetches nothing.
			this.BrandId = brandId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="BrandEntity"/> class.</summary>
		/// <param name="brandId">PK value for Brand which data should be fetched into this Brand object</param>
		/// <param name="validator">The custom validator object for this BrandEntity</param>
		public BrandEntity(System.Int32 brandId, IValidator validator):base("BrandEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// This works the same as the constructor above, with a custom validator attached.
			this.BrandId = brandId;
		}
		
		/// <summary>Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BrandEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This condition must match the one in GetObjectData. In Fast mode the collections are
			// neither written nor read here, and the base class carries the data instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These keys must match the names used in GetObjectData exactly, or GetValue
				// throws because the entry is missing.
				_product = (EntityCollection<ProductEntity>)info.GetValue("_product", typeof(EntityCollection<ProductEntity>));
				_departmentCollectionViaProduct = (EntityCollection<DepartmentEntity>)info.GetValue("_departmentCollectionViaProduct", typeof(EntityCollection<DepartmentEntity>));
				_productStatusCollectionViaProduct = (EntityCollection<ProductStatusEntity>)info.GetValue("_productStatusCollectionViaProduct", typeof(EntityCollection<ProductStatusEntity>));
				_productTypeCollectionViaProduct = (EntityCollection<ProductTypeEntity>)info.GetValue("_productTypeCollectionViaProduct", typeof(EntityCollection<ProductTypeEntity>));

				// This runs only after all four collections are restored, so the fixup sees the
				// complete related graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> Performs a desync setup of a FK field change. This entity has no FK fields, so the base implementation is used.</summary>
		/// <param name="fieldIndex">Fieldindex of the FK field which pointing to an entity, for which the relation has to be updated to composite parent or removed if null</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Brand has no FK fields, so every index goes to the base implementation.
			BrandFieldIndex fieldIndexEnum = (BrandFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Product":
					this.Product.Add((ProductEntity)entity);
					break;
				case "DepartmentCollectionViaProduct":
					// The m:n collections are kept read-only as projections. Prefetch is the one
					// place that fills them, so the flag is lifted for a single Add and then put
					// back.
					this.DepartmentCollectionViaProduct.IsReadOnly = false;
					this.DepartmentCollectionViaProduct.Add((DepartmentEntity)entity);
					this.DepartmentCollectionViaProduct.IsReadOnly = true;
					break;
				case "ProductStatusCollectionViaProduct":
					this.ProductStatusCollectionViaProduct.IsReadOnly = false;
					this.ProductStatusCollectionViaProduct.Add((ProductStatusEntity)entity);
					this.ProductStatusCollectionViaProduct.IsReadOnly = true;
					break;
				case "ProductTypeCollectionViaProduct":
					this.ProductTypeCollectionViaProduct.IsReadOnly = false;
					this.ProductTypeCollectionViaProduct.Add((ProductTypeEntity)entity);
					this.ProductTypeCollectionViaProduct.IsReadOnly = true;
					break;
				// Unknown property names are ignored without error.
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity which are of the type 'one to one' and for which this entity has a logical 1:1 relation. For those
		/// properties a change of the relation by setting the property to null (Nothing) is not allowed.</summary>
		/// <param name="propertyName">Name of the property for which to check whether it is part of a 1:1 relation.</param>
		/// <returns>True if Relation to the property passed is of the type 'one to one' and this entity has a logical 1:1 relation, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOneRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No property of Brand is in a 1:1 relation, so the count stays 0 and the decision
			// always falls to the base class.
			return numberOfOneToOneRelations > 0 ? true : base.CheckOneWayRelations(propertyName);	
		}

		/// <summary>Sets the related entity property to the entity specified. For 1:1 relations, the referenced perspective is set. For m:1 relations, the 
		/// referencing perspective is set.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only the 1:n Product relation can be set this way. The m:n projections are
				// filled only by prefetch.
				case "Product":
					this.Product.Add((ProductEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
			
		/// <summary>Unsets the related entity property to the entity specified. For 1:1 relations, the referenced perspective is set to null. For m:1 
		/// relations, the referencing perspective is unset (so not set to null, but the reference is actually removed).</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the other side of the relationship if that entity logically stands a m:1. If entities are related
		/// which each other in a perspective which isn't there, the reference on the entity raising the event will be still set to the value passed in.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Product":
					// The base removal also notifies the Product side when
					// signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.Product, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by properties in this entity and deeper in the object graph to the entity instance referenced. If there are more than 1 references to a single entity instance, only 1 instance will be in the list returned.</summary>
		/// <returns>List containing entity objects referenced by this instance which have to be saved prior to save this instance due to referential constraints.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This stays empty because Brand has no m:1 or 1:1 relation, so nothing must be saved
			// before it.
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entities referenced by properties in this entity and deeper in the object graph to the entity instance referenced. If there are more than 1 references to a single entity instance, only 1 instance will be in the list returned.</summary>
		/// <returns>List containing entity objects referenced by this instance which have to be deleted prior to save this instance due to referential constraints.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// This stays empty because no related entity has to be deleted before this one is
			// saved.
			return new List<IEntity2>();
		}
		
		/// <summary> Method which creates a List with all Member Collections which are in a hierarchical relation with this entity. </summary>
		/// <remarks>Is used with refetch. </remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only Product is listed. The m:n collections are projections through Product and are
			// not owned by this entity, so refetch does not rebuild them.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Product);
			return toReturn;
		}


		/// <summary> Gets the object data which can be serialized. Does not store IEntity fields if they're not set. Use with care.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written as null when it was never created, is empty, or this
				// entity is marked for deletion, so related data of a deleted brand does not
				// travel with it. After deserialization such a field stays null and its getter
				// creates a fresh empty collection on first use.
				info.AddValue("_product", ((_product!=null) && (_product.Count>0) && !this.MarkedForDeletion) ? _product : null);
				info.AddValue("_departmentCollectionViaProduct", ((_departmentCollectionViaProduct!=null) && (_departmentCollectionViaProduct.Count>0) && !this.MarkedForDeletion) ? _departmentCollectionViaProduct : null);
				info.AddValue("_productStatusCollectionViaProduct", ((_productStatusCollectionViaProduct!=null) && (_productStatusCollectionViaProduct.Count>0) && !this.MarkedForDeletion) ? _productStatusCollectionViaProduct : null);
				info.AddValue("_productTypeCollectionViaProduct", ((_productTypeCollectionViaProduct!=null) && (_productTypeCollectionViaProduct.Count>0) && !this.MarkedForDeletion) ? _productTypeCollectionViaProduct : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the original field value for the field with the fieldIndex specified is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if it is null</param>
		/// <returns>True if field with fieldname passed in is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(BrandFieldIndex fieldIndex)
		{
			// This reads IsNull on the stored field object and does not go through
			// CheckIfCurrentFieldValueIsNull like the current-value test below.
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests if the field with the fieldIndex specified is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if it is null</param>
		/// <returns>True if field with fieldname passed in is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(BrandFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((Int32)fieldIndex);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity with other entities.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new BrandRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup

		/// <summary>Fills the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the field names. Each field starts with an empty dictionary of
			// custom properties.
			_fieldsCustomProperties.Add("BrandId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrandName", fieldHashtable);
		}
		#endregion
		
		#region Custom Methods

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'ProductEntity' using a relation of type '1:n'</summary>
		/// <returns>A predicate bucket for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is a plain 1:n filter, so no join is needed. For a new brand it uses whatever
			// BrandId currently holds.
			bucket.PredicateExpression.Add(ProductFields.BrandId == this.BrandId);
			return bucket;
		}
		
		/// <summary>Creates a predicate bucket to fetch the related entities of type 'DepartmentEntity' using a relation of type 'n:m'</summary>
		/// <returns>A predicate bucket for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartmentCollectionViaProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The brand side is aliased "BrandEntity__" and Product is aliased "Product_". The
			// filter below refers to the brand by the same alias, so it binds to this join.
			bucket.Relations.Add(BrandEntity.Relations.ProductEntityUsingBrandId, "BrandEntity__", "Product_", JoinHint.None);
			// The target entity gets the empty alias, so it is the unaliased set that is actually
			// fetched.
			bucket.Relations.Add(ProductEntity.Relations.DepartmentEntityUsingDepartmentId, "Product_", string.Empty, JoinHint.None);
			// The alias argument must equal the alias given to the brand in the first relation.
			// Otherwise the predicate refers to a table that is not in the join.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BrandFields.BrandId, null, ComparisonOperator.Equal, this.BrandId, "BrandEntity__"));
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'ProductStatusEntity' using a relation of type 'n:m'</summary>
		/// <returns>A predicate bucket for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductStatusCollectionViaProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(BrandEntity.Relations.ProductEntityUsingBrandId, "BrandEntity__", "Product_", JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.ProductStatusEntityUsingProductStatus, "Product_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BrandFields.BrandId, null, ComparisonOperator.Equal, this.BrandId, "BrandEntity__"));
			return bucket;
		}

		/// <summary>Creates a predicate bucket to fetch the related entities of type 'ProductTypeEntity' using a relation of type 'n:m'</summary>
		/// <returns>A predicate bucket for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductTypeCollectionViaProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(BrandEntity.Relations.ProductEntityUsingBrandId, "BrandEntity__", "Product_", JoinHint.None);
			bucket.Relations.Add(ProductEntity.Relations.ProductTypeEntityUsingProductType, "Product_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BrandFields.BrandId, null, ComparisonOperator.Equal, this.BrandId, "BrandEntity__"));
			return bucket;
		}
		#endregion

		#region Custom Properties
		/// <summary> Returns the custom properties hashtable of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		#endregion
		
		
		/// <summary> Creates a new EntityFields object which is an IEntityFields2 implementing class fully configured for the actual type of this entity.</summary>
		/// <returns>Fully configured EntityFields object for type BrandEntity</returns>
		/// <remarks>Only useful for framework infrastructure code.</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			// The fields come from the factory keyed by EntityType.BrandEntity. The field order
			// must agree with BrandFieldIndex, which the property getters cast to int.
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.BrandEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue object which implementation knows the default values for all the fields of this entity.</summary>
		/// <returns>Fully configured type default value object.</returns>
		/// <remarks>Only useful for framework infrastructure code</remarks>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new entity factory instance for this entity.</summary>
		/// <returns>Entity factory implementation for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BrandEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue passed in</summary>
		/// <param name="collectionsQueue">Queue to add collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its own collections first. The order here (Product,
			// Department, ProductStatus, ProductType) must match
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, or the
			// dequeue casts fail or land in the wrong field.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_product);
			collectionsQueue.Enqueue(_departmentCollectionViaProduct);
			collectionsQueue.Enqueue(_productStatusCollectionViaProduct);
			collectionsQueue.Enqueue(_productTypeCollectionViaProduct);
		}

		/// <summary> Dequeues the member collections from the queue specified and sets them to the member entity collections</summary>
		/// <param name="collectionsQueue">Queue with collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeue in the same order the collections were enqueued. The base class consumes its
			// own entries first.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_product = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_departmentCollectionViaProduct = (EntityCollection<DepartmentEntity>)collectionsQueue.Dequeue();
			_productStatusCollectionViaProduct = (EntityCollection<ProductStatusEntity>)collectionsQueue.Dequeue();
			_productTypeCollectionViaProduct = (EntityCollection<ProductTypeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has member entity collections which have been created.</summary>
		/// <returns>True if at least one member entity collection exists, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This returns true as soon as any collection object exists, even an empty one.
			if(_product!=null) return true;
			if(_departmentCollectionViaProduct!=null) return true;
			if(_productStatusCollectionViaProduct!=null) return true;
			if(_productTypeCollectionViaProduct!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, recursively</summary>
		/// <param name="collectionsQueue">Queue to add collections to</param>
		/// <param name="requiredQueue">Queue with booleans specifying whether to initialize a collection with a new object or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each line consumes one bool from requiredQueue, four for this class after the base
			// class has taken its own. A false entry yields a null placeholder, so queue positions
			// stay aligned.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The factories come from EntityFactoryCache2, so each collection reuses a cached
			// factory instead of building a new one.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductTypeEntityFactory))) : null);
		}

		/// <summary>Returns all related data of this entity in a dictionary.</summary>
		/// <returns>A dictionary with all the related entity collections, keyed by member name.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Entries can be null for collections that were never created. All four keys are
			// always present.
			toReturn.Add("Product", _product);
			toReturn.Add("DepartmentCollectionViaProduct", _departmentCollectionViaProduct);
			toReturn.Add("ProductStatusCollectionViaProduct", _productStatusCollectionViaProduct);
			toReturn.Add("ProductTypeCollectionViaProduct", _productTypeCollectionViaProduct);
			return toReturn;
		}
		
		
		/// <summary>Add the internals, being the references to other entities via an internal list to a given context so they can be reused during a fetch.</summary>
		/// <remarks>Used by FetchInContext() methods.</remarks>
		protected override void AddInternalsToContext()
		{
			// Collections that were never created are skipped. If created later through the
			// getters, they start without this context.
			if(_product!=null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
			if(_departmentCollectionViaProduct!=null)
			{
				_departmentCollectionViaProduct.ActiveContext = base.ActiveContext;
			}
			if(_productStatusCollectionViaProduct!=null)
			{
				_productStatusCollectionViaProduct.ActiveContext = base.ActiveContext;
			}
			if(_productTypeCollectionViaProduct!=null)
			{
				_productTypeCollectionViaProduct.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes all internal references of this instance.</summary>
		protected virtual void InitClassMembers()
		{
			// The collections start as null and are created lazily by their getters. Nothing is
			// allocated for entities that never touch related data.
			_product = null;
			_departmentCollectionViaProduct = null;
			_productStatusCollectionViaProduct = null;
			_productTypeCollectionViaProduct = null;
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		
		/// <summary> Initializes this instance for the entity. Used by constructors only</summary>
		/// <param name="validator">The custom validator object for this BrandEntity</param>
		/// <param name="fields">Field container which is to contain the fields for this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before InitClassMembers, and OnInitializing and OnInitialized
			// bracket the whole setup. Hooks in OnInitialized can therefore read fields and see
			// the collections as null.
			this.OnInitializing();
			this.Fields = fields;
			// Every constructor marks the entity as new, including the ones that take a key value.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			this.OnInitialized();

		}


		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BrandRelations Relations { get { return new BrandRelations(); } }

		/// <summary> Prefetch path element used to eager fetch entity collections which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct { get { return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), BrandEntity.Relations.ProductEntityUsingBrandId, (int)CydeRex.Shared.Dal.EntityType.BrandEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Prefetch path element used to eager fetch entity collections which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartmentCollectionViaProduct
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.ProductEntityUsingBrandId;
				// The aliases go on this relation object alone. The chain below gives the brand
				// side the alias "BrandEntity__" and the Product side the alias "Product_", and
				// the target entity stays unaliased.
				relation.SetAliases(string.Empty, "Product_");
				relations.Add(BrandEntity.Relations.ProductEntityUsingBrandId, "BrandEntity__", "Product_", JoinHint.None);
				relations.Add(ProductEntity.Relations.DepartmentEntityUsingDepartmentId, "Product_", string.Empty, JoinHint.None);
				// The fourth-from-last argument carries the full Brand to Product to Department
				// join chain, while the main relation reaches only Product.
				return new PrefetchPathElement2(new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), relation, (int)CydeRex.Shared.Dal.EntityType.BrandEntity, (int)CydeRex.Shared.Dal.EntityType.DepartmentEntity, 0, null, null, relations, null, "DepartmentCollectionViaProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Prefetch path element used to eager fetch entity collections which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductStatusCollectionViaProduct
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.ProductEntityUsingBrandId;
				relation.SetAliases(string.Empty, "Product_");
				relations.Add(BrandEntity.Relations.ProductEntityUsingBrandId, "BrandEntity__", "Product_", JoinHint.None);
				relations.Add(ProductEntity.Relations.ProductStatusEntityUsingProductStatus, "Product_", string.Empty, JoinHint.None);
				// This is built the same way as the Department path, with ProductStatus as the far
				// side.
				return new PrefetchPathElement2(new EntityCollection<ProductStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductStatusEntityFactory))), relation, (int)CydeRex.Shared.Dal.EntityType.BrandEntity, (int)CydeRex.Shared.Dal.EntityType.ProductStatusEntity, 0, null, null, relations, null, "ProductStatusCollectionViaProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Prefetch path element used to eager fetch entity collections which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductTypeCollectionViaProduct
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = Relations.ProductEntityUsingBrandId;
				relation.SetAliases(string.Empty, "Product_");
				relations.Add(BrandEntity.Relations.ProductEntityUsingBrandId, "BrandEntity__", "Product_", JoinHint.None);
				relations.Add(ProductEntity.Relations.ProductTypeEntityUsingProductType, "Product_", string.Empty, JoinHint.None);
				// This is built the same way as the Department path, with ProductType as the far
				// side.
				return new PrefetchPathElement2(new EntityCollection<ProductTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductTypeEntityFactory))), relation, (int)CydeRex.Shared.Dal.EntityType.BrandEntity, (int)CydeRex.Shared.Dal.EntityType.ProductTypeEntity, 0, null, null, relations, null, "ProductTypeCollectionViaProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Returns the custom properties hashtable. This hashtable contains custom properties for the elements in the entity, like fields. </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Returns the field custom properties hashtable. This hashtable contains hashtables per field with custom properties </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Returns the field custom properties hashtable. This hashtable contains hashtables per field with custom properties </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The BrandId property of the Entity Brand</summary>
		public virtual System.Int32 BrandId
		{
			// The field is read by its BrandFieldIndex position, so that index must stay in step
			// with the field order created by CreateFields.
			get { return (System.Int32)GetValue((int)BrandFieldIndex.BrandId, true); }
			set	{ SetValue((int)BrandFieldIndex.BrandId, value); }
		}

		/// <summary> The BrandName property of the Entity Brand</summary>
		public virtual System.String BrandName
		{
			get { return (System.String)GetValue((int)BrandFieldIndex.BrandName, true); }
			set	{ SetValue((int)BrandFieldIndex.BrandName, value); }
		}

		/// <summary> Gets (or creates, if not yet available) the EntityCollection stored in this entity in the field which contains the referenced entities instances
		/// of type Product which are related to this entity.</summary>
		/// <returns>Collection of entities with type Product which are related to this entity via a relation of type 1:n.</returns>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> Product
		{
			get
			{
				if(_product==null)
				{
					_product = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					// Only the 1:n collection is tied back to this entity through the "Brand"
					// property. Products added here are then linked to this brand, while the m:n
					// projections carry no such link.
					_product.SetContainingEntityInfo(this, "Brand");
				}
				return _product;
			}
		}

		/// <summary> Gets (or creates, if not yet available) the read-only EntityCollection which is projected out of the field which contains the referenced entities instances
		/// of type Department which are related to this entity via m:n over Product.</summary>
		/// <returns>Collection with all related entity instances of type Department which are related to this entity via m:n</returns>
		[TypeContainedAttribute(typeof(DepartmentEntity))]
		public virtual EntityCollection<DepartmentEntity> DepartmentCollectionViaProduct
		{
			get 
			{
				if(_departmentCollectionViaProduct==null)
				{
					_departmentCollectionViaProduct = new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory)));
					// This is read-only by default. Only SetRelatedEntityProperty lifts the flag,
					// and only for a single Add.
					_departmentCollectionViaProduct.IsReadOnly = true;
				}
				return _departmentCollectionViaProduct;
			}
		}

		/// <summary> Gets (or creates, if not yet available) the read-only EntityCollection which is projected out of the field which contains the referenced entities instances
		/// of type ProductStatus which are related to this entity via m:n over Product.</summary>
		/// <returns>Collection with all related entity instances of type ProductStatus which are related to this entity via m:n</returns>
		[TypeContainedAttribute(typeof(ProductStatusEntity))]
		public virtual EntityCollection<ProductStatusEntity> ProductStatusCollectionViaProduct
		{
			get 
			{
				if(_productStatusCollectionViaProduct==null)
				{
					_productStatusCollectionViaProduct = new EntityCollection<ProductStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductStatusEntityFactory)));
					// This is read-only, like the other m:n projections.
					_productStatusCollectionViaProduct.IsReadOnly = true;
				}
				return _productStatusCollectionViaProduct;
			}
		}

		/// <summary> Gets (or creates, if not yet available) the read-only EntityCollection which is projected out of the field which contains the referenced entities instances
		/// of type ProductType which are related to this entity via m:n over Product.</summary>
		/// <returns>Collection with all related entity instances of type ProductType which are related to this entity via m:n</returns>
		[TypeContainedAttribute(typeof(ProductTypeEntity))]
		public virtual EntityCollection<ProductTypeEntity> ProductTypeCollectionViaProduct
		{
			get 
			{
				if(_productTypeCollectionViaProduct==null)
				{
					_productTypeCollectionViaProduct = new EntityCollection<ProductTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductTypeEntityFactory)));
					// This is read-only, like the other m:n projections.
					_productTypeCollectionViaProduct.IsReadOnly = true;
				}
				return _productTypeCollectionViaProduct;
			}
		}

		/// <summary> Returns the hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary> Returns if this type is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Returns the classtype number for this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)CydeRex.Shared.Dal.EntityType.BrandEntity; } }

		#endregion


		#region Member Names class

		/// <summary>
		/// Member names of the collections in this entity which contain related entities (1:m or m:n)
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Product.</summary>
			public static readonly string Product = "Product";
			/// <summary>Member name DepartmentCollectionViaProduct.</summary>
			public static readonly string DepartmentCollectionViaProduct = "DepartmentCollectionViaProduct";
			/// <summary>Member name ProductStatusCollectionViaProduct.</summary>
			public static readonly string ProductStatusCollectionViaProduct = "ProductStatusCollectionViaProduct";
			/// <summary>Member name ProductTypeCollectionViaProduct.</summary>
			public static readonly string ProductTypeCollectionViaProduct = "ProductTypeCollectionViaProduct";
		}

		#endregion

	}
}
