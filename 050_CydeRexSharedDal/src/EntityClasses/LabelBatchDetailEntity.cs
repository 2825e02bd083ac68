using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LabelBatchDetail'.<br/><br/></summary>
	[Serializable]
	public partial class LabelBatchDetailEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Related header entity, reached through the LabelBatchId foreign key. It is null until it
		/// is set or fetched, and it is only assigned through SetupSyncLabelBatchHeader and
		/// DesetupSyncLabelBatchHeader so that change tracking stays attached.
		/// </summary>
		private LabelBatchHeaderEntity _labelBatchHeader;
		/// <summary>
		/// Related product entity, reached through the Upc foreign key. Like the header reference,
		/// it is only assigned by the setup and desetup sync helpers.
		/// </summary>
		private ProductEntity _product;
		
		/// <summary>
		/// Shared by every instance of this type and filled once by the static constructor. No
		/// entries are ever added here, so it stays empty.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Keyed by field name, with one empty inner dictionary per field. The keys must stay in
		/// step with the properties, or lookups by field name will throw KeyNotFoundException.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static LabelBatchDetailEntity()
		{
			// Runs once per AppDomain before any instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="LabelBatchDetailEntity"/> class.</summary>
		public LabelBatchDetailEntity() : base("LabelBatchDetailEntity")
		{
			// Fields must come from CreateFields so the field set matches
			// EntityType.LabelBatchDetailEntity. The entity starts out as new, with no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="LabelBatchDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public LabelBatchDetailEntity(IEntityFields2 fields) : base("LabelBatchDetailEntity")
		{
			// The caller supplies the fields object, which must belong to this entity type,
			// because the properties index it with LabelBatchDetailFieldIndex. The entity is still
			// marked IsNew.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="LabelBatchDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this LabelBatchDetailEntity</param>
		public LabelBatchDetailEntity(IValidator validator) : base("LabelBatchDetailEntity")
		{
			// Same as the default constructor, but the validator is attached before any field is
			// set, so the key or value setters that follow can be validated.
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="LabelBatchDetailEntity"/> class.</summary>
		/// <param name="labelBatchId">PK value for LabelBatchDetail which data should be fetched into this LabelBatchDetail object</param>
		/// <param name="upc">PK value for LabelBatchDetail which data should be fetched into this LabelBatchDetail object</param>
		public LabelBatchDetailEntity(System.Int32 labelBatchId, System.String upc) : base("LabelBatchDetailEntity")
		{
			// Nothing is fetched here. The two key values are only placed into a new entity, which
			// stays IsNew until an adapter fetches it or saves it.
			InitClassEmpty(null, CreateFields());
			// The composite primary key is LabelBatchId plus Upc. Both parts are also foreign
			// keys, to the batch header and to the product.
			this.LabelBatchId = labelBatchId;
			// Setting Upc goes through SetValue, so a change to this foreign key can trigger
			// PerformDesyncSetupFKFieldChange and drop a Product reference that no longer matches.
			this.Upc = upc;
		}

		/// <summary>Initializes a new instance of the <see cref="LabelBatchDetailEntity"/> class.</summary>
		/// <param name="labelBatchId">PK value for LabelBatchDetail which data should be fetched into this LabelBatchDetail object</param>
		/// <param name="upc">PK value for LabelBatchDetail which data should be fetched into this LabelBatchDetail object</param>
		/// <param name="validator">The custom validator object for this LabelBatchDetailEntity</param>
		public LabelBatchDetailEntity(System.Int32 labelBatchId, System.String upc, IValidator validator) : base("LabelBatchDetailEntity")
		{
			// The validator is attached first, so the primary key assignments below go through it.
			InitClassEmpty(validator, CreateFields());
			this.LabelBatchId = labelBatchId;
			this.Upc = upc;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LabelBatchDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related references are never written by
			// GetObjectData, so they must not be read here. Reading them would fail because the
			// entries would be missing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The names "_labelBatchHeader" and "_product" must match the keys written in
				// GetObjectData exactly, or deserialization throws.
				_labelBatchHeader = (LabelBatchHeaderEntity)info.GetValue("_labelBatchHeader", typeof(LabelBatchHeaderEntity));
				if(_labelBatchHeader!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// related entity has to be re-attached by hand after it is restored.
					_labelBatchHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
				if(_product!=null)
				{
					_product.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must come after both references are restored, so that the base class fixup
				// sees the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		

		/// <summary> Will perform a de-setup of related entities which depend on the value of the passed in field. It will desetup the relations
		/// which will become orphaned when the passed in field changes.</summary>
		/// <param name="fieldIndex">Index of the field in the Field array</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called when a foreign key field changes. Each foreign key maps to exactly one
			// related reference, and that reference is dropped because it no longer matches the
			// new key.
			switch((LabelBatchDetailFieldIndex)fieldIndex)
			{
				case LabelBatchDetailFieldIndex.LabelBatchId:
					// The related entity is signalled, but the foreign key field is not reset,
					// because it already holds the value the caller just assigned.
					DesetupSyncLabelBatchHeader(true, false);
					break;
				case LabelBatchDetailFieldIndex.Upc:
					DesetupSyncProduct(true, false);
					break;
				default:
					// Any other field index is passed to the base class. This entity has no
					// further foreign keys of its own.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.<br/><br/>
		/// This method is not type-safe and shouldn't be used in typed scenario's.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown names are ignored without any error. The cast throws InvalidCastException if
			// the entity has the wrong type for the name.
			switch(propertyName)
			{
				case "LabelBatchHeader":
					// This goes through the property setter, so the header is told to link back to
					// this entity.
					this.LabelBatchHeader = (LabelBatchHeaderEntity)entity;
					break;
				case "Product":
					this.Product = (ProductEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary>Checks if for the property / relation with name 'propertyName' one or more related entities are present (so not NULL or an empty collection).
		/// This method is not type-safe and shouldn't be used in typed scenario's.</summary>
		/// <param name="propertyName">Name of the relation / property to check on.</param>
		/// <returns>True if there is/are related entities, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity holds no one-way relations of its own, so the count stays zero and the
			// result depends only on the base class.
			int numberOfNonEmptyRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfNonEmptyRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.<br/><br/>
		/// This method is not type-safe and shouldn't be used in typed scenario's, as the fieldName is not checked for validity. No field synchronization (setting foreign-key fields)
		/// is performed either.
		/// </summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the related entity to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, this wires up the sync directly, without calling
			// back into the related entity. The related side is expected to have started this
			// call.
			switch(fieldName)
			{
				case "LabelBatchHeader":
					// Setup first removes any previous header link, and then attaches the change
					// handler to the new header.
					SetupSyncLabelBatchHeader(relatedEntity);
					// Raises the related-entity-set notification only after the internal reference
					// and the sync are in place.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Product":
					SetupSyncProduct(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property / removes the related entity from the internal collection, how it is mapped is depending on the relation. Uses the related entity's primary key fields
		/// to perform the unset. This method is not type-safe and shouldn't be used in typed scenario's, as the fieldName is not checked for validity. No field synchronization (setting foreign-key fields)
		/// is performed.
		/// </summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field which the related entity is related to.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines what to do if fieldName designates a m:1 relation on this entity. If true (default),
		/// the related entity will be cleared as well, with opposing field info. If false, only the local reference is nulled out, without further action on the related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "LabelBatchHeader":
					// Only the local reference is cleared. The foreign key fields are reset, and
					// the other side is not signalled, because this call comes from that side.
					DesetupSyncLabelBatchHeader(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Product":
					// Same rule as for the header: the Upc field is reset and the product is not
					// signalled back.
					DesetupSyncProduct(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a dependency on. This dependency is based on foreign key in this entity which point to 
		/// PK fields in other entities.</summary>
		/// <returns>Generic list with entities that this entity depends on.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty. The save order comes from GetDependentRelatedEntities, where the
			// header and product are listed.
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entities depending on this entity, entities which have FKs which point to the PK of this entity.
		/// </summary>
		/// <returns>Generic list with entities that depend on this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Header and product are returned here because this entity's foreign keys point at
			// them. A save has to persist them first, so their primary keys are known.
			List<IEntity2> toReturn = new List<IEntity2>();
			// A null reference means that relation is not loaded or not set, so it is skipped
			// rather than added as null.
			if(_labelBatchHeader!=null)
			{
				toReturn.Add(_labelBatchHeader);
			}
			if(_product!=null)
			{
				toReturn.Add(_product);
			}
			return toReturn;
		}

		
		/// <summary>Gets a list of all entities referenced as an embedded member inside this entity.</summary>
		/// <returns>Generic list with embedded entities.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Always empty, because this entity has no one-to-many or many-to-many collections.
			return new List<IEntityCollection2>();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty inner dictionary, so callers can index
			// FieldsCustomProperties by any field name without a missing-key check.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Dictionary.Add throws on a duplicate key, so each field name may appear only once in
			// this list. A repeated name would make the static constructor throw
			// TypeInitializationException.
			_fieldsCustomProperties.Add("LabelBatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrandName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrandItemDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductUom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NormalPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NormalDealQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NormalPerUnitPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierSku", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PackageSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Smi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDiscontinued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SoldAs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayBrand", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayComment1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayComment2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayComment3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAttribute1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAttribute2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAttribute3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAttribute4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAttribute5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAttribute6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAttribute7", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAttribute8", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAttribute9", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAttribute10", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupSizeRange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupBrandName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupItemDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupPrintQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NormalFormattedPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PromotedFormattedPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LabelSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PromotedStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PromotedEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PromotedSaveAmountText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PromotedComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormattedUpc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductStatusDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsWic", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisleName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AisleSort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PositionName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PositionSort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductSizeAndUom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalesVelocityIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PositionSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDepositLink", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SectionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchDealQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchSpecialPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchDealPrice", fieldHashtable);
		}
		#endregion

		/// <summary>Creates this entity's Fields object</summary>
		/// <returns>Newly created fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// A new fields object is created for each entity, so instances never share field
			// state.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LabelBatchDetailEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance </summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Returns the cached factory instance for this type, not a new one per call.
			return EntityFactoryCache2.GetEntityFactory(typeof(LabelBatchDetailEntityFactory));
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'LabelBatchHeader'.</summary>
		/// <returns>IRelationPredicateBucket with the filter on the related entity's PK.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLabelBatchHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current LabelBatchId value. If the key has not been set, the filter
			// uses whatever default the field returns.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LabelBatchHeaderFields.LabelBatchId, null, ComparisonOperator.Equal, this.LabelBatchId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Product'.</summary>
		/// <returns>IRelationPredicateBucket with the filter on the related entity's PK.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters products by this line's Upc. A null Upc produces a comparison against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.Upc, null, ComparisonOperator.Equal, this.Upc));
			return bucket;
		}
		
		/// <summary>Gets all relations of this entity</summary>
		/// <returns>List with all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on every call.
			return new LabelBatchDetailRelations().GetAllRelations();
		}
		
		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must use the same condition as the deserialization constructor, so the written keys
			// and the read keys always match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related references, so a
				// deleted line does not carry its graph across serialization.
				info.AddValue("_labelBatchHeader", (!this.MarkedForDeletion?_labelBatchHeader:null));
				info.AddValue("_product", (!this.MarkedForDeletion?_product:null));
			}
			// The base class is called last and serializes the fields and state, whatever the
			// optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the field value is NULL</summary>
		/// <param name="fieldIndex">Index of the field in the Field array</param>
		/// <returns>True if the field has the NULL value assigned, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(LabelBatchDetailFieldIndex fieldIndex)
		{
			// Checks the field's stored IsNull flag, which can differ from the current value after
			// an in-memory change that has not been saved.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the field value is NULL</summary>
		/// <param name="fieldIndex">Index of the field in the Field array</param>
		/// <returns>True if the field has the NULL value assigned, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(LabelBatchDetailFieldIndex fieldIndex)
		{
			// Checks the current value, including any in-memory change.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity has no inheritance hierarchy, so no type filter is added to queries.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the  EntityType for this instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// Must equal the EntityType value used in CreateFields and in the prefetch paths.
			get { return (int)CydeRex.Shared.Dal.EntityType.LabelBatchDetailEntity; }
		}

		#region Custom Property Hashtable Setup
		/// <summary>Gets the customproperties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get {return CustomProperties;} }
		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get {return FieldsCustomProperties;} }
		#endregion
	}
}
