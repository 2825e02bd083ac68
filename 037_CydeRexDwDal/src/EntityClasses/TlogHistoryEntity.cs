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
	/// <summary>Entity class which represents the entity 'TlogHistory'.<br/><br/></summary>
	[Serializable]
	public class TlogHistoryEntity : CommonEntityBase, ISerializable
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static TlogHistoryEntity()
		{
			// Builds the custom property tables once, before the first instance or a derived class
			// is created.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public TlogHistoryEntity() : base("TlogHistoryEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will be initialized with the fields object.</param>
		public TlogHistoryEntity(IEntityFields2 fields) : base("TlogHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TlogHistoryEntity</param>
		public TlogHistoryEntity(IValidator validator) : base("TlogHistoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="tlogFileKey">PK value for TlogHistory which data should be fetched into this TlogHistory object</param>
		public TlogHistoryEntity(System.Int32 tlogFileKey) : base("TlogHistoryEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key leaves the entity new and unfetched; it only holds the key for a
			// later fetch.
			this.TlogFileKey = tlogFileKey;
		}
				
		/// <summary> CTor</summary>
		/// <param name="tlogFileKey">PK value for TlogHistory which data should be fetched into this TlogHistory object</param>
		/// <param name="validator">The custom validator object for this TlogHistoryEntity</param>
		public TlogHistoryEntity(System.Int32 tlogFileKey, IValidator validator) : base("TlogHistoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// The validator is installed before TlogFileKey is assigned, so the assignment passes
			// through it.
			this.TlogFileKey = tlogFileKey;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TlogHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the fixup with field info is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a related entity has changed its PK value and that change needs to be applied to the FK fields in this entity. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// No foreign key fields take part in relations, so all indexes go straight to the
			// base.
			switch((TlogHistoryFieldIndex)fieldIndex)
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
			// No related-entity properties exist; unknown names are ignored.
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
			// With zero one-way relations, the answer for null is whatever the base reports.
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
			// No relation fields, so this never changes the entity.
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
			// No relation fields, so unsetting does nothing.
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

		/// <summary> Constructs a IPredicateExpression which filters on the unique constraint fields FileName and CalendarYear. </summary>
		/// <returns>IPredicateExpression with filter on the unique constraint fields.</returns>
		public IPredicateExpression ConstructFilterForUCFileNameCalendarYear()
		{
			// Both predicates are combined with AND, matching at most one row under the unique
			// constraint.
			IPredicateExpression filter = new PredicateExpression();
			// The null is the persistence info. FileName is compared using the entity's current
			// value, so set it before calling.
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)TlogHistoryFieldIndex.FileName], null, ComparisonOperator.Equal));
			// The constraint covers FileName together with CalendarYear. The same file name can
			// recur in different years, and a filter on FileName alone could match several rows.
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)TlogHistoryFieldIndex.CalendarYear], null, ComparisonOperator.Equal));
			return filter;
		}

		#endregion

		/// <summary>Tests the value of the field of the fieldindex passed in for null or DBNull</summary>
		/// <param name="fieldIndex">Index of the field in the Me.Fields collection</param>
		/// <returns>true if the value is null or DBNull, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(TlogHistoryFieldIndex fieldIndex)
		{
			// Reads the stored null flag of the field, not the value changed in memory.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current value of the field of the fieldindex passed in for null or DBNull. Current Value is
		/// the value which is present in the object, not the value which is currently stored in the database (if available). If the value
		/// is primitive, the current value is always the same as the value of the field</summary>
		/// <param name="fieldIndex">Index of the field in the Me.Fields collection</param>
		/// <returns>true if the value is null or DBNull, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(TlogHistoryFieldIndex fieldIndex)
		{
			// Use this before saving to see whether the current value is null.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the TlogHistory entity.</summary>
		/// <returns>A list with all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A fresh relations object is built on each call.
			return new TlogHistoryRelations().GetAllRelations();
		}


		/// <summary> Creates the fields collection object for this TlogHistoryEntity. Also used in InitClassEmpty().</summary>
		/// <returns>Empty EntityFields collection ready to use</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Dw.Dal.EntityType.TlogHistoryEntity);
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
			// The factory instance comes from the shared cache.
			return EntityFactoryCache2.GetEntityFactory(typeof(TlogHistoryEntityFactory));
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
			return new Dictionary<string, object>();
		}

		/// <summary>Adds the internals of this entity to the context.</summary>
		protected override void AddInternalsToContext()
		{
			
		}
		
		/// <summary> Initializes the class members.</summary>
		protected virtual void InitClassMembers()
		{
			// Injection happens before OnInitClassMembersComplete so the hook sees injected
			// members.
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Method which will construct the hashtables which contain the custom properties for this entity and the fields within it.	</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			// Keys must equal the field names. A duplicate Add would throw inside the static
			// constructor and break the type.
			_fieldsCustomProperties.Add("TlogFileKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalendarYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilePath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TlogDateKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProcessStartTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProcessStopTime", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TlogHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned first because IsNew and the init hooks operate on the field set.
			this.Fields = fields;
			this.IsNew = true;
			
			// The validator is set before InitClassMembers runs the injection and completion
			// hooks.
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations object which contains all relations of this entity.</summary>
		/// <returns>valid TlogHistoryRelations</returns>
		public static TlogHistoryRelations Relations
		{
			// Each access allocates a new relations object.
			get	{ return new TlogHistoryRelations(); }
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


		/// <summary>The TlogFileKey property of the Entity TlogHistory<br/><br/></summary>
		public virtual System.Int32 TlogFileKey
		{
			// Through the true flag a null key reads as 0, the type default, instead of throwing
			// on the cast.
			get { return (System.Int32)GetValue((int)TlogHistoryFieldIndex.TlogFileKey, true); }
			set	{ SetValue((int)TlogHistoryFieldIndex.TlogFileKey, value); }
		}

		/// <summary>The FileName property of the Entity TlogHistory<br/><br/></summary>
		public virtual System.String FileName
		{
			get { return (System.String)GetValue((int)TlogHistoryFieldIndex.FileName, true); }
			set	{ SetValue((int)TlogHistoryFieldIndex.FileName, value); }
		}

		/// <summary>The CalendarYear property of the Entity TlogHistory<br/><br/></summary>
		public virtual System.Int32 CalendarYear
		{
			get { return (System.Int32)GetValue((int)TlogHistoryFieldIndex.CalendarYear, true); }
			set	{ SetValue((int)TlogHistoryFieldIndex.CalendarYear, value); }
		}

		/// <summary>The FilePath property of the Entity TlogHistory<br/><br/></summary>
		public virtual System.String FilePath
		{
			get { return (System.String)GetValue((int)TlogHistoryFieldIndex.FilePath, true); }
			set	{ SetValue((int)TlogHistoryFieldIndex.FilePath, value); }
		}

		/// <summary>The FileDate property of the Entity TlogHistory<br/><br/></summary>
		public virtual System.DateTime FileDate
		{
			// A null FileDate reads as the DateTime type default, not as an error.
			get { return (System.DateTime)GetValue((int)TlogHistoryFieldIndex.FileDate, true); }
			set	{ SetValue((int)TlogHistoryFieldIndex.FileDate, value); }
		}

		/// <summary>The FileLength property of the Entity TlogHistory<br/><br/></summary>
		public virtual System.Int64 FileLength
		{
			// Int64 holds file lengths past the 2 GB limit of Int32.
			get { return (System.Int64)GetValue((int)TlogHistoryFieldIndex.FileLength, true); }
			set	{ SetValue((int)TlogHistoryFieldIndex.FileLength, value); }
		}

		/// <summary>The TlogDateKey property of the Entity TlogHistory<br/><br/></summary>
		public virtual System.Int32 TlogDateKey
		{
			// Holds a date key as an Int32. It is not linked through any relation here, so nothing
			// keeps it consistent with the date dimension.
			get { return (System.Int32)GetValue((int)TlogHistoryFieldIndex.TlogDateKey, true); }
			set	{ SetValue((int)TlogHistoryFieldIndex.TlogDateKey, value); }
		}

		/// <summary>The StoreKey property of the Entity TlogHistory<br/><br/></summary>
		public virtual System.Int16 StoreKey
		{
			// StoreKey is Int16, so store keys above 32767 cannot be represented and must fit the
			// column type.
			get { return (System.Int16)GetValue((int)TlogHistoryFieldIndex.StoreKey, true); }
			set	{ SetValue((int)TlogHistoryFieldIndex.StoreKey, value); }
		}

		/// <summary>The ProcessStartTime property of the Entity TlogHistory<br/><br/></summary>
		public virtual System.DateTime ProcessStartTime
		{
			// Start and stop times are stored independently. Nothing here enforces that the stop
			// time is not earlier than the start time.
			get { return (System.DateTime)GetValue((int)TlogHistoryFieldIndex.ProcessStartTime, true); }
			set	{ SetValue((int)TlogHistoryFieldIndex.ProcessStartTime, value); }
		}

		/// <summary>The ProcessStopTime property of the Entity TlogHistory<br/><br/></summary>
		public virtual System.DateTime ProcessStopTime
		{
			// A stop time not yet set reads as the DateTime default, because null is not surfaced
			// through this getter.
			get { return (System.DateTime)GetValue((int)TlogHistoryFieldIndex.ProcessStopTime, true); }
			set	{ SetValue((int)TlogHistoryFieldIndex.ProcessStopTime, value); }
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
			// Must match the TlogHistoryEntity member of the EntityType enum.
			get { return (int)CydeRex.Dw.Dal.EntityType.TlogHistoryEntity; }
		}





		#region Custom Attributes
		/// <summary> Returns the hashtable with custom attributes for this entity or null if this entity doesn't support custom attributes.</summary>
		/// <value>null if the entity doesn't support custom attributes, valid hashtable otherwise</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]		
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// Shared static table: writes through it affect every TlogHistoryEntity.
			get { return TlogHistoryEntity.CustomProperties;}
		}

		/// <summary> Returns the hashtable with custom field attributes for this entity or null if this entity doesn't support custom field attributes.</summary>
		/// <value>null if the entity doesn't support custom field attributes, valid hashtable otherwise</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Shared per-field table with one empty entry per field.
			get{ return TlogHistoryEntity.FieldsCustomProperties;}
		}
		#endregion
	}
}
