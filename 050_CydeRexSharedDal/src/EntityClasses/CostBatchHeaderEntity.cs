namespace CydeRex.Shared.Dal.EntityClasses
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'CostBatchHeader'.<br/><br/></summary>
	[Serializable]
	public class CostBatchHeaderEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Both collections stay null until first use; null means "never created", which
		/// HasPopulatedMemberEntityCollections and serialization rely on.
		/// </summary>
		private EntityCollection<CostBatchDetailEntity> _costBatchDetail;
		private EntityCollection<ProductEntity> _productCollectionViaCostBatchDetail;
		/// <summary>
		/// Static and shared by every instance; filled once by the static constructor and returned
		/// by reference, so callers must not change them.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CostBatchHeaderEntity()
		{
			// This must run before any instance exists, because CustomPropertiesOfType and
			// FieldsCustomPropertiesOfType return these static dictionaries directly.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CostBatchHeaderEntity():base("CostBatchHeaderEntity")
		{
			// A new entity always gets a fresh fields object from the factory and starts with
			// IsNew set to true.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object (and not a clone) to initialize itself.</param>
		public CostBatchHeaderEntity(IEntityFields2 fields):base("CostBatchHeaderEntity")
		{
			// The passed fields object is used as is, not cloned, so later changes to it show up
			// in this entity.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CostBatchHeaderEntity</param>
		public CostBatchHeaderEntity(IValidator validator):base("CostBatchHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="batchId">PK value for CostBatchHeader which data should be fetched into this CostBatchHeader object</param>
		public CostBatchHeaderEntity(System.Int32 batchId):base("CostBatchHeaderEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting BatchId only fills the key; the entity stays marked new until it is fetched
			// or saved.
			this.BatchId = batchId;
		}

		/// <summary> CTor</summary>
		/// <param name="batchId">PK value for CostBatchHeader which data should be fetched into this CostBatchHeader object</param>
		/// <param name="validator">The custom validator object for this CostBatchHeaderEntity</param>
		public CostBatchHeaderEntity(System.Int32 batchId, IValidator validator):base("CostBatchHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.BatchId = batchId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CostBatchHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the base class carries the related collections, so they
			// are read here only in the other modes; the names must match GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_costBatchDetail = (EntityCollection<CostBatchDetailEntity>)info.GetValue("_costBatchDetail", typeof(EntityCollection<CostBatchDetailEntity>));
				_productCollectionViaCostBatchDetail = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaCostBatchDetail", typeof(EntityCollection<ProductEntity>));

				// Rewires field info and related-entity links after the collections are restored;
				// it must come after both GetValue calls.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#region Custom Entity code

		#endregion


		#region Code concerning the unique constraint based relations

		#pragma warning disable 1591
		/// <summary> Performs the desync setup when a FK field has been modified.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The cast has no effect; this entity has no FK-based single-entity navigator, so all
			// the work is left to the base.
			CostBatchHeaderFieldIndex fieldIndexEnum = (CostBatchHeaderFieldIndex)fieldIndex;
		
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		#pragma warning restore 1591
		
		#endregion
		#region Related entity helper routines

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "CostBatchDetail":
					this.CostBatchDetail.Add((CostBatchDetailEntity)entity);
					break;
				case "ProductCollectionViaCostBatchDetail":
					// The m:n collection is read-only to callers, so it is opened only for the
					// time of this internal add and then locked again.
					this.ProductCollectionViaCostBatchDetail.IsReadOnly = false;
					this.ProductCollectionViaCostBatchDetail.Add((ProductEntity)entity);
					this.ProductCollectionViaCostBatchDetail.IsReadOnly = true;
					break;
				default:
				// Unknown property names are ignored without error.
				break;
			}
		}
		
		/// <summary> Checks if the property is actually one-way related, therefore setup in the config file as one-way related</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the property is one way Related, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toReturn = 0;
			switch(propertyName)
			{
				default:
				break;
			}
			// No property here is one-way, so toReturn stays 0 and the answer always comes from
			// the base.
			return (toReturn > 0) ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property, to set the related entity to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CostBatchDetail":
					this.CostBatchDetail.Add((CostBatchDetailEntity)relatedEntity);
					// Only the 1:n detail collection takes part; the read-only m:n product
					// collection is never set through this path.
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property, to unset the related entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which determines if in the case the entity being removed is cascade deleted (e.g. via m:1 or 1:1 relation), the related entity collections should be sync to prevent excess cascading.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CostBatchDetail":
					// signalRelatedEntityManyToOne is passed through so that a cascade-deleted
					// detail resyncs the collections and does not cascade again.
					base.PerformRelatedEntityRemoval(this.CostBatchDetail, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the collection of all directly and indirectly related entities</summary>
		/// <returns>This base implementation returns path information directly related to the entity. Override this method in derived classes to return all multi-level paths related to this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty; this entity declares no depending related entities.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		/// <summary>Gets the collection of all directly and indirectly related entities</summary>
		/// <returns>This base implementation returns path information directly related to the entity. Override this method in derived classes to return all multi-level paths related to this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty as well; the detail lines are reached through
			// GetMemberEntityCollections, not through this list.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		#endregion

		#region Collections helper routines

		/// <summary>Gets the collection of all entities related to this entity through a many-to-one or many to many relation, contained in the UnsavedFocusedAssociatedEntityMemory hashtable.</summary>
		/// <returns>A list of entities, collected over the m:1 and m:n relations of this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getter is used here, so calling this method creates the detail collection even
			// if it was null.
			toReturn.Add(this.CostBatchDetail);

			return toReturn;
		}
		#endregion

		#region Custom Serialization routines

		/// <summary> Gets the object data to serialize.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion write null instead of a
				// collection, which keeps the payload small; the constructor then reads back a
				// null field.
				info.AddValue("_costBatchDetail", ((_costBatchDetail!=null) && (_costBatchDetail.Count>0) && !this.MarkedForDeletion)?_costBatchDetail:null);
				info.AddValue("_productCollectionViaCostBatchDetail", ((_productCollectionViaCostBatchDetail!=null) && (_productCollectionViaCostBatchDetail.Count>0) && !this.MarkedForDeletion)?_productCollectionViaCostBatchDetail:null);
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.GetObjectData(info, context);
		}
		/// <summary> Tests if the original field value of the field specified is NULL or not</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>Returns true if the original field value of the field with the fieldIndex specified is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(CostBatchHeaderFieldIndex fieldIndex)
		{
			// This reads the IsNull flag of the field, which LLBLGen tracks for the value as
			// fetched, not for the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests if the current field value of the field specified is NULL or not</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>Returns true if the current field value of the field with the fieldIndex specified is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(CostBatchHeaderFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int) fieldIndex);
}
		#endregion

		/// <summary>Gets the relations of this entity.</summary>
		/// <returns>A list with all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new CostBatchHeaderRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CostBatchDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCostBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters details by this header's current BatchId; if the key is changed before this
			// call, the filter uses the new value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CostBatchDetailFields.BatchId, null, ComparisonOperator.Equal, this.BatchId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Product' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaCostBatchDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The header is aliased "CostBatchHeaderEntity__" and the detail "CostBatchDetail_" so
			// the predicate below can target the header through its alias.
			bucket.Relations.Add(CostBatchHeaderEntity.Relations.CostBatchDetailEntityUsingBatchId, "CostBatchHeaderEntity__", "CostBatchDetail_", JoinHint.None);
			// The product side has no alias, so the fetched ProductEntity rows are the root of the
			// query.
			bucket.Relations.Add(CostBatchDetailEntity.Relations.ProductEntityUsingUpc, "CostBatchDetail_", string.Empty, JoinHint.None);
			// The fifth argument is the object alias; without it the predicate would not bind to
			// the aliased header in the join.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CostBatchHeaderFields.BatchId, null, ComparisonOperator.Equal, this.BatchId, "CostBatchHeaderEntity__"));
			return bucket;
		}

		/// <summary>Gets all related data objects, stored by name. The name is the name of the related collection.</summary>
		/// <returns>Dictionary with key: name of the related collection and value: reference to that collection</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Raw fields are used, not the getters, so collections never touched show up as null
			// values and are not created.
			toReturn.Add("CostBatchDetail", _costBatchDetail);
			toReturn.Add("ProductCollectionViaCostBatchDetail", _productCollectionViaCostBatchDetail);
			return toReturn;
		}

		/// <summary> Adds the internals mapping to the passed in context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_costBatchDetail!=null)
			{
				// Only collections that already exist join the context; unused ones stay null and
				// are not created here.
				_costBatchDetail.ActiveContext = base.ActiveContext;
			}
			if(_productCollectionViaCostBatchDetail!=null)
			{
				_productCollectionViaCostBatchDetail.ActiveContext = base.ActiveContext;
			}
		}


		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_costBatchDetail = null;
			_productCollectionViaCostBatchDetail = null;

			// Dependency injection runs after the members are reset, so anything it injects is not
			// wiped out by the null assignments.
			PerformDependencyInjection();
 
		    OnInitClassMembersComplete();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty dictionary, so a lookup by any of the five field names
			// finds an entry even though none holds a property.
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CostBatchHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields first, then IsNew, validator and members, with OnInitialized
			// last so its handlers see a fully set-up entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Included code

		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CostBatchHeaderRelations Relations
		{
			// Every access returns a new relations object, so callers may change aliases on what
			// they get without touching other callers.
			get	{ return new CostBatchHeaderRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}





		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CostBatchDetailEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCostBatchDetail
		{
			// The 0 and the null arguments set no row limit, sorter, filter, extra relations or
			// prefetch subpath; callers can add these to the returned element.
			get { return new PrefetchPathElement2(new EntityCollection<CostBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CostBatchDetailEntityFactory))), Relations.CostBatchDetailEntityUsingBatchId, (int)CydeRex.Shared.Dal.EntityType.CostBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.CostBatchDetailEntity, 0, null, null, null, null, "CostBatchDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductCollection' (read-only) for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaCostBatchDetail
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation;
				// A fresh relation object from the getter gets aliases here, so the shared
				// relation definitions stay unchanged.
				relation = Relations.CostBatchDetailEntityUsingBatchId;
				relation.SetAliases(string.Empty, "CostBatchDetail_");
				// The header alias "CostBatchHeaderEntity__" must match the one used in
				// GetRelationInfoProductCollectionViaCostBatchDetail, so prefetch and direct fetch
				// join the same way.
				relations.Add(Relations.CostBatchDetailEntityUsingBatchId, "CostBatchHeaderEntity__", "CostBatchDetail_", JoinHint.None);
				relations.Add(CostBatchDetailEntity.Relations.ProductEntityUsingUpc, "CostBatchDetail_", string.Empty, JoinHint.None);
				// ManyToMany tells the fetcher to merge products into the parent through the
				// joined details rather than by a direct foreign key.
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), relation, (int)CydeRex.Shared.Dal.EntityType.CostBatchHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, relations, null, "ProductCollectionViaCostBatchDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Mapped on  property: CostBatchHeaderEntity.CustomPropertiesOfType</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CostBatchHeaderEntity.CustomProperties;}
		}

		/// <summary>The fields custom properties for this entity type. The returned Dictionary is empty if no fields with custom properties are available.</summary>
		/// <remarks>Mapped on  property: CostBatchHeaderEntity.FieldsCustomPropertiesOfType</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom fields and properties for the fields for this entity. The returned Dictionary is empty if no fields with custom properties are available for this entity type.</summary>
		/// <remarks>Mapped on  property: CostBatchHeaderEntity.FieldsCustomPropertiesOfType</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CostBatchHeaderEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The BatchId property of the Entity CostBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CostBatchHeader"."BatchId".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int32 BatchId
		{
			// The true argument returns the type default instead of null when the field holds no
			// value, so the cast to Int32 never gets null.
			get { return (System.Int32)GetValue((int)CostBatchHeaderFieldIndex.BatchId, true); }
			set	{ SetValue((int)CostBatchHeaderFieldIndex.BatchId, value);}
		}

		/// <summary>The StoreId property of the Entity CostBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CostBatchHeader"."StoreId".<br/>Table field type characteristics (type, precision, scale, length): SMALLINT, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 StoreId
		{
			// SMALLINT maps to Int16, so store ids above 32767 cannot be stored.
			get { return (System.Int16)GetValue((int)CostBatchHeaderFieldIndex.StoreId, true); }
			set	{ SetValue((int)CostBatchHeaderFieldIndex.StoreId, value);}
		}

		/// <summary>The SupplierId property of the Entity CostBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CostBatchHeader"."SupplierId".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SupplierId
		{
			// CHAR(10) in the table; a shorter value read back from the database may come with
			// trailing blanks.
			get { return (System.String)GetValue((int)CostBatchHeaderFieldIndex.SupplierId, true); }
			set	{ SetValue((int)CostBatchHeaderFieldIndex.SupplierId, value);}
		}

		/// <summary>The Description property of the Entity CostBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CostBatchHeader"."Description".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			// The table column is VARCHAR(30); longer text is rejected or cut off by the database,
			// not here.
			get { return (System.String)GetValue((int)CostBatchHeaderFieldIndex.Description, true); }
			set	{ SetValue((int)CostBatchHeaderFieldIndex.Description, value);}
		}

		/// <summary>The StartDate property of the Entity CostBatchHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CostBatchHeader"."StartDate".<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMP, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime StartDate
		{
			// A new entity with no value set reads back the type default for DateTime.
			get { return (System.DateTime)GetValue((int)CostBatchHeaderFieldIndex.StartDate, true); }
			set	{ SetValue((int)CostBatchHeaderFieldIndex.StartDate, value);}
		}

		/// <summary> Gets / sets related entity collection 'CostBatchDetail'. Is empty if no related entities of type 'CostBatchDetailEntity' to this entity are available.<br/><br/> Shortcut for getting all 'CostBatchDetail' as an array is: <b>CostBatchDetail.ToEntityArray()</b>.</summary>
		[TypeContainedAttribute(typeof(CostBatchDetailEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<CostBatchDetailEntity> CostBatchDetail
		{
			get
			{
				if(_costBatchDetail==null)
				{
					// Created on first access and tied to this header under "CostBatchHeader", so
					// details added here get their BatchId kept in sync.
					_costBatchDetail = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<CostBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CostBatchDetailEntityFactory)));
					_costBatchDetail.SetContainingEntityInfo(this, "CostBatchHeader");
				}
				// __LLBLGENPRO_USER_CODE_REGION_START GetCollectionCostBatchDetail
				// __LLBLGENPRO_USER_CODE_REGION_END

				return _costBatchDetail;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a path using 1 or more m:n relations (read-only). If the 1:n relation between the target and the related entity.<br/><br/> Shortcut for getting all 'ProductCollectionViaCostBatchDetail' as an array is: <b>ProductCollectionViaCostBatchDetail.ToEntityArray()</b>.</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaCostBatchDetail
		{
			get
			{
				if(_productCollectionViaCostBatchDetail==null)
				{
					_productCollectionViaCostBatchDetail = new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					// Locked right after creation; SetRelatedEntityProperty unlocks it only for
					// the span of a single internal add.
					_productCollectionViaCostBatchDetail.IsReadOnly = true;
				}
				// __LLBLGENPRO_USER_CODE_REGION_START GetCollectionProductCollectionViaCostBatchDetail
				// __LLBLGENPRO_USER_CODE_REGION_END
				return _productCollectionViaCostBatchDetail;
			}
		}

		#region Custom Entity code

		#endregion

		#region Hierarchy parent/subtype code
		#pragma warning disable 1591
		
		/// <summary> The InheritanceHierarchyType value this instance is part of or InheritanceHierarchyType.None if not part of an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary> Represents the value of this entity in the <see cref="LLBLGenProEntityTypesEnum"/> enum.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return ((int)CydeRex.Shared.Dal.EntityType.CostBatchHeaderEntity); } }
		#pragma warning restore 1591

		#endregion

		#region Included Code

		#endregion

		#region Custom Entity code

		#endregion

		/// <summary>Creates a new IEntityFields2 object which is set up for this entity.</summary>
		/// <returns>Ready to use IEntityFields2 implementation.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.CostBatchHeaderEntity);
		}
		
		/// <summary>Creates a new ITypeDefaultValue implementation object for this entity for setting the type default values.</summary>
		/// <returns>Ready to use ITypeDefaultValue implementation.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 object.</summary>
		/// <returns>Ready to use IEntityFactory2 implementation.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CostBatchHeaderEntityFactory));
		}

		#region Serialization Helper methods

		/// <summary>Adds the member collections to the collections queue for the entity. Depending on the direction, the queue is the save queue or the fetch queue.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue; the base
			// entries come first.
			collectionsQueue.Enqueue(_costBatchDetail);
			collectionsQueue.Enqueue(_productCollectionViaCostBatchDetail);
		}

		/// <summary>Gets the member collections from the collections queue for the entity. Depending on the direction, the queue is the save queue or the fetch queue</summary>
		/// <param name="collectionsQueue">The queue with the collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as enqueued: details first, then products; swapping them
			// would cause an invalid cast.
			_costBatchDetail = (EntityCollection<CostBatchDetailEntity>) collectionsQueue.Dequeue();
			_productCollectionViaCostBatchDetail = (EntityCollection<ProductEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether any of the member entity collections of this entity has been created</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any created collection counts as populated, even an empty one.
			if (_costBatchDetail != null) return true;
			if (_productCollectionViaCostBatchDetail != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue, for member entity collection fetches, which are collections of entities on the m:1 side of a 1:n relation.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to</param>
		/// <param name="requiredQueue">The queue with booleans which define if the collection has to be fetched or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag per collection is taken from requiredQueue in the same order; a false flag
			// queues null so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CostBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CostBatchDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
		}
		#endregion

		/// <summary>Member names class, which contains all the member names of this entity. Is used for creating Linq queries</summary>
		public static class MemberNames
		{
			/// <summary> CostBatchDetail.</summary>
			public static readonly string CostBatchDetail = "CostBatchDetail";
			/// <summary> ProductCollectionViaCostBatchDetail.</summary>
			public static readonly string ProductCollectionViaCostBatchDetail = "ProductCollectionViaCostBatchDetail";
		}
	}
}
