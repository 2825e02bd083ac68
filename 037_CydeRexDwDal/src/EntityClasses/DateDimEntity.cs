using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DateDim'.<br/><br/></summary>
	[Serializable]
	public class DateDimEntity : CommonEntityBase, ISerializable
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static DateDimEntity()
		{
			// Runs once per AppDomain, before any instance exists. CustomPropertiesOfType
			// therefore never returns null for a constructed entity.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DateDimEntity() : base("DateDimEntity")
		{
			// New entity with a freshly created, empty field set and no validator.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will be initialized with the fields object.</param>
		public DateDimEntity(IEntityFields2 fields) : base("DateDimEntity")
		{
			// The supplied fields object is used as given and is not copied.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DateDimEntity</param>
		public DateDimEntity(IValidator validator) : base("DateDimEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="dateKey">PK value for DateDim which data should be fetched into this DateDim object</param>
		public DateDimEntity(System.Int32 dateKey) : base("DateDimEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is assigned after InitClassEmpty, so the entity stays marked new. Nothing is
			// fetched here; the object only carries the key until an adapter fetches into it.
			this.DateKey = dateKey;
		}
				
		/// <summary> CTor</summary>
		/// <param name="dateKey">PK value for DateDim which data should be fetched into this DateDim object</param>
		/// <param name="validator">The custom validator object for this DateDimEntity</param>
		public DateDimEntity(System.Int32 dateKey, IValidator validator) : base("DateDimEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As in the key-only constructor, the validator is in place before DateKey is set.
			// This lets the assignment go through the validator.
			this.DateKey = dateKey;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DateDimEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the Fast serialization optimization the fixup step is skipped. Field info has
			// to be restored some other way in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a related entity has changed its PK value and that change needs to be applied to the FK fields in this entity. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// DateDim has no relations with foreign keys, so no field needs resync handling; every
			// index falls through to the base class.
			switch((DateDimFieldIndex)fieldIndex)
			{
				default:
					break;
			}

			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// There are no related-entity properties, so any name is ignored without error.
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will
		/// return true if the entity has any one-way relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// 	<br/><b>true</b> if the relation is a one way relation, <br/><b>false</b> otherwise.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// The one-way relation count is always zero here, so a null name defers entirely to
			// the base result.
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}			
		}
		
		/// <summary>Sets the related entity property to the entity specified. For one-to-one relations and m:1 relations, this property should be used to reset the
		/// related entity reference, including the reset of the foreign key fields. </summary>
		/// <remarks>To set sets of related entities for 1:n related entities, use the related entity's SetRelatedEntity().</remarks>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field mapping onto the relation to set the related entity for.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// No relation fields exist, so setting a related entity has no effect for any field
			// name.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null.</summary>
		/// <remarks>The related entity is not marked for deletion.</remarks>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the field mapping onto the relation to unset the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notfiy the manytoone related entity that it has been unset.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// No relation fields exist, so unsetting is a no-op for any field name.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity objects which are depending (1:1 or N:1) on this entity and form a cycle. The entitylist is ordered
		/// leaf-first.</summary> 
		/// <returns>List of cycle-forming, dependent entity objects</returns>
		public override List<IEntity2> GetDependingRelatedEntities() 
		{
			// With no relations there is nothing to order leaf-first, so callers always get an
			// empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			// not used, empty list is returned.

			return toReturn;
		}

		/// <summary>Gets a list of all entity objects which are related to this entity and depend on it.</summary> 
		/// <returns>List of dependent entity objects which are related to this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// not used, empty list is returned.

			return toReturn;
		}

		/// <summary>Gets all entity collections stored as member entity collections in this entity.</summary> 
		/// <returns>List of the member entity collections of this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// not used, empty collection is returned.
			
			return toReturn;
		}
		
		/// <summary>ISerializable member. Serializes this entity through the base class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		
		#region Custom Entity code

		/// <summary> Constructs a IPredicateExpression which filters on the unique constraint field CalendarDate. </summary>
		/// <returns>IPredicateExpression with filter on the unique constraint fields.</returns>
		public IPredicateExpression ConstructFilterForUCCalendarDate()
		{
			// Builds a lookup on the unique CalendarDate column. It lets a caller find a date row
			// by its calendar date when the DateKey primary key is not known.
			IPredicateExpression filter = new PredicateExpression();
			// The second argument is the persistence info, not the compared value. The value comes
			// from the current CalendarDate held in this entity, so set CalendarDate before
			// calling; otherwise the filter compares against whatever the field currently holds.
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)DateDimFieldIndex.CalendarDate], null, ComparisonOperator.Equal));
			return filter;
		}

		#endregion

		/// <summary>Tests the value of the field of the fieldindex passed in for null or DBNull</summary>
		/// <param name="fieldIndex">Index of the field in the Me.Fields collection</param>
		/// <returns>true if the value is null or DBNull, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DateDimFieldIndex fieldIndex)
		{
			// Reads the field's stored IsNull state, which can differ from the current value after
			// an in-memory change.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current value of the field of the fieldindex passed in for null or DBNull. Current Value is
		/// the value which is present in the object, not the value which is currently stored in the database (if available). If the value
		/// is primitive, the current value is always the same as the value of the field</summary>
		/// <param name="fieldIndex">Index of the field in the Me.Fields collection</param>
		/// <returns>true if the value is null or DBNull, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DateDimFieldIndex fieldIndex)
		{
			// Checks the current in-object value, which is the one to use before saving.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the DateDim entity.</summary>
		/// <returns>A list with all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on every call.
			return new DateDimRelations().GetAllRelations();
		}


		/// <summary> Creates the fields collection object for this DateDimEntity. Also used in InitClassEmpty().</summary>
		/// <returns>Empty EntityFields collection ready to use</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Dw.Dal.EntityType.DateDimEntity);
		}

		/// <summary>Creates a new Type Default value provider instance to use for this entity object. Called from the constructor.</summary>
		/// <returns>A new instance of a ITypeDefaultValue implementing type.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory for the entity represented by this object instance. Used by inheriting classes to enable proper copy cloning.</summary>
		/// <returns>An IEntityFactory2 instance which is capable of producing new, empty instances of this object's entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than being constructed on each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(DateDimEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections of this entity from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether any member entity collections in the queue is populated.</summary>
		/// <returns>
		/// 	<br/><b>true</b> if any of them is populated; otherwise, <br/><b>false</b> .
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects of this entity, stored by name.</summary>
		/// <returns>Dictionary with the related data objects.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// The entity has no related data, so the dictionary is always empty.
			return new Dictionary<string, object>();
		}

		/// <summary>Adds the internals of this entity to the context.</summary>
		protected override void AddInternalsToContext()
		{
			
		}
		
		/// <summary> Initializes the class members.</summary>
		protected virtual void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so code in that hook
			// can rely on injected members.
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Method which will construct the hashtables which contain the custom properties for this entity and the fields within it.	</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Both tables are rebuilt from scratch here, so they hold only the entries added
			// below.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the entity's field names exactly. Dictionary.Add throws on a
			// duplicate, so a repeated name would fail the static constructor and make the type
			// unusable.
			_fieldsCustomProperties.Add("DateKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalendarDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalesYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalesWeek", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalesQuarter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalesPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DayInSalesYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DayInSalesQuarter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DayInSalesPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DayInSalesWeek", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DayOfWeek", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalendarYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalendarMonth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalendarWeek", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalendarQuarter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DayInCalendarYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DayOfWeekNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateMonthText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbsoluteDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbsoluteWeek", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DateDimEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew and before InitClassMembers, because later
			// steps read the field set.
			this.Fields = fields;
			this.IsNew = true;
			
			// The validator is assigned before InitClassMembers so that dependency injection and
			// the completion hook see the final validator.
			this.Validator = validator;

			// This sits between OnInitializing and OnInitialized, so partial-class hooks see a
			// fully built entity only in OnInitialized.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations object which contains all relations of this entity.</summary>
		/// <returns>valid DateDimRelations</returns>
		public static DateDimRelations Relations
		{
			// Each access allocates a new relations object; cache it in tight loops.
			get	{ return new DateDimRelations(); }
		}
		
		#region Custom Properties
		/// <summary> Returns the hashtable with custom properties for this entity or null if this entity doesn't support custom properties.</summary>
		/// <value>null if the entity doesn't support custom properties, valid hashtable otherwise</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns the hashtable with custom properties for the fields for this entity or null if this entity doesn't support custom properties for its fields.</summary>
		/// <value>null if the entity doesn't support custom properties, valid hashtable otherwise</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion


		/// <summary>The DateKey property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 DateKey
		{
			// The true flag makes GetValue return the type default for a null field, so a NULL
			// reads as 0 instead of failing the unboxing cast. Use TestCurrentFieldValueForNull to
			// tell a real zero from a missing value.
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.DateKey, true); }
			set	{ SetValue((int)DateDimFieldIndex.DateKey, value); }
		}

		/// <summary>The CalendarDate property of the Entity DateDim<br/><br/></summary>
		public virtual System.DateTime CalendarDate
		{
			// A null CalendarDate reads as the DateTime type default rather than throwing.
			get { return (System.DateTime)GetValue((int)DateDimFieldIndex.CalendarDate, true); }
			set	{ SetValue((int)DateDimFieldIndex.CalendarDate, value); }
		}

		/// <summary>The SalesYear property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 SalesYear
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.SalesYear, true); }
			set	{ SetValue((int)DateDimFieldIndex.SalesYear, value); }
		}

		/// <summary>The SalesWeek property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 SalesWeek
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.SalesWeek, true); }
			set	{ SetValue((int)DateDimFieldIndex.SalesWeek, value); }
		}

		/// <summary>The SalesQuarter property of the Entity DateDim<br/><br/></summary>
		public virtual System.String SalesQuarter
		{
			get { return (System.String)GetValue((int)DateDimFieldIndex.SalesQuarter, true); }
			set	{ SetValue((int)DateDimFieldIndex.SalesQuarter, value); }
		}

		/// <summary>The SalesPeriod property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 SalesPeriod
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.SalesPeriod, true); }
			set	{ SetValue((int)DateDimFieldIndex.SalesPeriod, value); }
		}

		/// <summary>The DayInSalesYear property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 DayInSalesYear
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.DayInSalesYear, true); }
			set	{ SetValue((int)DateDimFieldIndex.DayInSalesYear, value); }
		}

		/// <summary>The DayInSalesQuarter property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 DayInSalesQuarter
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.DayInSalesQuarter, true); }
			set	{ SetValue((int)DateDimFieldIndex.DayInSalesQuarter, value); }
		}

		/// <summary>The DayInSalesPeriod property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 DayInSalesPeriod
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.DayInSalesPeriod, true); }
			set	{ SetValue((int)DateDimFieldIndex.DayInSalesPeriod, value); }
		}

		/// <summary>The DayInSalesWeek property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 DayInSalesWeek
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.DayInSalesWeek, true); }
			set	{ SetValue((int)DateDimFieldIndex.DayInSalesWeek, value); }
		}

		/// <summary>The DayOfWeek property of the Entity DateDim<br/><br/></summary>
		public virtual System.String DayOfWeek
		{
			get { return (System.String)GetValue((int)DateDimFieldIndex.DayOfWeek, true); }
			set	{ SetValue((int)DateDimFieldIndex.DayOfWeek, value); }
		}

		/// <summary>The CalendarYear property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 CalendarYear
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.CalendarYear, true); }
			set	{ SetValue((int)DateDimFieldIndex.CalendarYear, value); }
		}

		/// <summary>The CalendarMonth property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 CalendarMonth
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.CalendarMonth, true); }
			set	{ SetValue((int)DateDimFieldIndex.CalendarMonth, value); }
		}

		/// <summary>The CalendarWeek property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 CalendarWeek
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.CalendarWeek, true); }
			set	{ SetValue((int)DateDimFieldIndex.CalendarWeek, value); }
		}

		/// <summary>The CalendarQuarter property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 CalendarQuarter
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.CalendarQuarter, true); }
			set	{ SetValue((int)DateDimFieldIndex.CalendarQuarter, value); }
		}

		/// <summary>The DayInCalendarYear property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 DayInCalendarYear
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.DayInCalendarYear, true); }
			set	{ SetValue((int)DateDimFieldIndex.DayInCalendarYear, value); }
		}

		/// <summary>The DayOfWeekNum property of the Entity DateDim<br/><br/></summary>
		public virtual System.Byte DayOfWeekNum
		{
			// Declared as Byte, so values above 255 cannot be stored through this property.
			get { return (System.Byte)GetValue((int)DateDimFieldIndex.DayOfWeekNum, true); }
			set	{ SetValue((int)DateDimFieldIndex.DayOfWeekNum, value); }
		}

		/// <summary>The DateMonthText property of the Entity DateDim<br/><br/></summary>
		public virtual System.String DateMonthText
		{
			get { return (System.String)GetValue((int)DateDimFieldIndex.DateMonthText, true); }
			set	{ SetValue((int)DateDimFieldIndex.DateMonthText, value); }
		}

		/// <summary>The AbsoluteDay property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 AbsoluteDay
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.AbsoluteDay, true); }
			set	{ SetValue((int)DateDimFieldIndex.AbsoluteDay, value); }
		}

		/// <summary>The AbsoluteWeek property of the Entity DateDim<br/><br/></summary>
		public virtual System.Int32 AbsoluteWeek
		{
			get { return (System.Int32)GetValue((int)DateDimFieldIndex.AbsoluteWeek, true); }
			set	{ SetValue((int)DateDimFieldIndex.AbsoluteWeek, value); }
		}
		
		/// <summary>Gets the inheritance hierarchy type of the class world this instance is part of.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets a boolean indicating if this object represents a subtype in a hierarchy, so if LLBLGenProIsInHierarchyOfType equals for example
		/// InheritanceHierarchyType.TargetPerEntity, it returns true if this instance represents a subtype, false if it represents the root type.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Gets the ActualType value which represents this entity's type as an integer value.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This integer must match the DateDimEntity member of the EntityType enum that the
			// factories use.
			get { return (int)CydeRex.Dw.Dal.EntityType.DateDimEntity; }
		}





		#region Custom Attributes
		/// <summary> Returns the hashtable with custom attributes for this entity or null if this entity doesn't support custom attributes.</summary>
		/// <value>null if the entity doesn't support custom attributes, valid hashtable otherwise</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]		
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the shared static table, so changes made through it affect every
			// DateDimEntity.
			get { return DateDimEntity.CustomProperties;}
		}

		/// <summary> Returns the hashtable with custom field attributes for this entity or null if this entity doesn't support custom field attributes.</summary>
		/// <value>null if the entity doesn't support custom field attributes, valid hashtable otherwise</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Returns the shared static per-field table; it contains one empty entry per field
			// name.
			get{ return DateDimEntity.FieldsCustomProperties;}
		}
		#endregion
	}
}
