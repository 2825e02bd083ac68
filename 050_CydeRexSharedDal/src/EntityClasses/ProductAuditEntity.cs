namespace CydeRex.Shared.Dal.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'ProductAudit'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ProductAuditEntity : CommonEntityBase, ISerializable
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ProductAuditEntity()
		{
			// The static constructor runs once per AppDomain, before any instance or static member
			// is used, so CustomProperties and FieldsCustomProperties are never null when read
			// through this class.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ProductAuditEntity():base("ProductAuditEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks for pre/post conditions, they're the same for this CTor.</remarks>
		public ProductAuditEntity(IEntityFields2 fields):base("ProductAuditEntity")
		{
			// The passed fields object is used as given; a null argument is not replaced with
			// CreateFields.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProductAuditEntity</param>
		public ProductAuditEntity(IValidator validator):base("ProductAuditEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="rowId">PK value for ProductAudit which data should be fetched into this ProductAudit object</param>
		public ProductAuditEntity(System.Int32 rowId):base("ProductAuditEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting RowId only marks the primary key on a new, empty entity; nothing is read
			// from the database here. IsNew stays true until an adapter fetch replaces the field
			// values.
			this.RowId = rowId;
		}

		/// <summary>CTor</summary>
		/// <param name="rowId">PK value for ProductAudit which data should be fetched into this ProductAudit object</param>
		/// <param name="validator">The custom validator object for this ProductAuditEntity</param>
		public ProductAuditEntity(System.Int32 rowId, IValidator validator):base("ProductAuditEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As in the constructor without a validator, only the key is set; the validator is
			// attached first so it can check this assignment.
			this.RowId = rowId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductAuditEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the base constructor has already restored the entity, so
			// returning here skips the user code region and FixupDeserialization; anything added
			// to that region will not run in Fast mode.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK label is changed. Is used in Relation objects.</summary>
		/// <remarks>Should not be used in generated code.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The cast has no effect yet; it only gives the user code region typed access to the
			// changed field. ProductAudit has no relations, so there is no foreign key field to
			// desync.
			ProductAuditFieldIndex relatedEntityFieldIndex = (ProductAuditFieldIndex)fieldIndex;
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets a relation property in the link fields map by property name. Will automatically set the FK fields as well.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// This entity exposes no relation properties, so every property name falls through and
			// is ignored without raising an error.
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Checks if any of the enumerables in the instance contains dirty objects.</summary>
		/// <returns>true if a dirty object was found in the enumerables</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// With no one-way relations of its own, the check is passed on entirely to the base
			// class.
			switch(propertyName)
			{
				default:
					break;
			}
			
			return (base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Implements SetRelatedEntity for exposed relations</summary>
		/// <param name="relatedEntity">Entity to set the relation for.</param>
		/// <param name="fieldName">Name of field mapping.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// With no exposed relations, any related entity passed in is ignored for every field
			// name.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Implements UnsetRelatedEntity for exposed relations</summary>
		/// <param name="relatedEntity">Value to unset (if implemented)</param>
		/// <param name="fieldName">Name of field mapping.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting is likewise ignored for every field name, whatever the value of
			// signalRelatedEntityManyToOne.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list with all related entities which are depending on the current instance. I.e. Invoices depend on a Customer.</summary>
		/// <returns>A list with all depending entities, or an empty list if no such entities are available</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// A new list is returned on every call, so callers may change it without affecting the
			// entity.
			List<IEntity2> entityCollection = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return entityCollection;
		}
		
		/// <summary>Gets a list with of all entities which depend on the current instance. I.e. OrderDetail depends on the Order (and a product) it belongs to.</summary>
		/// <returns>A list with all depending entities, or an empty list if no such entities are available</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> entityCollection = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return entityCollection;
		}

		/// <summary>Gets a list of all directly related entity collections hosted by this instance. Collections which are lazy loaded and are empty are not returned.</summary>
		/// <remarks>Recursive members are _not_ returned.</remarks>
		/// <returns>A list with all filled entity collections hosted by this instance</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> entityCollection = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return entityCollection;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the generated ISerializable code of the base class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The user code region runs only in non-Fast mode, which mirrors the deserialization
			// constructor; data written here must be read back in that constructor under the same
			// mode check, or the two sides will disagree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base call always runs, in either mode, because it writes the entity's own
			// fields; skipping it would lose the entity's data on serialization.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests the value of the passed in fieldindex for containing a null value.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		/// <returns>True if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProductAuditFieldIndex fieldIndex)
		{
			// This checks the IsNull flag on the field object, which records whether the value
			// fetched from the database was NULL; it does not check the current value after
			// changes.
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests the current value of the passed in fieldindex for containing a null value.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		/// <returns>True if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProductAuditFieldIndex fieldIndex)
		{
			// This checks the current value, so it can differ from TestOriginalFieldValueForNull
			// after a property has been set.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets all relations of this entity, whether or not they're enabled for Persistence Ignorance based fetches</summary>
		/// <returns> An array of all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on every call, just as the static Relations
			// property does.
			return new ProductAuditRelations().GetAllRelations();
		}
		
		/// <summary>Creates the fields collection object.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ProductAuditEntity);
		}

		/// <summary>Creates a new TypeDefaultValue instance and implements it onto this instance and returns that instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is related to this Entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductAuditEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue for recursive fetch independence.</summary>
		/// <remarks>Is per type re-implemented, because deeper type member collections must be included as well.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets all member collections from the collections queue for recursive fetch independence.</summary>
		/// <remarks>Is per type re-implemented, because deeper type member collections must be handled as well.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has dirty collections.</summary>
		/// <remarks>Is per type re-implemented, because deeper type member collections must be included as well.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Recursive housekeeping method for internal member entity collections. It determines which collections have to be fetched from the db for recursive fetch independence.</summary>
		/// <remarks>The parameters are declared per type, so inheritance hierarchies can name their own object declarations</remarks>
		/// <param name="requiredQueue">Parameter which has the flags to set for collections which are dirty and have filters or sortrelations defined.</param>
		/// <param name="collectionsQueue">Instance Queue collection to put collections which are not dirty or emtpy in, for recursion.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a list of all directly related entities hosted by this instance. Entities which are lazy loaded and are null are not returned. </summary>
		/// <remarks>This method does not work with RelatedEntityProperties.</remarks>
		/// <returns>The collection with entity-name - related entity pairs.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			return new Dictionary<string, object>();
		}

		/// <summary>Adds internal properties to the context</summary>
		protected override void AddInternalsToContext()
		{
		}
	
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
				
		#region Class Property Declarations
		
		
		/// <summary>Gets the custom properties applicable to this entity type</summary>
		/// <returns>A dictionary of custom property names and values</returns>
		public static Dictionary<string, string> CustomProperties
		{ 
			// The same shared dictionary is returned on every call; it is never copied.
			get { return _customProperties;}
		}
		
		/// <summary>Gets the custom properties applicable to the type of the current object</summary>
		/// <returns>A dictionary of custom property names and values</returns>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties;}
		}
		
		/// <summary>Gets all customproperties of the fields, organized per field name. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Get all customproperties of the fields of the current entity, organized per field name.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties;}
		}

		/// <summary>The RowId property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."RowId".<br/>Table field type characteristics (type, precision, scale, length): Numeric, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not-ReadOnly.</remarks>
		public virtual System.Int32 RowId
		{
			// The cast is direct, so it assumes the field holds a non-null value; RowId is mapped
			// as not nullable.
			get { return (System.Int32)GetValue((int)ProductAuditFieldIndex.RowId, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.RowId, value);}
		}

		/// <summary>The AuditTime property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."AuditTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not-ReadOnly.</remarks>
		public virtual System.DateTime AuditTime
		{
			get { return (System.DateTime)GetValue((int)ProductAuditFieldIndex.AuditTime, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.AuditTime, value);}
		}

		/// <summary>The AuditType property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."AuditType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is readonly): Is NULLable, Not-ReadOnly.</remarks>
		public virtual System.String AuditType
		{
			// AuditType is limited to 3 characters in the column, and the database decides what
			// happens to a longer value when the entity is saved.
			get { return (System.String)GetValue((int)ProductAuditFieldIndex.AuditType, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.AuditType, value);}
		}

		/// <summary>The UserName property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."UserName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is NULLable, Not-ReadOnly.</remarks>
		public virtual System.String UserName
		{
			// UserName is limited to 50 characters in the column.
			get { return (System.String)GetValue((int)ProductAuditFieldIndex.UserName, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.UserName, value);}
		}

		/// <summary>The Source property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."Source".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is NULLable, Not-ReadOnly.</remarks>
		public virtual System.String Source
		{
			get { return (System.String)GetValue((int)ProductAuditFieldIndex.Source, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.Source, value);}
		}

		/// <summary>The Category property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."Category".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is NULLable, Not-ReadOnly.</remarks>
		public virtual System.String Category
		{
			get { return (System.String)GetValue((int)ProductAuditFieldIndex.Category, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.Category, value);}
		}

		/// <summary>The Upc property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."Upc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is NULLable, Not-ReadOnly.</remarks>
		public virtual System.String Upc
		{
			// Upc is limited to 20 characters in the column.
			get { return (System.String)GetValue((int)ProductAuditFieldIndex.Upc, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.Upc, value);}
		}

		/// <summary>The FieldName property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."FieldName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is NULLable, Not-ReadOnly.</remarks>
		public virtual System.String FieldName
		{
			get { return (System.String)GetValue((int)ProductAuditFieldIndex.FieldName, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.FieldName, value);}
		}

		/// <summary>The NewValue property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."NewValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is NULLable, Not-ReadOnly.</remarks>
		public virtual System.String NewValue
		{
			get { return (System.String)GetValue((int)ProductAuditFieldIndex.NewValue, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.NewValue, value);}
		}

		/// <summary>The OldValue property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."OldValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is NULLable, Not-ReadOnly.</remarks>
		public virtual System.String OldValue
		{
			get { return (System.String)GetValue((int)ProductAuditFieldIndex.OldValue, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.OldValue, value);}
		}

		/// <summary>The ExtraInfo property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."ExtraInfo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is NULLable, Not-ReadOnly.</remarks>
		public virtual System.String ExtraInfo
		{
			get { return (System.String)GetValue((int)ProductAuditFieldIndex.ExtraInfo, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.ExtraInfo, value);}
		}

		/// <summary>The StoreId property of the Entity ProductAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductAudit"."StoreId".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not-ReadOnly.</remarks>
		public virtual System.Int16 StoreId
		{
			// StoreId maps to a SmallInt column, so values range from -32768 to 32767.
			get { return (System.Int16)GetValue((int)ProductAuditFieldIndex.StoreId, true); }
			set	{ SetValue((int)ProductAuditFieldIndex.StoreId, value);}
		}

		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initialize the hashtables for the class and field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are shared by every instance and returned directly by the static
			// properties, so a change made by any caller is seen by all entities of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty entry per mapped field name. Dictionary.Add throws on a duplicate
			// key, so a field name repeated here would fail the static constructor and make the
			// type unusable.
			_fieldsCustomProperties.Add("RowId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuditTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuditType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Source", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Category", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtraInfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes this instance with empty values.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: Fields must be set before InitClassMembers runs, because
			// dependency injection and the OnInitClassMembersComplete hook may read field values.
			// IsNew is set to true so that a later save inserts a row rather than updating one.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;

			InitClassMembers();
	

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		
		#region Custom Methods
		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		
		#region Custom Event Handler Code
		// __LLBLGENPRO_USER_CODE_REGION_START EventHandlers
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Creates a new RelationCollection instance of the Relations class which represents all relations this type of entity has.</summary>
		public static ProductAuditRelations Relations
		{
			// Each read returns a new instance, so repeated use in a loop allocates every time;
			// keep a local reference if it is needed more than once.
			get {	return new ProductAuditRelations(); }
		}
		
		#region LLBLGenProEntityName Property
		/// <summary>Gets the inheritance hierarchy type this entity is in. Always none for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns false always for this entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type value which maps onto the type of the entity inside the inheritance hierarchy it's in. (See the class EntityType for the different values).</summary>
		/// <returns>Actual typevalue</returns>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ProductAuditEntity;} }
		#endregion
		
	}
}
