using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using System.Runtime.Serialization;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;


// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
// __LLBLGENPRO_USER_CODE_REGION_END

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReportQueue'.<br/><br/>
	/// 
	/// 
	/// 
	/// </summary>
	[Serializable]
	public class ReportQueueEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary>
		/// Initializes static members of the <see cref="ReportQueueEntity"/> class.
		/// </summary>
		static ReportQueueEntity()
		{
			// This runs once per type before first use, so the static custom property dictionaries
			// are shared by all instances and are never null afterwards.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReportQueueEntity"/> class.
		/// </summary>
		public ReportQueueEntity() : base("ReportQueueEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReportQueueEntity"/> class
		/// using the passed in EntityFields instance as the IEntityFields2 implementation.
		/// </summary>
		/// <param name="fields">Fields object to use. Will also be set in the base EntityBase instance.</param>
		/// <remarks>The fields object passed into this constructor will be used for sorting / filtering etc. so it is recommended to create
		/// a new instance of the specific fields object.</remarks>
		public ReportQueueEntity(IEntityFields2 fields) : base("ReportQueueEntity")
		{
			// The caller's fields object is used as is, unlike the other constructors which build
			// a fresh one through CreateFields.
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReportQueueEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this ReportQueueEntity</param>
		public ReportQueueEntity(IValidator validator) : base("ReportQueueEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ReportQueueEntity"/> class.
		/// </summary>
		/// <param name="rowId">PK value for ReportQueue which data should be fetched into this ReportQueue object</param>
		public ReportQueueEntity(System.Int32 rowId) : base("ReportQueueEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The primary key is only set here, not fetched; the entity stays new and the value
			// marks which row a later fetch should load.
			this.RowId = rowId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReportQueueEntity"/> class.
		/// </summary>
		/// <param name="rowId">PK value for ReportQueue which data should be fetched into this ReportQueue object</param>
		/// <param name="validator">The custom validator object for this ReportQueueEntity</param>
		public ReportQueueEntity(System.Int32 rowId, IValidator validator)	: base("ReportQueueEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as the single-argument row id constructor: the key is assigned after
			// initialisation so the fields object already exists to hold it.
			this.RowId = rowId;
		}

        /// <summary>
        /// Use by DataContracts, do not use directly
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ReportQueueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // In Fast serialization mode the base constructor handles state restoration on its
            // own, so the fixup step is skipped; any other mode needs FixupDeserialization to
            // rebind field metadata from the field info provider.
            if(SerializationHelper.Optimization == SerializationOptimization.Fast)
            {
                return;
            }
			// This must run after the base constructor has restored the raw field data, because
			// the fixup works on those fields.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
        }
		#endregion
		
		/// <summary> Performs the desync setup when a FK field has been modified. This method will modify the necessary RelatedEntity instances to keep them in sync</summary>
		/// <param name="fieldIndex">Index of the FK field which has been modified</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The cast has no effect; this entity declares no foreign key fields, so all desync
			// work is left to the base class.
			ReportQueueFieldIndex fieldIndexEnumValueToUse = (ReportQueueFieldIndex)fieldIndex;
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Check if a relation is one-way setting the foreign key fields to null if needed if that's desired.</summary>
		/// <param name="propertyName">Name of property for which to check if it's a one-way set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// No related entity properties exist on this entity, so every name falls through and
			// nothing is set.
			switch(propertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Checks whether all one-way relations are set for this instance. Only useful in IsDirty() and GetDirtyFields() when
		/// the entity is new, it can't obviously be dirty with those one-way relations when it's not new.</summary>
		/// <param name="propertyName">Name of property for which to check if it's a one-way set, null if none</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsSet = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations declared, the local count stays zero and the
					// result depends only on the base class.
					return (numberOfOneWayRelationsSet >0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Instance of the entity related to the current one.</param>
		/// <param name="fieldName">Name of the one-to-one related entity to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// No related entities are mapped, so any field name is ignored.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Instance of the entity to remove from the current instance.</param>
		/// <param name="fieldName">Name of field mapping onto the related FK field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the one-to-many side if that's available/needed.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// No related entities are mapped, so any field name is ignored and nothing is unset.
			switch(fieldName)
			{
				default:
					break;
			}
		}
	
		/// <summary>
		/// Gets a list of all entities which are depending from the current entity based on FK constraints and which are related to this entity. This means that all
		/// entities of the types returned will have a FK field pointing to a PK field in this entity. E.g. this Entity is 'Order' and depending entities are returned of type 'Customer'
		/// and 'Employee' which are both related to the current Entity/Order instance.
		/// </summary>
		/// <returns>a list of all entities (as IEntity2 instances) which are depending and related on the current entity instance.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No depending entities exist, so this is empty unless the user code region adds some.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entities which are depending from the current entity based on FK constraints and which are related to this entity. This means that all
		/// entities of the types returned will have one of their FK fields pointing to a PK field of this entity instance. These entities are e.g. 'OrderDetail' which
		/// has a FK PK field pointing to this entity ('Order')
		/// </summary>
		/// <returns>a list of all entities (as IEntity2 instances), one for each member collection, which are dependent of the current entity instance.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// No dependent entities exist, so this is empty unless the user code region adds some.
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>
		/// Gets a list of all entity collections which are stored as member variables in this entity and have an FK relation with this entity, so all entity collections which aren't
		/// the target of an FK from this entity.
		/// </summary>
		/// <returns>A list with IEntityCollection2 instances which hold entities which are related to this entity, stored in this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no member collections, so the list is empty unless the user code
			// region adds some.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	
		#region Custom Serialization code
        /// <summary>Used by DataContracts, do not use directly</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// No extra state is kept beyond the base fields, so the base class writes everything.
			base.GetObjectData(info, context);
		}
		#endregion
		
		/// <summary> Gets whether the original value stored for the field with the fieldIndex specified. This can be used to compare the current
		/// value with the original value, to be able to determine if the value has changed after fetch/save/load action</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		/// <returns>True if the original value is NULL in the database, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ReportQueueFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which reflects the value as fetched, not any
			// later change made through the setters.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Gets whether the current value stored for the field with the fieldIndex specified. This can be used to test if the current
		/// value is NULL (database null, not value in field) </summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is NULL</param>
		/// <returns>True if the current value is NULL in the database, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ReportQueueFieldIndex fieldIndex)
		{
			// Unlike the original value test above, this checks the value as it stands now,
			// including any change made since the fetch.
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}

		/// <summary> Determines which relations this entity has. </summary>
		/// <returns>A list with entity relations which this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so the returned list is never shared
			// between callers.
			return new ReportQueueRelations().GetAllRelations();
		}
		/// <summary> Creates the IEntityFields2 object for this type. Used internally to create alternative fields for this entity when an authorizer filters fields. </summary>
		/// <returns>Newly created IEntityFields2 object with EntityType.ReportQueueEntity as the type</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Each call yields a separate fields object, so instances never share field state.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ReportQueueEntity);
		}

		/// <summary>Creates a new instance of the ITypeDefaultValue implementation object used for this adapter.</summary>
		/// <returns>Newly created object implementing ITypeDefaultValue.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Creates a new instance of the factory related to this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached by type, so repeated calls return the shared factory and create
			// no new one each time.
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportQueueEntityFactory));
		}
		/// <summary> Adds the member collections queue to the queue passed in</summary>
		/// <param name="collectionsQueue">The queue to add the member collection to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
        
		/// <summary> Gets the member collections queue from the queue passed in</summary>
		/// <param name="collectionsQueue">The queue to get the member collection from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
        /// Determines whether this entity has populated member entity collections.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this entity has actually populated member entity collections; otherwise, <c>false</c>.
        /// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the queue with will hold the member collections and need to be saved</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		/// <param name="requiredQueue">The queue which holds the flags whether the member collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a Dictionary which contains the mapping of Field Objects to related content. It also returns the IRelation object which represents the relation
		/// to the related content. If there is no related content, an empty Dictionary is returned.</summary>
		/// <returns>Dictionary with mapping of IRelation to object which represents related content, or an empty Dictionary if there is no related content</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// With no relations there is no related content, so this is always an empty
			// dictionary.
			return new Dictionary<string, object>();
		}

		/// <summary>
		/// Adds the internals of this entity to the active context.
		/// </summary>
		protected override void AddInternalsToContext()
		{
			// no code required
		}
		
		/// <summary>
		/// Initializes all member variables and references to their default values, whether they're objects or collections, or whether they're value holders or targets of FK's.
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// Injection runs before the user code region so injected members are ready there, and
			// OnInitClassMembersComplete runs after both.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers


			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries start empty; the entity type itself defines no custom properties.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets an entry even though no custom properties are defined, so
			// lookups by field name find an empty dictionary instead of a missing key. A field
			// added to the entity needs a matching entry here.
			_fieldsCustomProperties.Add("RowId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReportType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrinterName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumberOfCopies", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Args", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubmitTime", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubmitUser", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartPrintTime", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndPrintTime", fieldHashtable);
		}
		#endregion
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReportQueueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is significant: OnInitializing fires before any field exists, Fields must
			// be assigned before InitClassMembers so dependency injection and user code see a
			// populated entity, and OnInitialized fires last.
			OnInitializing();
			this.Fields = fields;
			// Every constructor goes through here, so a freshly built instance is treated as an
			// insert until it is fetched or saved, including one built with a row id.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns the relations of this entity.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.ReportQueueRelations Relations
		{
			// A new instance is returned on every access.
			get	{ return new CydeRex.Shared.Dal.RelationClasses.ReportQueueRelations(); }
		}

		/// <summary>Return the set of custom properties for the Entity type of this entity instance. They are returned as a Dictionary where the Key value represents the unique name of the property.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Get the custom properties for the type of this entity instance only. They are returned as a Dictionary where the Key value represents the unique name of the property.</summary>
		[Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ReportQueueEntity.CustomProperties; }
		}

		/// <summary>Returns the set of custom properties for the fields of this entity. They are returned as a Dictionary[string,Dictionary[string, string] where the Key value represents the name of the field for which further custom properties reside in the Value dictionary where they represent the unique name of the property.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}

		/// <summary>Return the set of custom properties for the fields of this entity instance only. They are returned as a Dictionary[string,Dictionary[string, string] where the Key value represents the name of the field for which further custom properties reside in the Value dictionary where they represent the unique name of the property.</summary>
		[Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ReportQueueEntity.FieldsCustomProperties; }
		}

		/// <summary> The RowId property of the Entity ReportQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQueue"."RowId".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 RowId
		{
			// The PK is an identity column, so for a new entity the database fills this in on
			// insert and any value set beforehand only selects a row to fetch.
			get { return (System.Int32)GetValue((int)ReportQueueFieldIndex.RowId, true); }
			set { SetValue((int)ReportQueueFieldIndex.RowId, value); }
		}
		/// <summary> The ReportType property of the Entity ReportQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQueue"."ReportType".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ReportType
		{
			// The column is not nullable and holds up to 500 characters; longer or null values are
			// rejected by the database, not by this setter.
			get { return (System.String)GetValue((int)ReportQueueFieldIndex.ReportType, true); }
			set	{ SetValue((int)ReportQueueFieldIndex.ReportType, value); }
		}
		/// <summary> The PrinterName property of the Entity ReportQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQueue"."PrinterName".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PrinterName
		{
			get { return (System.String)GetValue((int)ReportQueueFieldIndex.PrinterName, true); }
			set	{ SetValue((int)ReportQueueFieldIndex.PrinterName, value); }
		}
		/// <summary> The NumberOfCopies property of the Entity ReportQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQueue"."NumberOfCopies".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 NumberOfCopies
		{
			// Stored as a non-nullable INT; the setter does not check the range, so zero or
			// negative copy counts are left to callers.
			get { return (System.Int32)GetValue((int)ReportQueueFieldIndex.NumberOfCopies, true); }
			set	{ SetValue((int)ReportQueueFieldIndex.NumberOfCopies, value); }
		}
		/// <summary> The Args property of the Entity ReportQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQueue"."Args".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Args
		{
			// The column holds up to 1000 characters and is not nullable, so a job with no
			// arguments still needs a non-null value.
			get { return (System.String)GetValue((int)ReportQueueFieldIndex.Args, true); }
			set	{ SetValue((int)ReportQueueFieldIndex.Args, value); }
		}
		/// <summary> The SubmitTime property of the Entity ReportQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQueue"."SubmitTime".<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMPTZ, 6, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SubmitTime
		{
			// The column is TIMESTAMPTZ; how DateTime.Kind is converted on save depends on the
			// database driver, not on this property.
			get { return (System.DateTime)GetValue((int)ReportQueueFieldIndex.SubmitTime, true); }
			set	{ SetValue((int)ReportQueueFieldIndex.SubmitTime, value); }
		}
		/// <summary> The SubmitUser property of the Entity ReportQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQueue"."SubmitUser".<br/>Table field type characteristics (type, precision, scale, length): CHARACTER VARYING, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SubmitUser
		{
			// The column holds up to 50 characters, shorter than the other text fields.
			get { return (System.String)GetValue((int)ReportQueueFieldIndex.SubmitUser, true); }
			set	{ SetValue((int)ReportQueueFieldIndex.SubmitUser, value); }
		}
		/// <summary> The StartPrintTime property of the Entity ReportQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQueue"."StartPrintTime".<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMPTZ, 6, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime StartPrintTime
		{
			// The column allows NULL but the property is a non-nullable DateTime, so a NULL value
			// cannot be represented here; check
			// TestCurrentFieldValueForNull(ReportQueueFieldIndex.StartPrintTime) before trusting
			// this getter on a job that has not started printing.
			get { return (System.DateTime)GetValue((int)ReportQueueFieldIndex.StartPrintTime, true); }
			set	{ SetValue((int)ReportQueueFieldIndex.StartPrintTime, value); }
		}
		/// <summary> The EndPrintTime property of the Entity ReportQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReportQueue"."EndPrintTime".<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMPTZ, 6, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime EndPrintTime
		{
			// Like StartPrintTime, this maps a nullable column onto a non-nullable DateTime; use
			// TestCurrentFieldValueForNull(ReportQueueFieldIndex.EndPrintTime) to tell a job that
			// has not finished from one with a real end time.
			get { return (System.DateTime)GetValue((int)ReportQueueFieldIndex.EndPrintTime, true); }
			set	{ SetValue((int)ReportQueueFieldIndex.EndPrintTime, value); }
		}

		/// <summary>Gets the inheritance hierarchy type for this entity. </summary>
		/// <remarks>Only useful in entity inheritance scenarios. When an entity is in an inheritance hierarchy, it will return
		/// the hierarchy type it is in. In a typical projection (see Using projections: http://www.llblgen.com/documentation/2.6/LLBLGen%20Pro%20RTF/Using%20the%20library/Concepts/Querying/Projections/prj_gettingstarted.htm ) the value returned
		/// will be different per element.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

        /// <summary> Gets the flag indicating if this entity is a subtype </summary>
        /// <remarks>Only useful in entity inheritance scenarios. When an entity is in an inheritance hierarchy, it will return
        /// true if it's a subtype entity (e.g. OrderRow is a subtype in the hierarchy of OrderRow->OrderDetailQuotationRow)</remarks>
        protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the entity's discriminator field in the database, which represents the actual type of the entity instance, similar to .NET Framework object.GetType().</summary>
		/// <remarks>Only useful in inheritance scenarios.</remarks>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ReportQueueEntity; } }
	}
}
