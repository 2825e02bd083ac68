using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'LabelReportDef'.
	/// </summary>
	[global::System.Serializable()]
	public class LabelReportDefEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// Shared by every instance of this type; a change through CustomProperties affects all
		/// LabelReportDef entities in the process.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary>
		/// The static dictionaries are built once per type, before any instance exists, so
		/// CustomProperties and FieldsCustomProperties are never null when read.
		/// </summary>
		static LabelReportDefEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes a new instance of the <see cref="LabelReportDefEntity"/> class.</summary>
		public LabelReportDefEntity()
			: base("LabelReportDefEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="LabelReportDefEntity"/> class.</summary>
		/// <param name="fields">Fields object for this new entity. Will be owned by the new entity. Do not use the same fields object for multiple entities.</param>
		/// <remarks>Only useful in entity inheritence scenarios.</remarks>
		public LabelReportDefEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("LabelReportDefEntity")
		{
			// The passed fields object becomes owned by this entity; sharing one fields object
			// between two entities would make both write to the same values.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="LabelReportDefEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this LabelReportDefEntity</param>
		public LabelReportDefEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("LabelReportDefEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="LabelReportDefEntity"/> class.</summary>
		/// <param name="outputType">PK value for LabelReportDef which data should be fetched into this LabelReportDef object</param>
		/// <param name="reportName">PK value for LabelReportDef which data should be fetched into this LabelReportDef object</param>
		public LabelReportDefEntity(System.String outputType, System.String reportName)
			: base("LabelReportDefEntity")
		{
			// Fields must exist before the key setters run, because OutputType and ReportName
			// write into the fields object; reversing these two steps would make the setters act
			// on no fields.
			InitClassEmpty(null, CreateFields());
			// Setting the key values here only marks them on a new entity (IsNew stays true from
			// InitClassEmpty); nothing is fetched from the database in this constructor, despite
			// the parameter wording.
			this.OutputType = outputType;
			this.ReportName = reportName;
		}

		/// <summary> Initializes a new instance of the <see cref="LabelReportDefEntity"/> class.</summary>
		/// <param name="outputType">PK value for LabelReportDef which data should be fetched into this LabelReportDef object</param>
		/// <param name="reportName">PK value for LabelReportDef which data should be fetched into this LabelReportDef object</param>
		/// <param name="validator">The custom validator object for this LabelReportDefEntity</param>
		public LabelReportDefEntity(System.String outputType, System.String reportName, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("LabelReportDefEntity")
		{
			// Same order as the two-argument key constructor: the validator is attached before the
			// key values are set, so it already applies to these two assignments.
			InitClassEmpty(validator, CreateFields());
			this.OutputType = outputType;
			this.ReportName = reportName;
		}

		/// <summary> Protected constructor for deserialization purposes.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected LabelReportDefEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Under the fast serialization mode the field info is restored by the base
			// deserialization path, so field info is re-linked here only for the other modes;
			// without this step a deserialized entity would have fields with no field metadata.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{ 
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Will perform the setup of the related data and foreign key fields after the fields of the row this entity represents was updated by a call to Fill().
		/// It will set the related data fields and will make sure all related entities it already references (if any) have PK fields set to the
		/// foreign key field values set in this entity. </summary>
		/// <param name="fieldIndex">the fieldindex of the field which value changed</param>
		/// <remarks>Only useful in entity inheritance scenarios. Base class overrides this method to adjust the values in the related data objects
		/// to make sure these are kept in sync with the values in the entity fields.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			LabelReportDefFieldIndex field = (LabelReportDefFieldIndex)fieldIndex;
			// No relations are mapped for this entity, so no foreign key field needs syncing and
			// only the base handling applies.
			switch(field)
			{
				default:
					break;
			}
			// The base call must stay after the switch so base bookkeeping runs for every field
			// index, not just for handled ones.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			switch(propertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// With no one-way relations defined here the count stays 0, so the result depends
			// solely on the base class.
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities which depend on this entity. This
		/// method is used by the LLBLGen Pro framework and should not be used by user code.</summary>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Always empty: this entity has no related entities that depend on it.
			return toReturn;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity. This method is
		/// used by the LLBLGen Pro framework and should not be used by user code.</summary>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Always empty: this entity has no foreign key references to other entities.
			return toReturn;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This
		/// method is used by the LLBLGen Pro framework and should not be used by user code.</summary>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Always empty: this entity holds no member entity collections.
			return toReturn;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>Performs the serialization process of this object.</summary>
		/// <param name="info">The serialization object containing the information required to serialize this object.</param>
		/// <param name="context">The streaming context object containing the streaming information required to serialize this object.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{ 
			base.GetObjectData(info, context);
		}

		/// <summary>Tests the value of the field indicated by the passed in Enum value to see if it is Null or contains a SQL value like 'NoSetWithDefault'. </summary>
		/// <param name="fieldIndex">Field to test, which is a value from the LabelReportDefFieldIndex Enum.</param>
		/// <returns>True if the field's value has SQL null or a SQL null-like value (NoSetWithDefault), false otherwise</returns>
		public bool TestOriginalFieldValueForNull(LabelReportDefFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the field object itself rather than the current value, so
			// it reflects the value as it was fetched or last accepted, not later edits.
			return (((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)Fields[(int)fieldIndex]).IsNull);
		}

		/// <summary>Tests the current value of the field indicated by the passed in Enum value to see if it is Null or contains a SQL value like 'NoSetWithDefault'. </summary>
		/// <param name="fieldIndex">Field to test, which is a value from the LabelReportDefFieldIndex Enum.</param>
		/// <returns>True if the field's value has SQL null or a SQL null-like value (NoSetWithDefault), false otherwise</returns>
		public bool TestCurrentFieldValueForNull(LabelReportDefFieldIndex fieldIndex)
		{
			// Checks the value as currently set, which can differ from the original tested by
			// TestOriginalFieldValueForNull after a property has been changed.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets a list of all directly or indirectly related entity defined on the non-abstract entity related to the current
		/// entity, including entities defined in the related entity's sub-type hierarchy - without duplicates
		/// </summary>
		/// <remarks> Used by the validator to check whether an entity can be deleted.
		/// </remarks>
		public override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call; the list is used when checking whether
			// a delete is allowed.
			return new CydeRex.Shared.Dal.RelationClasses.LabelReportDefRelations().GetAllRelations();
		}

		/// <summary>Creates the fields object for this entity</summary>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The fields are created from the EntityType value, so the field order here must match
			// LabelReportDefFieldIndex used by the property getters and setters.
			return global::CydeRex.Shared.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(global::CydeRex.Shared.Dal.EntityType.LabelReportDefEntity);
		}

		/// <summary>Creates the type default value provider for this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Gets the entity factory for this entity.</summary>
		/// <returns>the entity factory of this entity</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by type, so repeated calls return the
			// cached factory rather than creating one each time.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::CydeRex.Shared.Dal.FactoryClasses.LabelReportDefEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (user code region)</summary>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}

		/// <summary>Gets the member collections from the queue (user code region) and sets the variables accordingly in this instance.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}

		/// <summary>Determines whether this entity has populated member entity collections. If so it will move the data to the related member collections and
		/// will return true. If it doesn't, it will return false.</summary>
		/// <returns>true if data move was necessary and will be performed, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			return base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}

		/// <summary>Creates the new list of entity collection instances we need for easy initialization afterwards. The method will base it's decision on the know
		/// connections this entity has with other entities. </summary>
		/// <param name="collectionsQueue">The (uninitialized) collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}


		/// <summary>Gets a list of relatedEntity and corresponding fieldname pairs for which these entities have delete rule cascade and which are directly related to this instance. </summary>
		/// <returns>A dictionary with the object type as the index, and the object to delete as the value if the rule was cascade.</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Returned empty because no cascade delete rules are defined for this entity.
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData

			// __LLBLGENPRO_USER_CODE_REGION_END 
			return toReturn;
		}


		/// <summary>Adds internal members to the Context object, so inheriting classes can reach them.</summary>
		protected override void AddInternalsToContext()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext
			// __LLBLGENPRO_USER_CODE_REGION_END 
		}


		#region Custom Methods

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetupCustomPropertyHashtables
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			// One inner dictionary per mapped field, keyed by the property name; the keys must
			// match the property names exactly, since generic code looks fields up by name. Adding
			// a field to the entity without a line here leaves it with no entry in this table.
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own new dictionary instance; reusing one instance would make
			// custom properties set for one field appear on all of them.
			_fieldsCustomProperties.Add("OutputType", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReportName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LabelSize", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowsPerPage", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColsPerPage", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Disabled", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReportXml", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this LabelReportDefEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Order matters: OnInitializing runs before Fields is assigned, and OnInitialized only
			// after the validator and class members are in place, so hooks see a complete entity
			// at the end.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path except deserialization goes through here, so any entity built
			// in code starts as new and would be inserted, not updated, when saved.
			this.IsNew = true;

			this.Validator = validator;
			// InitClassMembers runs after the validator is set, so dependency injection can
			// replace or see the validator that was passed in.
			InitClassMembers();


			OnInitialized();
		}

		#endregion

		/// <summary>Gets the relations object, which contains all relations of this entity</summary>
		public static global::CydeRex.Shared.Dal.RelationClasses.LabelReportDefRelations Relations
		{
			// Returns a fresh relations object on every access; callers should not expect the same
			// instance twice.
			get	{ return new global::CydeRex.Shared.Dal.RelationClasses.LabelReportDefRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field which could be set for this entity. Properties are used by addons and generic code.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this instance which could be set for this entity. Properties are used by addons and generic code.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// The instance property returns the same static dictionary, so editing it through one
			// entity is visible through all others.
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field which could be set for this entity. Properties are used by addons and generic code.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary>Gets the field custom properties hashtable of this instance: per field a hashtable with custom properties. Properties are used by addons and generic code.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The OutputType property of the Entity LabelReportDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelReportDef"."OutputType"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		/// <exception cref="global::SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">When this property is set to null, and the field does not support this, a ORMQueryConstructionException will be thrown.</exception>
		public virtual System.String OutputType
		{
			// Passing true returns a default for a null value; OutputType is part of the key and
			// its column is not nullable, limited to 20 characters.
			get { return (System.String)GetValue((int)LabelReportDefFieldIndex.OutputType, true); }
			set	{ SetValue((int)LabelReportDefFieldIndex.OutputType, value); }
		}

		/// <summary>The ReportName property of the Entity LabelReportDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelReportDef"."ReportName"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		/// <exception cref="global::SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">When this property is set to null, and the field does not support this, a ORMQueryConstructionException will be thrown.</exception>
		public virtual System.String ReportName
		{
			// Second part of the two-field key together with OutputType; the column is not
			// nullable and holds up to 100 characters.
			get { return (System.String)GetValue((int)LabelReportDefFieldIndex.ReportName, true); }
			set	{ SetValue((int)LabelReportDefFieldIndex.ReportName, value); }
		}

		/// <summary>The LabelSize property of the Entity LabelReportDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelReportDef"."LabelSize"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/></remarks>
		/// <exception cref="global::SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">When this property is set to null, and the field does not support this, a ORMQueryConstructionException will be thrown.</exception>
		public virtual System.String LabelSize
		{
			// The column is nullable, so this string may be null after a fetch.
			get { return (System.String)GetValue((int)LabelReportDefFieldIndex.LabelSize, true); }
			set	{ SetValue((int)LabelReportDefFieldIndex.LabelSize, value); }
		}

		/// <summary>The RowsPerPage property of the Entity LabelReportDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelReportDef"."RowsPerPage"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/>Table field default value (if any): ((0))<br/></remarks>
		/// <exception cref="global::SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">When this property is set to null, and the field does not support this, a ORMQueryConstructionException will be thrown.</exception>
		public virtual System.Int16 RowsPerPage
		{
			// The column is nullable with database default 0; the non-nullable Int16 return means
			// a null in the row is read as a default value rather than null, so use
			// TestCurrentFieldValueForNull to tell an unset value from 0.
			get { return (System.Int16)GetValue((int)LabelReportDefFieldIndex.RowsPerPage, true); }
			set	{ SetValue((int)LabelReportDefFieldIndex.RowsPerPage, value); }
		}

		/// <summary>The ColsPerPage property of the Entity LabelReportDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelReportDef"."ColsPerPage"<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/>Table field default value (if any): ((0))<br/></remarks>
		/// <exception cref="global::SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">When this property is set to null, and the field does not support this, a ORMQueryConstructionException will be thrown.</exception>
		public virtual System.Int16 ColsPerPage
		{
			// Same as RowsPerPage: nullable SmallInt with database default 0, read back through a
			// non-nullable Int16, so null and 0 look alike here.
			get { return (System.Int16)GetValue((int)LabelReportDefFieldIndex.ColsPerPage, true); }
			set	{ SetValue((int)LabelReportDefFieldIndex.ColsPerPage, value); }
		}

		/// <summary>The Disabled property of the Entity LabelReportDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelReportDef"."Disabled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>Table field default value (if any): ((0))<br/></remarks>
		/// <exception cref="global::SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">When this property is set to null, and the field does not support this, a ORMQueryConstructionException will be thrown.</exception>
		public virtual System.Boolean Disabled
		{
			// Not nullable, with a database default of 0, so a row not explicitly disabled reads
			// as false.
			get { return (System.Boolean)GetValue((int)LabelReportDefFieldIndex.Disabled, true); }
			set	{ SetValue((int)LabelReportDefFieldIndex.Disabled, value); }
		}

		/// <summary>The ReportXml property of the Entity LabelReportDef<br/><br/></summary>
		/// <remarks>Mapped on  table field: "LabelReportDef"."ReportXml"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/></remarks>
		/// <exception cref="global::SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">When this property is set to null, and the field does not support this, a ORMQueryConstructionException will be thrown.</exception>
		public virtual System.String ReportXml
		{
			// Column length 2147483647 is the unbounded varchar size, so the layout XML has no
			// practical length cap at this level; the value may be null.
			get { return (System.String)GetValue((int)LabelReportDefFieldIndex.ReportXml, true); }
			set	{ SetValue((int)LabelReportDefFieldIndex.ReportXml, value); }
		}



		/// <summary>Gets a value indicating which subtype this entity is related to and therefor is in the hierarchy of.
		/// This method is used by the LLBLGen Pro framework and should not be used by user code.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None means this entity takes part in no inheritance hierarchy, which is why the
			// inheritance-only constructor and CreateFields are not overridden anywhere in this
			// file.
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype
		/// This method is used by the LLBLGen Pro framework and should not be used by user code.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the EntityType of the entity, as a value of the enum CydeRex.Shared.Dal.EntityType.
		/// This method is used by the LLBLGen Pro framework and should not be used by user code.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		public override System.Int32 LLBLGenProEntityTypeValue
		{
			// Must stay equal to the EntityType value used in CreateFields, since both identify
			// this entity to the framework.
			get { return (System.Int32)CydeRex.Shared.Dal.EntityType.LabelReportDefEntity; }
		}
	}
}
