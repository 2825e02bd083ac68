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
	/// <summary>
	/// Entity class which represents the entity 'StoreConfig'.<br/><br/>
	/// </summary>
	[Serializable]
	public class StoreConfigEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<MultiStoreSupplierEntity>	_multiStoreSupplier;
		private EntityCollection<ProductEntity>	_productCollectionViaMultiStoreSupplier;
		private EntityCollection<SupplierEntity>	_supplierCollectionViaMultiStoreSupplier;
		private EntityCollection<SupplierProductEntity>	_supplierProductCollectionViaMultiStoreSupplier;
		/// <summary>
		/// These two dictionaries are shared by every instance and are not locked. They are meant
		/// to be read only after the static setup.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name MultiStoreSupplier</summary>
			public static readonly string MultiStoreSupplier = "MultiStoreSupplier";
			/// <summary>Member name ProductCollectionViaMultiStoreSupplier</summary>
			public static readonly string ProductCollectionViaMultiStoreSupplier = "ProductCollectionViaMultiStoreSupplier";
			/// <summary>Member name SupplierCollectionViaMultiStoreSupplier</summary>
			public static readonly string SupplierCollectionViaMultiStoreSupplier = "SupplierCollectionViaMultiStoreSupplier";
			/// <summary>Member name SupplierProductCollectionViaMultiStoreSupplier</summary>
			public static readonly string SupplierProductCollectionViaMultiStoreSupplier = "SupplierProductCollectionViaMultiStoreSupplier";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static StoreConfigEntity()
		{
			// The static constructor fills the shared dictionaries once per AppDomain, before any
			// instance exists. All instances then share the same dictionaries.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public StoreConfigEntity():base("StoreConfigEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StoreConfigEntity(IEntityFields2 fields):base("StoreConfigEntity")
		{
			// The given fields object is used as-is instead of a fresh one from CreateFields.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this StoreConfigEntity</param>
		public StoreConfigEntity(IValidator validator):base("StoreConfigEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="storeId">PK value for StoreConfig which data should be fetched into this StoreConfig object</param>
		public StoreConfigEntity(System.Int16 storeId):base("StoreConfigEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is set only after InitClassEmpty has built the fields, because SetValue
			// needs the fields object to exist.
			this.StoreId = storeId;
		}

		/// <summary> CTor</summary>
		/// <param name="storeId">PK value for StoreConfig which data should be fetched into this StoreConfig object</param>
		/// <param name="validator">The custom validator object for this StoreConfigEntity</param>
		public StoreConfigEntity(System.Int16 storeId, IValidator validator):base("StoreConfigEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same order as the storeId constructor: fields first, then the key.
			this.StoreId = storeId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StoreConfigEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This test must agree with the one in GetObjectData. Under Fast optimization neither
			// side writes or reads the four collection entries, so the collections travel through
			// the member-collections queue methods instead. If only one side changed, GetValue
			// would ask for a key that was never written and throw.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_multiStoreSupplier = (EntityCollection<MultiStoreSupplierEntity>)info.GetValue("_multiStoreSupplier", typeof(EntityCollection<MultiStoreSupplierEntity>));
				_productCollectionViaMultiStoreSupplier = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaMultiStoreSupplier", typeof(EntityCollection<ProductEntity>));
				_supplierCollectionViaMultiStoreSupplier = (EntityCollection<SupplierEntity>)info.GetValue("_supplierCollectionViaMultiStoreSupplier", typeof(EntityCollection<SupplierEntity>));
				_supplierProductCollectionViaMultiStoreSupplier = (EntityCollection<SupplierProductEntity>)info.GetValue("_supplierProductCollectionViaMultiStoreSupplier", typeof(EntityCollection<SupplierProductEntity>));
				
				// This runs only after the four collections are assigned, so the base class can
				// re-link the related entities that were deserialized together with this one.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a FK field value has been changed, which is mapped onto a field of type EntityField2. It will update the fields collection referenced by the entityfield object.</summary>
		/// <param name="fieldIndex">Index of the field which value is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The int is cast to the enum only to switch on it. Values outside the enum still
			// reach the base unchanged.
			StoreConfigFieldIndex fieldIndexEnumValue = (StoreConfigFieldIndex)fieldIndex;
			switch(fieldIndexEnumValue)
			{
				// StoreConfig has no foreign key fields of its own, so every index goes straight
				// to the base.
				default:
					break;
			}
			// The base call runs for every index, after the local switch.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets a property of a referenced entity of this entity which has implemented the ISetRelatedEntityProperty interface.</summary>
		/// <param name="propertyName">Name of the property to set, also the name of the referenced entity</param>
		/// <param name="entity">Entity object to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// The string case labels must equal the MemberNames values and the property names.
				// A mismatch drops the entity without any error.
				case "MultiStoreSupplier":
					this.MultiStoreSupplier.Add((MultiStoreSupplierEntity)entity);
					break;
				case "ProductCollectionViaMultiStoreSupplier":
					// The m:n collections are kept read-only, so the flag is lifted only for the
					// single Add and then set again. Without the first line, Add is refused on the
					// read-only collection. Without the last line, callers could edit a list that
					// exists only through MultiStoreSupplier rows.
					ProductCollectionViaMultiStoreSupplier.IsReadOnly = false;
					this.ProductCollectionViaMultiStoreSupplier.Add((ProductEntity)entity);
					ProductCollectionViaMultiStoreSupplier.IsReadOnly = true;
					break;
				case "SupplierCollectionViaMultiStoreSupplier":
					SupplierCollectionViaMultiStoreSupplier.IsReadOnly = false;
					this.SupplierCollectionViaMultiStoreSupplier.Add((SupplierEntity)entity);
					SupplierCollectionViaMultiStoreSupplier.IsReadOnly = true;
					break;
				case "SupplierProductCollectionViaMultiStoreSupplier":
					SupplierProductCollectionViaMultiStoreSupplier.IsReadOnly = false;
					this.SupplierProductCollectionViaMultiStoreSupplier.Add((SupplierProductEntity)entity);
					SupplierProductCollectionViaMultiStoreSupplier.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks whether the property specified is a one-way relation, or, when no property is specified, whether this entity has one-way relations.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all properties.</param>
		/// <returns>true if a one-way relation is found, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This class declares no one-way relations of its own, so the answer always
					// comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only the 1:n member is handled here. Prefetched m:n entities arrive through
				// other routes, and unknown names fall through and are ignored without error.
				case "MultiStoreSupplier":
					MultiStoreSupplier.Add((MultiStoreSupplierEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property, if the property is singular, or removes the entity specified from collection property.</summary>
		/// <param name="relatedEntity">Entity to remove from the collection, if property is a collection, otherwise omitted</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Removal goes through the base so the many-to-one side can be told when
				// signalRelatedEntityManyToOne is true. Other names are ignored.
				case "MultiStoreSupplier":
					base.PerformRelatedEntityRemoval(MultiStoreSupplier, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in properties of this entity, which depend on this entity, meaning they will become orphaned when this entity is deleted. This method is used by cascaded actions, to delete related entities depending on this entity.</summary>
		/// <returns>List with entities which have to be deleted before this entity can be deleted</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing held here is deleted by cascade before this entity is deleted.
			// MultiStoreSupplier rows are not listed.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets a list of all entities, contained in properties of this entity, which this entity depends on, meaning they have to be saved before this entity. This method is used by transactional save logic which has to persist graphs in a specific order to support database-enforced referential integrity.</summary>
		/// <returns>List with entities which have to be saved before this entity can be saved</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// This entity does not wait on any related entity when saving. It is saved before its
			// MultiStoreSupplier rows, not after them.
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entity collections contained in members of this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the 1:n collection is listed. The three m:n collections are derived through
			// MultiStoreSupplier, so graph saves do not walk them.
			toReturn.Add(this.MultiStoreSupplier);
			return toReturn;
		}
		
		/// <summary>Implements the GetObjectData function of the ISerializable interface</summary>
		/// <param name="info">Serialization info object to write to</param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection while this entity is marked for deletion,
				// is written as null rather than as an empty object. The constructor then reads
				// null back, and the lazy getters rebuild an empty collection on first access. The
				// four keys here must match, letter for letter, the names read back in the
				// deserialization constructor.
				info.AddValue("_multiStoreSupplier", ((_multiStoreSupplier!=null) && (_multiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_multiStoreSupplier:null);
				info.AddValue("_productCollectionViaMultiStoreSupplier", ((_productCollectionViaMultiStoreSupplier!=null) && (_productCollectionViaMultiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_productCollectionViaMultiStoreSupplier:null);
				info.AddValue("_supplierCollectionViaMultiStoreSupplier", ((_supplierCollectionViaMultiStoreSupplier!=null) && (_supplierCollectionViaMultiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_supplierCollectionViaMultiStoreSupplier:null);
				info.AddValue("_supplierProductCollectionViaMultiStoreSupplier", ((_supplierProductCollectionViaMultiStoreSupplier!=null) && (_supplierProductCollectionViaMultiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_supplierProductCollectionViaMultiStoreSupplier:null);
			}
			
			// Base data is written after the collections, in both modes.
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will construct a filter (predicate expression) for the unique constraint defined on the fields specified, and checks whether the original value of the field is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the original value of the field is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(StoreConfigFieldIndex fieldIndex)
		{
			// The result comes from the field's IsNull state as held in Fields.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the current value of the field is null/not defined, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(StoreConfigFieldIndex fieldIndex)
		{
			// This checks the current value, including unsaved changes made through the setters.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Specialized override which ensure the 'base' relations are collected for the EntityRelationsGraph of this instance.</summary>
		/// <returns>An IEntityRelation implementing object with all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// Relations are rebuilt on every call and are not cached.
			return new StoreConfigRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MultiStoreSupplier' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// A direct 1:n filter needs no join. It matches MultiStoreSupplier rows on their own
			// StoreId against this entity's current StoreId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MultiStoreSupplierFields.StoreId, null, ComparisonOperator.Equal, this.StoreId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Product' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The join aliases must match the alias given to the predicate below. Otherwise the
			// StoreId filter refers to a table alias that is not in the query.
			bucket.Relations.Add(StoreConfigEntity.Relations.MultiStoreSupplierEntityUsingStoreId, "StoreConfigEntity__", "MultiStoreSupplier_", JoinHint.None);
			bucket.Relations.Add(MultiStoreSupplierEntity.Relations.ProductEntityUsingUpc, "MultiStoreSupplier_", string.Empty, JoinHint.None);
			// The filter uses the StoreId value held at call time. Changing StoreId afterwards
			// does not alter a bucket that was already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StoreConfigFields.StoreId, null, ComparisonOperator.Equal, this.StoreId, "StoreConfigEntity__"));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Supplier' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierCollectionViaMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same alias pairing as the Product bucket. Only the last relation differs.
			bucket.Relations.Add(StoreConfigEntity.Relations.MultiStoreSupplierEntityUsingStoreId, "StoreConfigEntity__", "MultiStoreSupplier_", JoinHint.None);
			bucket.Relations.Add(MultiStoreSupplierEntity.Relations.SupplierEntityUsingSupplierId, "MultiStoreSupplier_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StoreConfigFields.StoreId, null, ComparisonOperator.Equal, this.StoreId, "StoreConfigEntity__"));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'SupplierProduct' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierProductCollectionViaMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same alias pairing as the Product bucket, ending at SupplierProduct.
			bucket.Relations.Add(StoreConfigEntity.Relations.MultiStoreSupplierEntityUsingStoreId, "StoreConfigEntity__", "MultiStoreSupplier_", JoinHint.None);
			bucket.Relations.Add(MultiStoreSupplierEntity.Relations.SupplierProductEntityUsingSupplierIdUpc, "MultiStoreSupplier_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StoreConfigFields.StoreId, null, ComparisonOperator.Equal, this.StoreId, "StoreConfigEntity__"));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// This is virtual so a subclass can supply its own fields set. The constructors call
			// it before anything else runs.
			return CydeRex.Shared.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.StoreConfigEntity);
		}

		/// <summary>Creates a new instance of the type default value provider used by this entity.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls return the same factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.StoreConfigEntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The names must be unique, because
			// Dictionary.Add throws on a duplicate key, which would fail the static constructor
			// and make the type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// The same variable is reused, but each Add stores a new dictionary, so no two fields
			// share one.
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreAddress1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreAddress2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreCity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreZip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillAddress1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillAddress2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillCity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillZip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipAddress1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipAddress2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipCity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipZip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxCashBack", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmtDaysNoMove", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ToleranceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ToleranceAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ToleranceQtyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ToleranceQtyAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceiveOption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanWriteGeneralLedger", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HandHeldDisplay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastSilfileNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultSilid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultSildest", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoAcceptFcost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoAcceptAllow", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoAcceptCompet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoAcceptCostBreak", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoAcceptFprice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoAcceptFsprice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllNewItems", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Pack", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierSku", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoLowerUpc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoUpperUpc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VersionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SoftwareVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhysicalHostName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceEndpoint", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbmPosIpAddr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbmPosFtpUid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbmPosFtpPwd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbmPosFtpTlogPath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbmPosFtpTlogFilespec", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ConnectString", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StoreConfigEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must be set before IsNew, and the validator and members
			// must be in place before OnInitialized runs, because partial-class hooks may read any
			// of them.
			OnInitializing();
			this.Fields = fields;
			// Every constructor marks the entity new, including the ones taking storeId. No fetch
			// happens here, so saving without a fetch attempts an insert.
			this.IsNew = true;
			
			this.Validator = validator;
			InitClassMembers();


			
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.StoreConfigRelations Relations
		{
			// A new relations object is returned on every access. Changes made to a relation
			// obtained here do not persist.
			get	{ return new CydeRex.Shared.Dal.RelationClasses.StoreConfigRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new prefetch path element which can be used to build up an expression tree to describe what to prefetch in a fetch query.</summary>
		public static IPrefetchPathElement2 PrefetchPathMultiStoreSupplier
		{
			get
			{
				// This is a 1:n path with 0 as the item limit, which in LLBLGen means no limit.
				// The name "MultiStoreSupplier" must match the case label in SetRelatedEntity, or
				// prefetched rows are not attached.
				return new PrefetchPathElement2((IEntityCollection2)(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.MultiStoreSupplierEntityFactory)))), StoreConfigEntity.Relations.MultiStoreSupplierEntityUsingStoreId, (int)CydeRex.Shared.Dal.EntityType.StoreConfigEntity, (int)CydeRex.Shared.Dal.EntityType.MultiStoreSupplierEntity, 0, null, null, null, null, "MultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new prefetch path element which can be used to build up an expression tree to describe what to prefetch in a fetch query.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaMultiStoreSupplier
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = StoreConfigEntity.Relations.MultiStoreSupplierEntityUsingStoreId;
				// The Relations getter builds a new StoreConfigRelations on every call, so the
				// relation fetched here is a separate object from the one added on the next line.
				// Setting aliases on it affects only this prefetch element. The alias
				// "MultiStoreSupplier_" must match the one used in the relation collection below.
				intermediateRelation.SetAliases(string.Empty, "MultiStoreSupplier_");
				// "StoreConfigEntity__" and "MultiStoreSupplier_" chain the two joins. The empty
				// end alias leaves the fetched entity unaliased, so filters on it can use its
				// plain fields.
				relations.Add(StoreConfigEntity.Relations.MultiStoreSupplierEntityUsingStoreId, "StoreConfigEntity__", "MultiStoreSupplier_", JoinHint.None);
				relations.Add(MultiStoreSupplierEntity.Relations.ProductEntityUsingUpc, "MultiStoreSupplier_", string.Empty, JoinHint.None);
				// The m:n path passes the intermediate relation for the join to MultiStoreSupplier
				// and the full relation collection for the hop to Product.
				return new PrefetchPathElement2((IEntityCollection2)(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory)))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.StoreConfigEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, relations, null, "ProductCollectionViaMultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new prefetch path element which can be used to build up an expression tree to describe what to prefetch in a fetch query.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierCollectionViaMultiStoreSupplier
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = StoreConfigEntity.Relations.MultiStoreSupplierEntityUsingStoreId;
				// Same alias scheme as the Product path. The intermediate relation gets its own
				// new instance because Relations creates one on each call.
				intermediateRelation.SetAliases(string.Empty, "MultiStoreSupplier_");
				relations.Add(StoreConfigEntity.Relations.MultiStoreSupplierEntityUsingStoreId, "StoreConfigEntity__", "MultiStoreSupplier_", JoinHint.None);
				relations.Add(MultiStoreSupplierEntity.Relations.SupplierEntityUsingSupplierId, "MultiStoreSupplier_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2((IEntityCollection2)(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierEntityFactory)))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.StoreConfigEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, 0, null, null, relations, null, "SupplierCollectionViaMultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new prefetch path element which can be used to build up an expression tree to describe what to prefetch in a fetch query.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierProductCollectionViaMultiStoreSupplier
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = StoreConfigEntity.Relations.MultiStoreSupplierEntityUsingStoreId;
				// Same alias scheme as the Product path, here ending at SupplierProduct through
				// the SupplierId and Upc relation.
				intermediateRelation.SetAliases(string.Empty, "MultiStoreSupplier_");
				relations.Add(StoreConfigEntity.Relations.MultiStoreSupplierEntityUsingStoreId, "StoreConfigEntity__", "MultiStoreSupplier_", JoinHint.None);
				relations.Add(MultiStoreSupplierEntity.Relations.SupplierProductEntityUsingSupplierIdUpc, "MultiStoreSupplier_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2((IEntityCollection2)(new CydeRex.Shared.Dal.HelperClasses.EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierProductEntityFactory)))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.StoreConfigEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, 0, null, null, relations, null, "SupplierProductCollectionViaMultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// The instance property forwards to the static dictionary, so every entity of this
			// type sees the same data.
			get { return StoreConfigEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-&gt;value pairs. The returned data should be considered read-only. It is not thread safe to alter this data at runtime.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return StoreConfigEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the field StoreId<br/><br/></summary>
		/// <remarks>Mapped on database column: StoreId. </remarks>
		public virtual System.Int16 StoreId
		{
			// The true argument asks for the type default when the field holds null, which keeps
			// the cast from failing. A null column therefore reads as 0 here, the same as a stored
			// 0.
			get { return (System.Int16)GetValue((int)StoreConfigFieldIndex.StoreId, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.StoreId, value); }
		}

		/// <summary> Gets / sets the field StoreName<br/><br/></summary>
		/// <remarks>Mapped on database column: StoreName. </remarks>
		public virtual System.String StoreName
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.StoreName, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.StoreName, value); }
		}

		/// <summary> Gets / sets the field StoreAddress1<br/><br/></summary>
		/// <remarks>Mapped on database column: StoreAddress1. </remarks>
		public virtual System.String StoreAddress1
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.StoreAddress1, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.StoreAddress1, value); }
		}

		/// <summary> Gets / sets the field StoreAddress2<br/><br/></summary>
		/// <remarks>Mapped on database column: StoreAddress2. </remarks>
		public virtual System.String StoreAddress2
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.StoreAddress2, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.StoreAddress2, value); }
		}

		/// <summary> Gets / sets the field StoreCity<br/><br/></summary>
		/// <remarks>Mapped on database column: StoreCity. </remarks>
		public virtual System.String StoreCity
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.StoreCity, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.StoreCity, value); }
		}

		/// <summary> Gets / sets the field StoreState<br/><br/></summary>
		/// <remarks>Mapped on database column: StoreState. </remarks>
		public virtual System.String StoreState
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.StoreState, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.StoreState, value); }
		}

		/// <summary> Gets / sets the field StoreZip<br/><br/></summary>
		/// <remarks>Mapped on database column: StoreZip. </remarks>
		public virtual System.String StoreZip
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.StoreZip, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.StoreZip, value); }
		}

		/// <summary> Gets / sets the field BillAddress1<br/><br/></summary>
		/// <remarks>Mapped on database column: BillAddress1. </remarks>
		public virtual System.String BillAddress1
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.BillAddress1, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.BillAddress1, value); }
		}

		/// <summary> Gets / sets the field BillAddress2<br/><br/></summary>
		/// <remarks>Mapped on database column: BillAddress2. </remarks>
		public virtual System.String BillAddress2
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.BillAddress2, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.BillAddress2, value); }
		}

		/// <summary> Gets / sets the field BillCity<br/><br/></summary>
		/// <remarks>Mapped on database column: BillCity. </remarks>
		public virtual System.String BillCity
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.BillCity, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.BillCity, value); }
		}

		/// <summary> Gets / sets the field BillState<br/><br/></summary>
		/// <remarks>Mapped on database column: BillState. </remarks>
		public virtual System.String BillState
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.BillState, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.BillState, value); }
		}

		/// <summary> Gets / sets the field BillZip<br/><br/></summary>
		/// <remarks>Mapped on database column: BillZip. </remarks>
		public virtual System.String BillZip
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.BillZip, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.BillZip, value); }
		}

		/// <summary> Gets / sets the field ShipAddress1<br/><br/></summary>
		/// <remarks>Mapped on database column: ShipAddress1. </remarks>
		public virtual System.String ShipAddress1
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ShipAddress1, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ShipAddress1, value); }
		}

		/// <summary> Gets / sets the field ShipAddress2<br/><br/></summary>
		/// <remarks>Mapped on database column: ShipAddress2. </remarks>
		public virtual System.String ShipAddress2
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ShipAddress2, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ShipAddress2, value); }
		}

		/// <summary> Gets / sets the field ShipCity<br/><br/></summary>
		/// <remarks>Mapped on database column: ShipCity. </remarks>
		public virtual System.String ShipCity
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ShipCity, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ShipCity, value); }
		}

		/// <summary> Gets / sets the field ShipState<br/><br/></summary>
		/// <remarks>Mapped on database column: ShipState. </remarks>
		public virtual System.String ShipState
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ShipState, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ShipState, value); }
		}

		/// <summary> Gets / sets the field ShipZip<br/><br/></summary>
		/// <remarks>Mapped on database column: ShipZip. </remarks>
		public virtual System.String ShipZip
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ShipZip, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ShipZip, value); }
		}

		/// <summary> Gets / sets the field MaxCashBack<br/><br/></summary>
		/// <remarks>Mapped on database column: MaxCashBack. </remarks>
		public virtual System.Decimal MaxCashBack
		{
			// A null MaxCashBack reads as 0 through the type default, so the two cannot be told
			// apart from this property. Use TestCurrentFieldValueForNull to tell them apart.
			get { return (System.Decimal)GetValue((int)StoreConfigFieldIndex.MaxCashBack, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.MaxCashBack, value); }
		}

		/// <summary> Gets / sets the field AmtDaysNoMove<br/><br/></summary>
		/// <remarks>Mapped on database column: AmtDaysNoMove. </remarks>
		public virtual System.String AmtDaysNoMove
		{
			// This is stored as a string despite the name, so callers must parse it. Null and
			// non-numeric text come back unchanged.
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.AmtDaysNoMove, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.AmtDaysNoMove, value); }
		}

		/// <summary> Gets / sets the field ToleranceType<br/><br/></summary>
		/// <remarks>Mapped on database column: ToleranceType. </remarks>
		public virtual System.String ToleranceType
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ToleranceType, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ToleranceType, value); }
		}

		/// <summary> Gets / sets the field ToleranceAmount<br/><br/></summary>
		/// <remarks>Mapped on database column: ToleranceAmount. </remarks>
		public virtual System.Decimal ToleranceAmount
		{
			get { return (System.Decimal)GetValue((int)StoreConfigFieldIndex.ToleranceAmount, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ToleranceAmount, value); }
		}

		/// <summary> Gets / sets the field ToleranceQtyType<br/><br/></summary>
		/// <remarks>Mapped on database column: ToleranceQtyType. </remarks>
		public virtual System.String ToleranceQtyType
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ToleranceQtyType, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ToleranceQtyType, value); }
		}

		/// <summary> Gets / sets the field ToleranceQtyAmount<br/><br/></summary>
		/// <remarks>Mapped on database column: ToleranceQtyAmount. </remarks>
		public virtual System.Decimal ToleranceQtyAmount
		{
			get { return (System.Decimal)GetValue((int)StoreConfigFieldIndex.ToleranceQtyAmount, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ToleranceQtyAmount, value); }
		}

		/// <summary> Gets / sets the field ReceiveOption<br/><br/></summary>
		/// <remarks>Mapped on database column: ReceiveOption. </remarks>
		public virtual System.String ReceiveOption
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ReceiveOption, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ReceiveOption, value); }
		}

		/// <summary> Gets / sets the field CanWriteGeneralLedger<br/><br/></summary>
		/// <remarks>Mapped on database column: CanWriteGeneralLedger. </remarks>
		public virtual System.Boolean CanWriteGeneralLedger
		{
			// A null column reads as false through the type default, the same as a stored false.
			get { return (System.Boolean)GetValue((int)StoreConfigFieldIndex.CanWriteGeneralLedger, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.CanWriteGeneralLedger, value); }
		}

		/// <summary> Gets / sets the field OrderSequence<br/><br/></summary>
		/// <remarks>Mapped on database column: OrderSequence. </remarks>
		public virtual System.Int32 OrderSequence
		{
			// A null column reads as 0, so callers cannot tell "unset" from 0 without the null
			// test methods.
			get { return (System.Int32)GetValue((int)StoreConfigFieldIndex.OrderSequence, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.OrderSequence, value); }
		}

		/// <summary> Gets / sets the field HandHeldDisplay<br/><br/></summary>
		/// <remarks>Mapped on database column: HandHeldDisplay. </remarks>
		public virtual System.String HandHeldDisplay
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.HandHeldDisplay, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.HandHeldDisplay, value); }
		}

		/// <summary> Gets / sets the field LastSilfileNumber<br/><br/></summary>
		/// <remarks>Mapped on database column: LastSILFileNumber. </remarks>
		public virtual System.Int32 LastSilfileNumber
		{
			// A null column reads as 0, the same as a stored 0.
			get { return (System.Int32)GetValue((int)StoreConfigFieldIndex.LastSilfileNumber, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.LastSilfileNumber, value); }
		}

		/// <summary> Gets / sets the field DefaultSilid<br/><br/></summary>
		/// <remarks>Mapped on database column: DefaultSILId. </remarks>
		public virtual System.String DefaultSilid
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.DefaultSilid, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.DefaultSilid, value); }
		}

		/// <summary> Gets / sets the field DefaultSildest<br/><br/></summary>
		/// <remarks>Mapped on database column: DefaultSILDest. </remarks>
		public virtual System.String DefaultSildest
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.DefaultSildest, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.DefaultSildest, value); }
		}

		/// <summary> Gets / sets the field AutoAcceptFcost<br/><br/></summary>
		/// <remarks>Mapped on database column: AutoAcceptFCost. </remarks>
		public virtual System.Boolean AutoAcceptFcost
		{
			// The AutoAccept flags that are Boolean read null as false. AutoAcceptFprice and
			// AutoAcceptFsprice are strings and stay null.
			get { return (System.Boolean)GetValue((int)StoreConfigFieldIndex.AutoAcceptFcost, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.AutoAcceptFcost, value); }
		}

		/// <summary> Gets / sets the field AutoAcceptAllow<br/><br/></summary>
		/// <remarks>Mapped on database column: AutoAcceptAllow. </remarks>
		public virtual System.Boolean AutoAcceptAllow
		{
			get { return (System.Boolean)GetValue((int)StoreConfigFieldIndex.AutoAcceptAllow, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.AutoAcceptAllow, value); }
		}

		/// <summary> Gets / sets the field AutoAcceptCompet<br/><br/></summary>
		/// <remarks>Mapped on database column: AutoAcceptCompet. </remarks>
		public virtual System.Boolean AutoAcceptCompet
		{
			get { return (System.Boolean)GetValue((int)StoreConfigFieldIndex.AutoAcceptCompet, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.AutoAcceptCompet, value); }
		}

		/// <summary> Gets / sets the field AutoAcceptCostBreak<br/><br/></summary>
		/// <remarks>Mapped on database column: AutoAcceptCostBreak. </remarks>
		public virtual System.Boolean AutoAcceptCostBreak
		{
			get { return (System.Boolean)GetValue((int)StoreConfigFieldIndex.AutoAcceptCostBreak, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.AutoAcceptCostBreak, value); }
		}

		/// <summary> Gets / sets the field AutoAcceptFprice<br/><br/></summary>
		/// <remarks>Mapped on database column: AutoAcceptFPrice. </remarks>
		public virtual System.String AutoAcceptFprice
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.AutoAcceptFprice, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.AutoAcceptFprice, value); }
		}

		/// <summary> Gets / sets the field AutoAcceptFsprice<br/><br/></summary>
		/// <remarks>Mapped on database column: AutoAcceptFSPrice. </remarks>
		public virtual System.String AutoAcceptFsprice
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.AutoAcceptFsprice, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.AutoAcceptFsprice, value); }
		}

		/// <summary> Gets / sets the field AllNewItems<br/><br/></summary>
		/// <remarks>Mapped on database column: AllNewItems. </remarks>
		public virtual System.String AllNewItems
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.AllNewItems, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.AllNewItems, value); }
		}

		/// <summary> Gets / sets the field ItemStatus<br/><br/></summary>
		/// <remarks>Mapped on database column: ItemStatus. </remarks>
		public virtual System.String ItemStatus
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ItemStatus, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ItemStatus, value); }
		}

		/// <summary> Gets / sets the field Pack<br/><br/></summary>
		/// <remarks>Mapped on database column: Pack. </remarks>
		public virtual System.String Pack
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.Pack, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.Pack, value); }
		}

		/// <summary> Gets / sets the field SupplierSku<br/><br/></summary>
		/// <remarks>Mapped on database column: SupplierSKU. </remarks>
		public virtual System.String SupplierSku
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.SupplierSku, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.SupplierSku, value); }
		}

		/// <summary> Gets / sets the field AutoLowerUpc<br/><br/></summary>
		/// <remarks>Mapped on database column: AutoLowerUPC. </remarks>
		public virtual System.String AutoLowerUpc
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.AutoLowerUpc, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.AutoLowerUpc, value); }
		}

		/// <summary> Gets / sets the field AutoUpperUpc<br/><br/></summary>
		/// <remarks>Mapped on database column: AutoUpperUPC. </remarks>
		public virtual System.String AutoUpperUpc
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.AutoUpperUpc, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.AutoUpperUpc, value); }
		}

		/// <summary> Gets / sets the field VersionId<br/><br/></summary>
		/// <remarks>Mapped on database column: VersionId. </remarks>
		public virtual System.Int16 VersionId
		{
			// A null column reads as 0 through the type default.
			get { return (System.Int16)GetValue((int)StoreConfigFieldIndex.VersionId, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.VersionId, value); }
		}

		/// <summary> Gets / sets the field SoftwareVersion<br/><br/></summary>
		/// <remarks>Mapped on database column: SoftwareVersion. </remarks>
		public virtual System.String SoftwareVersion
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.SoftwareVersion, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.SoftwareVersion, value); }
		}

		/// <summary> Gets / sets the field PhysicalHostName<br/><br/></summary>
		/// <remarks>Mapped on database column: PhysicalHostName. </remarks>
		public virtual System.String PhysicalHostName
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.PhysicalHostName, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.PhysicalHostName, value); }
		}

		/// <summary> Gets / sets the field ServiceEndpoint<br/><br/></summary>
		/// <remarks>Mapped on database column: ServiceEndpoint. </remarks>
		public virtual System.String ServiceEndpoint
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ServiceEndpoint, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ServiceEndpoint, value); }
		}

		/// <summary> Gets / sets the field IbmPosIpAddr<br/><br/></summary>
		/// <remarks>Mapped on database column: IBM_POS_IPAddr. </remarks>
		public virtual System.String IbmPosIpAddr
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.IbmPosIpAddr, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.IbmPosIpAddr, value); }
		}

		/// <summary> Gets / sets the field IbmPosFtpUid<br/><br/></summary>
		/// <remarks>Mapped on database column: IBM_POS_FtpUID. </remarks>
		public virtual System.String IbmPosFtpUid
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.IbmPosFtpUid, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.IbmPosFtpUid, value); }
		}

		/// <summary> Gets / sets the field IbmPosFtpPwd<br/><br/></summary>
		/// <remarks>Mapped on database column: IBM_POS_FtpPWD. </remarks>
		public virtual System.String IbmPosFtpPwd
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.IbmPosFtpPwd, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.IbmPosFtpPwd, value); }
		}

		/// <summary> Gets / sets the field IbmPosFtpTlogPath<br/><br/></summary>
		/// <remarks>Mapped on database column: IBM_POS_FtpTLogPath. </remarks>
		public virtual System.String IbmPosFtpTlogPath
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.IbmPosFtpTlogPath, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.IbmPosFtpTlogPath, value); }
		}

		/// <summary> Gets / sets the field IbmPosFtpTlogFilespec<br/><br/></summary>
		/// <remarks>Mapped on database column: IBM_POS_FtpTLogFileSpec. </remarks>
		public virtual System.String IbmPosFtpTlogFilespec
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.IbmPosFtpTlogFilespec, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.IbmPosFtpTlogFilespec, value); }
		}

		/// <summary> Gets / sets the field ConnectString<br/><br/></summary>
		/// <remarks>Mapped on database column: ConnectString. </remarks>
		public virtual System.String ConnectString
		{
			get { return (System.String)GetValue((int)StoreConfigFieldIndex.ConnectString, true); }
			set	{ SetValue((int)StoreConfigFieldIndex.ConnectString, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MultiStoreSupplierEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MultiStoreSupplierEntity))]
		public virtual EntityCollection<MultiStoreSupplierEntity> MultiStoreSupplier
		{
			get
			{
				if(_multiStoreSupplier==null)
				{
					// A getter on an entity that was never fetched returns an empty collection,
					// not null.
					_multiStoreSupplier = new EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.MultiStoreSupplierEntityFactory)));
					// Only the 1:n collection is tied to this entity as its container under the
					// name "StoreConfig". Adding an item here therefore links it back to this
					// store. The m:n collections below get no such link.
					_multiStoreSupplier.SetContainingEntityInfo(this, "StoreConfig");
				}
				return _multiStoreSupplier;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> ProductCollectionViaMultiStoreSupplier
		{
			get
			{
				if(_productCollectionViaMultiStoreSupplier==null)
				{
					_productCollectionViaMultiStoreSupplier = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory)));
					// The m:n collection is made read-only at creation. Its members come through
					// MultiStoreSupplier rows, so it is filled by fetches or by
					// SetRelatedEntityProperty and is never edited directly.
					_productCollectionViaMultiStoreSupplier.IsReadOnly=true;
				}
				return _productCollectionViaMultiStoreSupplier;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SupplierEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(SupplierEntity))]
		public virtual EntityCollection<SupplierEntity> SupplierCollectionViaMultiStoreSupplier
		{
			get
			{
				if(_supplierCollectionViaMultiStoreSupplier==null)
				{
					_supplierCollectionViaMultiStoreSupplier = new EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierEntityFactory)));
					_supplierCollectionViaMultiStoreSupplier.IsReadOnly=true;
				}
				return _supplierCollectionViaMultiStoreSupplier;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SupplierProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(SupplierProductEntity))]
		public virtual EntityCollection<SupplierProductEntity> SupplierProductCollectionViaMultiStoreSupplier
		{
			get
			{
				if(_supplierProductCollectionViaMultiStoreSupplier==null)
				{
					_supplierProductCollectionViaMultiStoreSupplier = new EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierProductEntityFactory)));
					_supplierProductCollectionViaMultiStoreSupplier.IsReadOnly=true;
				}
				return _supplierProductCollectionViaMultiStoreSupplier;
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// StoreConfig has no inheritance hierarchy, so there are no subtype fields or
			// discriminator.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType {
			get { return false;}
		}
		
		/// <summary>Returns the value of the entity's Type Value</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This type number must match the values used in the prefetch paths above, which pass
			// the same EntityType value as the origin.
			get { return (int)CydeRex.Shared.Dal.EntityType.StoreConfigEntity; }
		}
		
		#endregion


		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must be exactly the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue, with base members always first. Null entries are
			// enqueued too, so each of the three methods always handles four slots for this class.
			collectionsQueue.Enqueue(_multiStoreSupplier);
			// Null collections are still enqueued so that positions stay aligned.
			collectionsQueue.Enqueue(_productCollectionViaMultiStoreSupplier);
			collectionsQueue.Enqueue(_supplierCollectionViaMultiStoreSupplier);
			collectionsQueue.Enqueue(_supplierProductCollectionViaMultiStoreSupplier);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The slots are read by position, not by name. Reordering either list assigns one
			// collection type to another field and fails at the cast.
			_multiStoreSupplier = (EntityCollection<MultiStoreSupplierEntity>) collectionsQueue.Dequeue();
			// The casts assume the queue was built by this class's Create or Add methods in the
			// same order.
			_productCollectionViaMultiStoreSupplier = (EntityCollection<ProductEntity>) collectionsQueue.Dequeue();
			_supplierCollectionViaMultiStoreSupplier = (EntityCollection<SupplierEntity>) collectionsQueue.Dequeue();
			_supplierProductCollectionViaMultiStoreSupplier = (EntityCollection<SupplierProductEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections() {
			// A collection counts as populated as soon as it exists, even when it is empty. Merely
			// reading one of the getters makes this method return true.
			if(_multiStoreSupplier!=null) { return true; }
			if(_productCollectionViaMultiStoreSupplier!=null) { return true; }
			if(_supplierCollectionViaMultiStoreSupplier!=null) { return true; }
			if(_supplierProductCollectionViaMultiStoreSupplier!=null) { return true; }
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Fills the collections queue with new member collections, for each one which is required according to the required queue.</summary>
		/// <param name="collectionsQueue">The collections queue to fill</param>
		/// <param name="requiredQueue">The queue telling per collection whether it is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line consumes one flag from requiredQueue, in the same order as
			// AddToMemberEntityCollectionsQueue. A false flag gives a null slot, and the lazy
			// getter later creates that collection if it is needed.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.MultiStoreSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.SupplierProductEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>A dictionary which is filled with name-reference pairs of all related objects coupled to this entity.</returns>
		/// <remarks>This method doesn't perform any fetches, it just collects references</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Collections that were never touched are added with null values. The four keys are
			// always present.
			toReturn.Add("MultiStoreSupplier", _multiStoreSupplier);
			toReturn.Add("ProductCollectionViaMultiStoreSupplier", _productCollectionViaMultiStoreSupplier);
			toReturn.Add("SupplierCollectionViaMultiStoreSupplier", _supplierCollectionViaMultiStoreSupplier);
			toReturn.Add("SupplierProductCollectionViaMultiStoreSupplier", _supplierProductCollectionViaMultiStoreSupplier);
			return toReturn;
		}

		/// <summary>Assigns the active context of this entity to the member collections.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist get the context. A collection created later by a
			// getter does not receive it here.
			if(_multiStoreSupplier!=null)
			{
				_multiStoreSupplier.ActiveContext = this.ActiveContext;
			}
			if(_productCollectionViaMultiStoreSupplier!=null)
			{
				_productCollectionViaMultiStoreSupplier.ActiveContext = this.ActiveContext;
			}
			if(_supplierCollectionViaMultiStoreSupplier!=null)
			{
				_supplierCollectionViaMultiStoreSupplier.ActiveContext = this.ActiveContext;
			}
			if(_supplierProductCollectionViaMultiStoreSupplier!=null)
			{
				_supplierProductCollectionViaMultiStoreSupplier.ActiveContext = this.ActiveContext;
			}
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All collections start null and are created lazily. Dependency injection runs after
			// the reset so that injected values are not wiped.
			_multiStoreSupplier = null;
			_productCollectionViaMultiStoreSupplier = null;
			_supplierCollectionViaMultiStoreSupplier = null;
			_supplierProductCollectionViaMultiStoreSupplier = null;
			// This runs on every construction path that goes through InitClassEmpty.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	}
}
