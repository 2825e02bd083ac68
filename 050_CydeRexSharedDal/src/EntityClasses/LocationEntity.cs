using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Location'.<br/><br/></summary>
	[Serializable]
	public class LocationEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private LocationGroupEntity _locationGroup;
		private EntityCollection<LocationItemEntity> _locationItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static LocationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public LocationEntity():base("LocationEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public LocationEntity(IEntityFields2 fields):base("LocationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this LocationEntity</param>
		public LocationEntity(IValidator validator):base("LocationEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="locationKey">PK value for Location which data should be fetched into this Location object</param>
		public LocationEntity(System.Int32 locationKey):base("LocationEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.LocationKey = locationKey;
		}

		/// <summary> CTor</summary>
		/// <param name="locationKey">PK value for Location which data should be fetched into this Location object</param>
		/// <param name="validator">The custom validator object for this LocationEntity</param>
		public LocationEntity(System.Int32 locationKey, IValidator validator):base("LocationEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.LocationKey = locationKey;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_locationGroup = (LocationGroupEntity)info.GetValue("_locationGroup", typeof(LocationGroupEntity));
				if(_locationGroup!=null)
				{
					_locationGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_locationItem = (EntityCollection<LocationItemEntity>)info.GetValue("_locationItem", typeof(EntityCollection<LocationItemEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. Is called from within a synchronized section and after the FK field is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((LocationFieldIndex)fieldIndex)
			{
				case LocationFieldIndex.LocationGroupKey:
					DesetupSyncLocationGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "LocationGroup":
					this.LocationGroup = (LocationGroupEntity)entity;
					break;
				case "LocationItem":
					this.LocationItem.Add((LocationItemEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "LocationGroup":
					SetupSyncLocationGroup(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "LocationItem":
					this.LocationItem.Add((LocationItemEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "LocationGroup":
					DesetupSyncLocationGroup(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "LocationItem":
					base.PerformRelatedEntityRemoval(this.LocationItem, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity (so entities which reference this entity using a FK).</summary>
		/// <returns>List with entities.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entities this entity depends on (so entities this entity points to using a FK).</summary>
		/// <returns>List with entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_locationGroup!=null)
			{
				toReturn.Add(_locationGroup);
			}
			return toReturn;
		}

		/// <summary>Gets the list of all entity collections stored as member variables in this entity. (list of 1:n relationships)</summary>
		/// <returns>List with entity collections this entity has references to.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.LocationItem);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_locationGroup", (!this.MarkedForDeletion?_locationGroup:null));
				info.AddValue("_locationItem", ((_locationItem!=null) && (_locationItem.Count>0) && !this.MarkedForDeletion)?_locationItem:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Check if value is null for specified field</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestOriginalFieldValueForNull(LocationFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Check if the current field value is null (only for row fetched entities which have posssibly a null value in the db)</summary>
		/// <param name="fieldIndex">Field index</param>
		public bool TestCurrentFieldValueForNull(LocationFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all RelationDescriptor implementations for this entity. (to which entities does it hold an FK to)</summary>
		/// <returns>list with IRelationDescriptor objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new LocationRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type LocationGroup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoLocationGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LocationGroupFields.LocationGroupKey, null, ComparisonOperator.Equal, this.LocationGroupKey));
			return bucket;
		}

		/// <summary>Gets the relation info which specifies the related entities to a passed in entity instance for the relationship of type LocationItem</summary>
		public virtual IRelationPredicateBucket GetRelationInfoLocationItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LocationItemFields.LocationKey, null, ComparisonOperator.Equal, this.LocationKey));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which represents the entityfields for this entity.</summary>
		/// <returns>A hierarchy of fields</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.LocationEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue for this entity type. Required by the entity base class.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory for this entity type. Required by the entity base class.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._locationItem);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._locationItem = (EntityCollection<LocationItemEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._locationItem != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LocationItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationItemEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("LocationGroup", _locationGroup);
			toReturn.Add("LocationItem", _locationItem);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_locationGroup!=null)
			{
				_locationGroup.ActiveContext = this.ActiveContext;
			}
			if(_locationItem!=null)
			{
				_locationItem.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_locationGroup = null;
			_locationItem = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocationKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocationName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocationGroupKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _locationGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLocationGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _locationGroup, new PropertyChangedEventHandler( OnLocationGroupPropertyChanged ), "LocationGroup", LocationEntity.Relations.LocationGroupEntityUsingLocationGroupKey, true, signalRelatedEntity, "Location", resetFKFields, new int[] { (int)LocationFieldIndex.LocationGroupKey } );
			_locationGroup = null;
		}

		/// <summary> setups the sync logic for member _locationGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLocationGroup(IEntity2 relatedEntity)
		{
			if(_locationGroup!=relatedEntity)
			{
				DesetupSyncLocationGroup(true, true);
				_locationGroup = (LocationGroupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _locationGroup, new PropertyChangedEventHandler( OnLocationGroupPropertyChanged ), "LocationGroup", LocationEntity.Relations.LocationGroupEntityUsingLocationGroupKey, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnLocationGroupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this LocationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static LocationRelations Relations
		{
			get	{ return new LocationRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'LocationGroup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathLocationGroup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(LocationGroupEntityFactory))), LocationEntity.Relations.LocationGroupEntityUsingLocationGroupKey, (int)CydeRex.Shared.Dal.EntityType.LocationEntity, (int)CydeRex.Shared.Dal.EntityType.LocationGroupEntity, 0, null, null, null, null, "LocationGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'LocationItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathLocationItem
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<LocationItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationItemEntityFactory))), LocationEntity.Relations.LocationItemEntityUsingLocationKey, (int)CydeRex.Shared.Dal.EntityType.LocationEntity, (int)CydeRex.Shared.Dal.EntityType.LocationItemEntity, 0, null, null, null, null, "LocationItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return LocationEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return LocationEntity.FieldsCustomProperties;}
		}

		/// <summary> The LocationKey property of the Entity Location<br/><br/></summary>
		/// <remarks>Mapped on  table field: "location"."location_key"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 LocationKey
		{
			get { return (System.Int32)GetValue((int)LocationFieldIndex.LocationKey, true); }
			set	{ SetValue((int)LocationFieldIndex.LocationKey, value); }
		}

		/// <summary> The LocationName property of the Entity Location<br/><br/></summary>
		/// <remarks>Mapped on  table field: "location"."location_name"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String LocationName
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.LocationName, true); }
			set	{ SetValue((int)LocationFieldIndex.LocationName, value); }
		}

		/// <summary> The LocationGroupKey property of the Entity Location<br/><br/></summary>
		/// <remarks>Mapped on  table field: "location"."location_group_key"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 LocationGroupKey
		{
			get { return (System.Int32)GetValue((int)LocationFieldIndex.LocationGroupKey, true); }
			set	{ SetValue((int)LocationFieldIndex.LocationGroupKey, value); }
		}

		/// <summary> The SortKey property of the Entity Location<br/><br/></summary>
		/// <remarks>Mapped on  table field: "location"."sort_key"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SortKey
		{
			get { return (System.Int32)GetValue((int)LocationFieldIndex.SortKey, true); }
			set	{ SetValue((int)LocationFieldIndex.SortKey, value); }
		}

		/// <summary> The StoreId property of the Entity Location<br/><br/></summary>
		/// <remarks>Mapped on  table field: "location"."StoreId"<br/>
		/// Table field type characteristics (type, precision, scale, length): (int)SqlDbType.SmallInt, 5, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 StoreId
		{
			get { return (System.Int16)GetValue((int)LocationFieldIndex.StoreId, true); }
			set	{ SetValue((int)LocationFieldIndex.StoreId, value); }
		}

		/// <summary> Gets / sets related entity of type 'LocationGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Represents the navigator which is mapped onto the association 'Location.LocationGroup - LocationGroup.Location (m:1)'</summary>
		[Browsable(false)]
		public virtual LocationGroupEntity LocationGroup
		{
			get { return _locationGroup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncLocationGroup(value);
				}
				else
				{
					if(value==null)
					{
						if(_locationGroup != null)
						{
							_locationGroup.UnsetRelatedEntity(this, "Location");
						}
					}
					else
					{
						if(_locationGroup!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "Location");
						}
					}
				}
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'LocationItemEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(LocationItemEntity))]
		public virtual EntityCollection<LocationItemEntity> LocationItem
		{
			get
			{
				if(_locationItem==null)
				{
					_locationItem = new EntityCollection<LocationItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationItemEntityFactory)));
					_locationItem.SetContainingEntityInfo(this, "Location");
				}
				return _locationItem;
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the CydeRex.Shared.Dal.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)CydeRex.Shared.Dal.EntityType.LocationEntity;}
		}

		#endregion

		#region LocationEntity.MemberNames
		/// <summary>Definition for MemberNames for use with Entity classes, exposes all field names and other used members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name LocationGroup</summary>
			public static readonly string LocationGroup = "LocationGroup";
			/// <summary>Member name LocationItem</summary>
			public static readonly string LocationItem = "LocationItem";
		}
		#endregion
	}
}
