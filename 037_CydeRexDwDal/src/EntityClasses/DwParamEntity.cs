#region Using directives

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.RelationClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;


#endregion


namespace CydeRex.Dw.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DwParam'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class DwParamEntity : CommonEntityBase, ISerializable
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	
		#region Statics
		/// <summary>
		/// Fills the static property tables once, before any instance uses them.
		/// </summary>
		static DwParamEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary> Initializes a new instance of the <see cref="DwParamEntity"/> class.</summary>
		/// <remarks>Uses the field set returned by CreateFields()</remarks>
		public DwParamEntity() : base("DwParamEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="DwParamEntity"/> class.</summary>
		/// <remarks>Uses the field set provided.</remarks>
		/// <param name="fields">Field set to apply to the IEntityFields2 instance held by this entity</param>
		public DwParamEntity(IEntityFields2 fields) : base("DwParamEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="DwParamEntity"/> class.</summary>
		/// <remarks>Uses the field set returned by CreateFields()</remarks>
		/// <param name="validator">The custom validator object for this DwParamEntity</param>
		public DwParamEntity(IValidator validator) : base("DwParamEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>Initializes a new instance of the <see cref="DwParamEntity"/> class. Uses the field set returned by CreateFields()</summary>
		/// <param name="paramName">PK value for DwParam which data should be fetched into this DwParam object</param>
		public DwParamEntity(System.String paramName) : base("DwParamEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Sets the key on a new entity; no fetch happens here.
			this.ParamName = paramName;
		}

		/// <summary> Initializes a new instance of the <see cref="DwParamEntity"/> class. Uses the field set returned by CreateFields()</summary>
		/// <param name="paramName">PK value for DwParam which data should be fetched into this DwParam object</param>
		/// <param name="validator">The custom validator object for this DwParamEntity</param>
		public DwParamEntity(System.String paramName, IValidator validator) : base("DwParamEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ParamName = paramName;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DwParamEntity(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{

			// Fixup runs only outside Fast mode; this entity has no member collections to restore
			// first.
			if (SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been set. Is used for setting the field and entity correctly when a directional master-desync slave relation has been set, and the master side is set (so the PK) and a related slave entity gets the relation set with the related entity (so the FK) going over the relation</summary>
		/// <param name="fieldIndex">Fieldindex of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DwParamFieldIndex)fieldIndex)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary> Sets the related entity property to the entity passed in.</summary>
		/// <param name="propertyName">Name of the property which is to be set</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
		}
	
		/// <summary> returns true if the referenced entity propertyname given is a single entity representation.  </summary>
		/// <remarks>It will return false if the entity property points to a collection, and when the property name
		/// is unknown. </remarks>
		/// <param name="propertyName">Name of the property which represents the related entity</param>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int _oneWayRelationsSet = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			if(_oneWayRelationsSet > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);	
			}
		}
		
		/// <summary>
		/// Sets the related entity enclosed in IEntity parameter. Which relatedEntity to set is specified by the FieldName. Used by the prefetch path logic.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity of the indicated FieldName. </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field to unset the relation for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary> Gets a list with all depending related entities. This are the entities which currently depend on this entity because
		/// of a m:1 or m:n relation. This functionality is for example used in the business logic rule set to be able to generically delete
		/// an object which has dependent objects (which will than be deleted as well).</summary>
		/// <returns>List with related depending entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}
		
				
		/// <summary> Gets a list with all dependent related entities. This are the entities to which this entity is dependent because of a 
		/// m:1 or m:n relation. This functionality is for example used in the refetch logic to be able to invoke the prefetch process
		/// indirectionally</summary>
		/// <returns>List with related dependent entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			return new List<IEntity2>();
		}
		

		/// <summary> Gets a list with all related member entities which are of type EntityCollection or iMemberEntity. This function
		/// is used to generically update complete object graphs of entities.</summary>
		/// <returns>List with related member entities which are of type EntityCollection or iMemberEntity</returns>
		/// <remarks>Used by the deep save functionality in the generic framework.</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>();
		}

		#region ISerializable Members
		
		/// <summary> Function which gets invoked when the object is being serialized, to perform object finalization and setting of state properties, pre-serialization</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			// The block is empty because this entity has no related collections to write.
			if (SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}

			
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>
		/// Tests if the original value loaded for field with fieldIndex is Null. Is used by predicate expression to test if e.g. FieldA NOTNULL is necessary.
		/// </summary>
		/// <param name="fieldIndex">Index of field to test the original value for</param>
		/// <returns>True if the original value of field with index fieldIndex is null</returns>
		public bool TestOriginalFieldValueForNull(DwParamFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>
		/// Tests if the currenty stored value stored in the entity's actual fields for field with fieldIndex is Null. Is used by predicate expression to test if e.g. FieldA NOTNULL is necessary.
		/// </summary>
		/// <param name="fieldIndex">Index of field to test the current value for</param>
		/// <returns>True if the currently stored value in the fields of field with index fieldIndex is null</returns>
		public bool TestCurrentFieldValueForNull(DwParamFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>
		/// Gets all related data objects, stored in properties of this instance. 
		/// </summary>
		/// <returns>Dictionary with per name (key) the related object graph (value) of this object.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			return new Dictionary<string, object>();
		}

		/// <summary> Gets the relations this entity has with other entities.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DwParamRelations().GetAllRelations();
		}
	

		/// <summary>
		/// Creates new fields collection.
		/// </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.DwParamEntity);
		}

		/// <summary> 
		/// Creates a new instance of the typeDefaultValue type object for this type of entity
		/// </summary>
		/// <returns>The ITypeDefaultValue implementation to use as the type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Creates the entity factory for this type of entity.
		/// </summary>
		/// <returns>Factory to create entities of this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DwParamEntityFactory));
		}

		/// <summary>
		/// Adds the member entity collections to queue for persistence, used in the saving process.
		/// </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the member entity collections from queue for processing, used in the fetch process.
		/// </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether there are populated member entity collections, i.e. whether there are sub-entities which have to be saved as well
		/// </summary>
		/// <returns>
		///   <c>true</c> if there are populated member entity collections otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the member entity collections queue. It creates the queue with collection object which have to be deleted prior to saving and which have to be saved afterwards. The required queue contains booleans which indicate per collection in the collection queue if it has to be saved or not. Collections with no IsDirty flag set will not be saved of course
		/// </summary>
		/// <param name="collectionsQueue">The collections queue to fill with data.</param>
		/// <param name="requiredQueue">The required queue to fill with data.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Adds the internals to the context. Usually called by the Transaction default implementation of the AddToContext() method. This method is intended to make
		/// it possible AddToContext() is overridable while making it possible to add internals to the context.
		/// </summary>
		protected override void AddInternalsToContext()
		{
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which initializes the hashtables for custom properties and fields custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// CustomProperties stays empty; each of the three field names gets an empty table, and
			// a duplicate name would throw in the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParamName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParamValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParamCategory", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DwParamEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be set before InitClassMembers so dependency injection sees the field
			// set.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CydeRex.Dw.Dal.RelationClasses.DwParamRelations Relations
		{
			// A new relations object is built on every read.
			get	{ return new DwParamRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned is must be in the same order as the fields in the fieldinfo objects returned for this entity.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary> Gets the custom properties hashtable per field of this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		
		/// <summary>Gets the custom properties for the passed field and this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed entity field</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The ParamName property of the Entity DwParam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DwParam"."ParamName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Primary key field in table "DwParam".</remarks>
		public virtual System.String ParamName
		{
			// ParamName is the whole primary key, so two instances with the same name map to the
			// same row.
			get { return (System.String)GetValue((int)DwParamFieldIndex.ParamName, true); }
			set	{ SetValue((int)DwParamFieldIndex.ParamName, value); }		}
		/// <summary>The ParamValue property of the Entity DwParam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DwParam"."ParamValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/></remarks>
		public virtual System.String ParamValue
		{
			get { return (System.String)GetValue((int)DwParamFieldIndex.ParamValue, true); }
			set	{ SetValue((int)DwParamFieldIndex.ParamValue, value); }		}
		/// <summary>The ParamCategory property of the Entity DwParam<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DwParam"."ParamCategory".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/></remarks>
		public virtual System.String ParamCategory
		{
			get { return (System.String)GetValue((int)DwParamFieldIndex.ParamCategory, true); }
			set	{ SetValue((int)DwParamFieldIndex.ParamCategory, value); }		}

		/// <summary> Gets the inheritance hierarchy type this instance is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary> Gets a value indicating whether this entity instance is a subtype of the other entities, it returns false always</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)CydeRex.Dw.Dal.EntityType.DwParamEntity; } 
		}
	
		#region Custom Entity code


		#endregion
	
		#region Included Entity Tests

		#endregion
	}
}
