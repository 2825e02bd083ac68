namespace CydeRex.Dw.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EventCalendarDim'.<br/><br/></summary>
	[global::System.Serializable]
	public class EventCalendarDimEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// This is shared by all instances and built once by the static constructor.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;



		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static EventCalendarDimEntity()
		{
			// This fills the shared dictionaries before first use, so their getters never return
			// null afterwards.
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public EventCalendarDimEntity():base("EventCalendarDimEntity")
		{
			// A new entity starts with a fresh field set and no validator, and is marked IsNew.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EventCalendarDimEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("EventCalendarDimEntity")
		{
			// The supplied field set is used as is. It is not checked to be an EventCalendarDim
			// field set.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EventCalendarDimEntity</param>
		public EventCalendarDimEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("EventCalendarDimEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="eventKey">PK value for EventCalendarDim which data should be fetched into this EventCalendarDim object</param>
		public EventCalendarDimEntity(System.Int32 eventKey):base("EventCalendarDimEntity")
		{
			// Only EventKey is set and nothing is fetched, so the entity stays new until it is
			// fetched or saved.
			InitClassEmpty(null, CreateFields());
			this.EventKey = eventKey;
		}

		/// <summary>CTor</summary>
		/// <param name="eventKey">PK value for EventCalendarDim which data should be fetched into this EventCalendarDim object</param>
		/// <param name="validator">The custom validator object for this EventCalendarDimEntity</param>
		public EventCalendarDimEntity(System.Int32 eventKey, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("EventCalendarDimEntity")
		{
			// This is the same as the key constructor above, with the validator attached before
			// EventKey is set.
			InitClassEmpty(validator, CreateFields());
			this.EventKey = eventKey;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]  
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected EventCalendarDimEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Fast mode skips the fix-up, because the base class has already handled everything in
			// that mode.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.FixupDeserialization(global::CydeRex.Dw.Dal.HelperClasses.FieldInfoProviderSingleton.GetInstance());
		}










		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) will be desync-ed. Is used by SetRelatedEntity() and the setters for FK fields</summary>
		/// <remarks>Framework method, do not use unless needed in exotic scenario's</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The entity has no foreign key fields of its own, so every index goes to the base
			// class.
			switch((EventCalendarDimFieldIndex)fieldIndex)
			{

			    default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// With no relations, every property name is ignored.
			switch(propertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Checks one-way relations. Is called in the property setter of prefetchpath elements. Relations which have been set as having a one-way relation
		/// will throw an exception, for example, when an Employee instance is set to order.Employee. If you see this exception, you have to passed in False through the parameter
		/// of the SetRelatedEntity which accepts a boolean as the last parameter.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// With no relations defined, these set and unset calls have nothing to act on.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}			
		}

		/// <summary>Gets a list of all entities this entity depends on (so entities referenced by this entity's FK fields). As this  collection is a list, it will preserve order which means the entities save() methods will be called in the order they appear in this collection.</summary>
		/// <remarks>Framework method. Do not call directly unless needed.</remarks>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Both dependency lists are always empty, so saving this entity never saves anything
			// else with it.
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}
		
		/// <summary>Gets a list of all entities depending on this entity (so the entities which have FK fields referencing this entity). As this collection is a list, it preserves order which means that the entities save() methods will be called in the order they appear in the collection. </summary>
		/// <remarks>Framework method. Do not call directly unless needed.</remarks>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>Gets a list of all Member Entity Collections (so 1:n related collections) this entity has.</summary>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}

		

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param> 
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]  
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// In both branches only the base class data is written, because there is no related
			// entity to add.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{							
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in represents null/not defined, false otherwise</summary>
		public bool TestOriginalFieldValueForNull(EventCalendarDimFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, as distinct from the in-memory check below.
			return ((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Returns true if the current in-memory value for the field with the fieldIndex passed in represents null/not defined, false otherwise</summary>
		public bool TestCurrentFieldValueForNull(EventCalendarDimFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		






		/// <summary>Gets all relations of the EventCalendarDimEntity as a list of IEntityRelation objects.</summary>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::CydeRex.Dw.Dal.RelationClasses.EventCalendarDimRelations().GetAllRelations();
		}




		/// <summary>CreateEntityFieldsObject creates the Entityfields object for EventCalendarDimEntity</summary>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return global::CydeRex.Dw.Dal.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(global::CydeRex.Dw.Dal.EntityType.EventCalendarDimEntity);
		}




		/// <summary>Creates a new instance of the ITypeDefaultValueProvider</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::CydeRex.Dw.Dal.HelperClasses.TypeDefaultValue();
		}




		/// <summary>Creates the factory for this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::CydeRex.Dw.Dal.FactoryClasses.EventCalendarDimEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue (so they will be fetched with this entity).</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the collections queue (after this entity was fetched).</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections, which is normally the case. However, newly created entities will always have no member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. If a queue was passed in from a related entity above this one, that entity will fill the queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns all related entities of this entity using the property-names they are available on.</summary>
		/// <remarks>Used to pass related entities to the PersistenceHook methods</remarks>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// This always returns an empty dictionary to persistence hooks.
			return new System.Collections.Generic.Dictionary<string, object>();
		}




		/// <summary>Adds the internal objects to the context. Will pass the context to all related objects which haven't got a context yet.</summary>
		protected override void AddInternalsToContext()
		{
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
		

			// Dependency injection runs before the user code region and before
			// OnInitClassMembersComplete.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary is added per field name. A duplicate name would throw inside
			// the static constructor.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EventKey", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EffectiveDateKey", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExpirationDateKey", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EventDescription", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreateDateKey", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreKey", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowOnSalesScreens", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EventCalendarDimEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers, so that injected code can read
			// them.
			this.Fields = fields;
			// Every constructor path marks the entity new.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();
	





			OnInitialized();

		}

		/// <summary>Returns the relations object which contains all relations of this entity type.</summary>
		public static global::CydeRex.Dw.Dal.RelationClasses.EventCalendarDimRelations Relations
		{
			// A fresh relations object is returned on each call.
			get	{ return new global::CydeRex.Dw.Dal.RelationClasses.EventCalendarDimRelations(); }
		}





		#region Custom Property Hashtables
		/// <summary>Returns the hastable with custom properties for this entity-type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns the hashtable with custom properties for this entity-type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns the hashtable with custom properties for the fields of this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the hashtable with custom properties for the fields of this entity type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion	

		/// <summary>The EventKey property of the Entity EventCalendarDim</summary>
		public virtual System.Int32 EventKey
		{
			get { return (System.Int32)GetValue((int)EventCalendarDimFieldIndex.EventKey, true); }
			set	{ SetValue((int)EventCalendarDimFieldIndex.EventKey, value); }
		}

		/// <summary>The EffectiveDateKey property of the Entity EventCalendarDim</summary>
		public virtual System.Int32 EffectiveDateKey
		{
			// The date keys are Int32 values. Nothing here checks that EffectiveDateKey is not
			// after ExpirationDateKey, so any ordering is accepted.
			get { return (System.Int32)GetValue((int)EventCalendarDimFieldIndex.EffectiveDateKey, true); }
			set	{ SetValue((int)EventCalendarDimFieldIndex.EffectiveDateKey, value); }
		}

		/// <summary>The ExpirationDateKey property of the Entity EventCalendarDim</summary>
		public virtual System.Int32 ExpirationDateKey
		{
			get { return (System.Int32)GetValue((int)EventCalendarDimFieldIndex.ExpirationDateKey, true); }
			set	{ SetValue((int)EventCalendarDimFieldIndex.ExpirationDateKey, value); }
		}

		/// <summary>The EventDescription property of the Entity EventCalendarDim</summary>
		public virtual System.String EventDescription
		{
			get { return (System.String)GetValue((int)EventCalendarDimFieldIndex.EventDescription, true); }
			set	{ SetValue((int)EventCalendarDimFieldIndex.EventDescription, value); }
		}

		/// <summary>The CreateDateKey property of the Entity EventCalendarDim</summary>
		public virtual System.Int32 CreateDateKey
		{
			get { return (System.Int32)GetValue((int)EventCalendarDimFieldIndex.CreateDateKey, true); }
			set	{ SetValue((int)EventCalendarDimFieldIndex.CreateDateKey, value); }
		}

		/// <summary>The StoreKey property of the Entity EventCalendarDim</summary>
		public virtual System.Int16 StoreKey
		{
			// StoreKey is Int16, so it is limited to the range -32768 to 32767.
			get { return (System.Int16)GetValue((int)EventCalendarDimFieldIndex.StoreKey, true); }
			set	{ SetValue((int)EventCalendarDimFieldIndex.StoreKey, value); }
		}

		/// <summary>The ShowOnSalesScreens property of the Entity EventCalendarDim</summary>
		public virtual System.Boolean ShowOnSalesScreens
		{
			// If the value is null, the unboxing cast depends on what GetValue returns for it.
			get { return (System.Boolean)GetValue((int)EventCalendarDimFieldIndex.ShowOnSalesScreens, true); }
			set	{ SetValue((int)EventCalendarDimFieldIndex.ShowOnSalesScreens, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the global::CydeRex.Dw.Dal.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)global::CydeRex.Dw.Dal.EntityType.EventCalendarDimEntity; }
		}


		#region Included code

		#endregion
	}
}
