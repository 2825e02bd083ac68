//     Code is generated on: 4/30/2025 10:50:42 PM
//     Generated using LLBLGen Pro version: 5.9.2
//
//     DO NOT MODIFY THIS CODE! In order to make modifications which will
//     NOT get lost when the code is regenerated, derive a new class from the
//     involved class, alter the mapping in the designer to use that new derived class
//     and re-generate the code. This will make sure all your changes are not lost.
//
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.RelationClasses;
using CydeRex.Dw.Dal.HelperClasses;

namespace CydeRex.Dw.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SubdepartmentDim'.<br/><br/></summary>
	[Serializable]
	public partial class SubdepartmentDimEntity : CommonEntityBase, ISerializable
	{
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static SubdepartmentDimEntity()
		{
			// Runs once per type before the first instance, so the static custom property
			// dictionaries exist before any instance or the static accessors read them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SubdepartmentDimEntity():base("SubdepartmentDimEntity")
		{
			// Builds a new field set from the shared metadata; if that lookup gives null, the
			// entity is left without fields.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity. Can't be NULL.</param>
		public SubdepartmentDimEntity(IEntityFields2 fields):base("SubdepartmentDimEntity")
		{
			// The caller's field set is used as given; it must not be null and must fit this
			// entity's field layout.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SubdepartmentDimEntity</param>
		public SubdepartmentDimEntity(IValidator validator):base("SubdepartmentDimEntity")
		{
			// Same as the default constructor, but attaches the supplied validator; a null
			// validator means none is used.
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Deserialization constructor for entities. If there is a 'FK' field present in this entity which represents
		/// an FK to an entity of a different type than one of the sub-types of this entity, deserialization of that data will
		/// fail for that FK, as Dedicated Class Table Inheritance and FK's this way is not supported.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SubdepartmentDimEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base constructor has already restored the state, so the
			// fix-up against the field metadata is only needed for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when an FK field has been modified in this objects FieldsManager.</summary>
		/// <param name="fieldIndex">Index of the field which represents the FK.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This entity has no foreign key relations, so no case applies and only the base
			// handling runs.
			switch((SubdepartmentDimFieldIndex)fieldIndex)
			{
				default:
					break;
			}
			// Called after the empty switch so the base class still does its own sync work for the
			// changed field.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// No related entity properties exist, so every property name is ignored and nothing is
			// set or added.
			switch(propertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Checks whether one-way relations exist for the property specified.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Stays zero because no one-way relations are defined here, so the answer for null
			// comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalOneWayRelationTypes
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Sets a related entity property to the specified value. if propertyName is null or empty, it tries to set the right collection for this entity (based on the type of relatedEntity). </summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of one-on-one related property, or the name of the FK field pointing ot the entity or empty/null when it concerns a collection</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// No relations are mapped, so any related entity passed in is ignored.
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity of the referenced entity property with the name specified as the parameter fieldName. for 1:1 and m:1 relations. In that case, all
		/// related fields in this entity are set to NULL as well. Not recursive.</summary>
		/// <param name="relatedEntity">Instance of the entity to unset as the related entity of the property</param>
		/// <param name="fieldName">Name of the field which represents the foreign key to the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Nothing to unset for the same reason; no field is set to null here.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity references (so entities this entity has m:1 or 1:1 relations with).</summary>
		/// <returns>List with entities this entity has a relation with. these entities are the parent or related entities (depending on the point of view).</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: this entity references no parent entities.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets a list of all entities referencing this entity (so entities with an m:1 or 1:1 relation with this entity).</summary>
		/// <returns>List with entities which are child or related entities (depending on the point of view).</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty: no entities reference this one through a mapped relation.
			return new List<IEntity2>();
		}
		
		/// <summary>Gets a list with entity collections which are related to this entity as a m:n relation, thus not the entity collections for related entities with an m:1 relation.</summary>
		/// <returns>List with entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Always empty: there are no m:n collections.
			return new List<IEntityCollection2>();
		}

		/// <summary>Implementation of the ISerializable.GetObjectData. For more details see MSDN help on Serialization.
		/// <br/>CodeAnalysis is disabled because this method can't be influenced by us.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// Related data only needs to be added outside the fast mode, matching the check in the
			// deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// --- Add any related data required to be serialized in the following section.
				// --- Data can be added if not yet present.
				// --- It can then be retrieved in the constructor during deserialization. 
				// --- __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END 
			}

			// Add custom code before base GetObjectData call if needed.
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
			// Add custom code after base GetObjectData call if needed.
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo3
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Tests the original value of a field for null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the orininal value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SubdepartmentDimFieldIndex fieldIndex)
		{
			// Reads the field value held in the Fields collection rather than a separately stored
			// original copy.
			return (Fields[(int)fieldIndex].IsNull);
		}


		/// <summary> Tests the current value of a field for null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SubdepartmentDimFieldIndex fieldIndex)
		{
			// Tests the current value, which may differ from the fetched one after a set.
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}


		/// <summary>Gets all relations of the SubdepartmentDimEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object on each call; the returned list is not shared between calls.
			return new SubdepartmentDimRelations().GetAllRelations();
		}

		/// <summary> Creates the Fields collection for this entity and initializes all the EntityFields inside the collection. Is also used to build up entity field instances of related entities.</summary>
		/// <returns>Ready to use IEntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Goes through the fields factory with this entity's type so the field set matches the
			// same metadata the factory switch uses.
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Dw.Dal.EntityType.SubdepartmentDimEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance which is used by this entity to retrieve default values.</summary>
		/// <returns>ready to use ITypeDefaultValue implementation</returns>
		/// <remarks>Routed through a method to be mockable</remarks>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// A new default value provider for each entity; its defaults decide what the getters
			// return for null fields.
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Returns the cached factory instance for this type instead of building a new one each
			// time.
			return EntityFactoryCache2.GetEntityFactory(typeof(SubdepartmentDimEntityFactory));
		}
	
		/// <summary>Adds the member entity collections with a m:n relation to the queue specified</summary>
		/// <param name="collectionsQueue">The queue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the m:n entity collections from the queue specified, which are to be processed by the FetchUsingUniqueConstraint routine.</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has m:n relations with populated m:n entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// With no m:n collections here, the result is only what the base class reports.
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue for m:n relations.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of all related data of this entity. Either 1:n m:n children or FK related parents</summary>
		/// <returns>A dictionary with as key the name of the relation the related data represents and as value the DataTable with related data. DataTables can be NULL. The Keys are name of relations.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
		}
		
		/// <summary>Performs the injection of required objects.</summary>
		protected virtual void InitClassMembers()
		{
			// Dependency injection runs before the user code region, so injected members are
			// already set when that code runs.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetupCustomPropertyHashtables
			_customProperties = new Dictionary<string, string>();
			// Each of the five fields gets its own empty dictionary; the keys must match the field
			// names used in the properties below.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Add throws on a duplicate key, so each field name may be listed only once.
			_fieldsCustomProperties.Add("SubdepartmentKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubdepartmentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubdeptSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentKeyUpcCode", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SubdepartmentDimEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: Fields must be set before IsNew and the member setup, since those
			// steps may read the fields.
			OnInitializing();
			this.Fields = fields;
			// Marks the entity as not yet persisted, so saving it inserts a row instead of
			// updating one.
			this.IsNew = true;
			this.Validator = validator;

			// Runs after Fields and Validator are set so the injected members see a ready entity.
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> Returns the relation instance for the relation between the target relationname and this object.
		/// If the target object isn't available, it will return the relation with an unitialized target object
		/// </summary>
		public static SubdepartmentDimRelations Relations
		{
			// Builds a new relations object on every read.
			get	{ return new SubdepartmentDimRelations(); }
		}

		/// <summary>Gets the custom properties hashtable for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Shared by all instances of this type; a change to this dictionary affects every
			// entity of this type.
			get { return _customProperties;}
		}
		
		/// <summary> Gets the custom properties hashtable of this instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the static dictionary, not a copy owned by the instance.
			get { return CustomProperties;}
		}


		/// <summary>Gets the field custom properties hashtable for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> Gets the field custom properties of this instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Also the shared per-type dictionary, not a copy.
			get { return FieldsCustomProperties;}
		}

		/// <summary> The SubdepartmentKey property of the Entity SubdepartmentDim<br/><br/></summary>
		public virtual System.Int32 SubdepartmentKey
		{
			// The cast to Int32 throws if the stored value is of another type; a null value is
			// expected to come back as the type default.
			get { return (System.Int32)GetValue((int)SubdepartmentDimFieldIndex.SubdepartmentKey, true); }
			set	{ SetValue((int)SubdepartmentDimFieldIndex.SubdepartmentKey, value); }
		}

		/// <summary> The SubdepartmentName property of the Entity SubdepartmentDim<br/><br/></summary>
		public virtual System.String SubdepartmentName
		{
			// Can return null, since a string needs no cast conversion.
			get { return (System.String)GetValue((int)SubdepartmentDimFieldIndex.SubdepartmentName, true); }
			set	{ SetValue((int)SubdepartmentDimFieldIndex.SubdepartmentName, value); }
		}

		/// <summary> The DepartmentKey property of the Entity SubdepartmentDim<br/><br/></summary>
		public virtual System.Int32 DepartmentKey
		{
			// Holds the key of the department this subdepartment belongs to; there is no mapped
			// relation that keeps it in sync with a department entity.
			get { return (System.Int32)GetValue((int)SubdepartmentDimFieldIndex.DepartmentKey, true); }
			set	{ SetValue((int)SubdepartmentDimFieldIndex.DepartmentKey, value); }
		}

		/// <summary> The SubdeptSortOrder property of the Entity SubdepartmentDim<br/><br/></summary>
		public virtual System.Int32 SubdeptSortOrder
		{
			// Read as an Int32 like the key fields, so a value of another type makes the cast
			// throw.
			get { return (System.Int32)GetValue((int)SubdepartmentDimFieldIndex.SubdeptSortOrder, true); }
			set	{ SetValue((int)SubdepartmentDimFieldIndex.SubdeptSortOrder, value); }
		}

		/// <summary> The DepartmentKeyUpcCode property of the Entity SubdepartmentDim<br/><br/></summary>
		public virtual System.String DepartmentKeyUpcCode
		{
			// A string field, so a leading zero in the code is kept as text and not lost as it
			// would be for a number.
			get { return (System.String)GetValue((int)SubdepartmentDimFieldIndex.DepartmentKeyUpcCode, true); }
			set	{ SetValue((int)SubdepartmentDimFieldIndex.DepartmentKeyUpcCode, value); }
		}




		/// <summary>Returns the value indicating which InheritanceHierarchy type this entity instance represent.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if the current object is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the value of the EntityType enum which represents this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)CydeRex.Dw.Dal.EntityType.SubdepartmentDimEntity; } }
		/// <summary>Gets the custom properties hashtable for this entity type. 
		/// Static accessor is CustomProperties</summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>Gets the field custom properties hashtable for this entity type. 
		/// Static accessor is FieldsCustomProperties</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	}

}
