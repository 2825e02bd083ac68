namespace CydeRex.Shared.Dal.EntityClasses
{
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using CydeRex.Shared.Dal;
    using CydeRex.Shared.Dal.FactoryClasses;
    using CydeRex.Shared.Dal.HelperClasses;
    using CydeRex.Shared.Dal.RelationClasses;

    /// <summary>
    /// Entity class which represents the entity 'ProductXref'.
    /// </summary>
    [Serializable]
    public class ProductXrefEntity : CommonEntityBase
	{
		private ShipTypeMasterEntity _shipTypeMaster;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static ProductXrefEntity()
        {
			// The static dictionaries are built once per AppDomain, before any instance exists,
			// and are shared by all instances.
			SetupCustomPropertyHashtables();
		}


		#endregion


		/// <summary> CTor</summary>
		public ProductXrefEntity():base("ProductXrefEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProductXrefEntity(IEntityFields2 fields):base("ProductXrefEntity")
		{
			// Fields passed in by the framework are used as given, and no new set is created.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this ProductXrefEntity</param>
		public ProductXrefEntity(IValidator validator):base("ProductXrefEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>		
		public ProductXrefEntity(System.String upc, System.String supplierSku):base("ProductXrefEntity")
		{
			// The fields are created first, because setting Upc and SupplierSku writes into them.
			// Together these two values form the key this constructor takes.
			InitClassEmpty(null, CreateFields());
			// Setting these properties goes through SetValue, so both fields count as changed and
			// will be written on insert.
			this.Upc = upc;
			this.SupplierSku = supplierSku;
		}

		/// <summary> CTor</summary>				
		public ProductXrefEntity(System.String upc, System.String supplierSku, IValidator validator):base("ProductXrefEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Upc = upc;
			this.SupplierSku = supplierSku;
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductXrefEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Fast serialization carries no related entities, so the ShipTypeMaster reference
				// is only restored in the other modes, matching what GetObjectData writes.
				this._shipTypeMaster = (ShipTypeMasterEntity)info.GetValue("_shipTypeMaster", typeof(ShipTypeMasterEntity));
				if(this._shipTypeMaster!=null)
				{
					// The AfterSave subscription is restored so that a save of the master still
					// reaches this entity after a round trip through serialization.
					this._shipTypeMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// obtain FieldInfoProvider instance to obtain information about fields.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdoc/>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ProductXrefFieldIndex)fieldIndex)
			{
				case ProductXrefFieldIndex.ShipType:
					// A direct change to the ShipType FK field makes any loaded ShipTypeMaster
					// stale, so it is detached without resetting the field that was just set.
					DesetupSyncShipTypeMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}

		}


		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ShipTypeMaster":
					// This assignment goes through the ShipTypeMaster setter, so the two-way sync
					// logic in that setter applies.
					this.ShipTypeMaster = (ShipTypeMasterEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own. The counter stays 0,
					// so the result comes only from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ShipTypeMaster":
					// Sync is set up before the event is raised, so handlers already see the new
					// master and the synced FK.
					SetupSyncShipTypeMaster(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ShipTypeMaster":
					// This is called when the master side drops the link. The FK field is reset
					// here, and the master is not signalled back, so the call does not loop.
					DesetupSyncShipTypeMaster(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <inheritdoc/>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, because it has no one-to-many members.
			return new List<IEntity2>();
		}

		/// <inheritdoc/>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The master is the entity this one depends on, which puts it first in save order when
			// saved recursively.
			var toReturn = new List<IEntity2>();	
			// A master exists only while the link is set. With no master the list is empty rather
			// than holding null.
			if(_shipTypeMaster!=null)
			{
				toReturn.Add(_shipTypeMaster);
			}
			return toReturn;
		}

		/// <inheritdoc/>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>();
		}



		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its master, so the deletion
				// does not drag the related object along.
				info.AddValue("_shipTypeMaster", (!this.MarkedForDeletion?_shipTypeMaster:null));
			}

			// The base data is written after the related member. The order must match the
			// constructor above, which reads the member after the base has read its part.
			base.GetObjectData(info, context);
		}

		/// <summary>Checks if for the field with the fieldIndex specified the original value is null.</summary>
		/// <param name="fieldIndex">FieldIndex to check.</param>
		/// <returns>True if the original value is NULL, false otherwise</returns>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">When fieldIndex is out of bounds.</exception>
		public bool TestOriginalFieldValueForNull(ProductXrefFieldIndex fieldIndex)
		{
			// This reads the null flag of the field's value as stored in Fields, which is not
			// necessarily the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Checks if for the field with the fieldIndex specified the current value is null.</summary>
		/// <param name="fieldIndex">FieldIndex to check.</param>
		/// <returns>True if the current value is NULL, false otherwise</returns>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException">When fieldIndex is out of bounds.</exception>
		public bool TestCurrentFieldValueForNull(ProductXrefFieldIndex fieldIndex)
		{
			// The index is cast straight to int. A value outside the enum range fails inside the
			// framework call.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all instantiated IEntityRelation objects. </summary>
		/// <returns>A list with zero or more IEntityRelation objects. Recursive entities are skipped.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so callers may change the list they
			// get back.
			return new ProductXrefRelations().GetAllRelations();
		}


		/// <summary>Creates the related entity bucket for property ShipTypeMaster which will contain information necessary to fetch the related entity using a relation</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoShipTypeMaster()
		{
			var bucket = new RelationPredicateBucket();
			// The predicate uses the current ShipType value. If ShipType is null, the bucket
			// matches no master row.
			bucket.PredicateExpression.Add(ShipTypeMasterFields.ShipType == this.ShipType);
			return bucket;
		}


		/// <summary> Creates new fields object. Is called by the Entity CTors which don't take a fields object. Framework use only. </summary>
		/// <returns>A new fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.ProductXrefEntity);
		}

		/// <summary>Creates new ITypeDefaultValue object. Is called by CreateFields as the Fields of this Entity required the TypeDefaultValue provider.</summary>
		/// <returns>New ITypeDefaultValue object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// This supplies the defaults that the decimal, int and DateTime getters return when
			// the stored value is null.
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory instance. Framework use only. Will create an instance of the entity factory for this entity.</summary>
		/// <returns>a new instance of the entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			// The factory instance is shared through the cache, not created per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ProductXrefEntityFactory));
		}
		/// <summary>Adds the member entity collections to the queue specified</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from the queue specified the member entity collections it will contain</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has a populated member entity collections which are related through a FK relation with this entity.</summary>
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

		/// <summary>
		/// Gets a dictionary of objects with as key a string representing the field/property name in this entity and as value the object.
		/// Used by the relation sub-system, and by validation logic in subclasses.
		/// </summary>
		/// <returns>Dictionary with name of property / value of property mappings.
		/// Properties not present in the dictionary will not be taken into account for any operation which uses these (like Prefetch Path) values. </returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The key is added even when no master is loaded, so callers see the value null
			// instead of a missing key.
			toReturn.Add("ShipTypeMaster", _shipTypeMaster);
			return toReturn;
		}


		/// <summary>Adds the entity's internals to the active transaction, if there is one.</summary>
		protected override void AddInternalsToContext()
		{
			if(_shipTypeMaster != null)
			{
				// The master joins the same transaction context as this entity, so a recursive
				// save commits or rolls back both together.
				_shipTypeMaster.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// InitClassMembers runs in every constructor path except deserialization, which
			// restores _shipTypeMaster itself.
			this._shipTypeMaster = null;
		
			// Dependency injection runs after members are reset, so injected values are not
			// overwritten.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per field. Field names must match the property names,
			// because lookups are done by name.
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductUom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrandName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrandItemDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SectionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductAvailableDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierSku", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PackageSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaseWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CaseUpc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Smi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Fac", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Pri", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShipType", fieldHashtable);
		}
		/// <summary> Removes the sync logic for member _shipTypeMaster</summary>
		/// <param name="signalRelatedEntity">if set to true it will call an UnsetRelatedEntity on the related entity, otherwise it'll just remove the sync logic. Only use if the entity to which this entity is related (the entity pointed to by the FK) is being deleted.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncShipTypeMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array lists ShipType as the only FK field. It is reset only when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _shipTypeMaster, new PropertyChangedEventHandler( OnShipTypeMasterPropertyChanged ), "ShipTypeMaster", Relations.ShipTypeMasterEntityUsingShipType, true, signalRelatedEntity, "ProductXref", resetFKFields, new int[] { (int)ProductXrefFieldIndex.ShipType } );		
			// The reference is cleared only after the framework has removed the event handler,
			// which still needs the old instance.
			_shipTypeMaster = null;
		}
	
		/// <summary> setups the sync logic for member _shipTypeMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityCore</param>
		private void SetupSyncShipTypeMaster(IEntity2 relatedEntity)
		{
			if(_shipTypeMaster!=relatedEntity)
			{
				// Any previous ShipTypeMaster is detached first, with its FK field reset, so that this
				// entity never stays subscribed to two masters at once.
				DesetupSyncShipTypeMaster(true, true);
				_shipTypeMaster = (ShipTypeMasterEntity)relatedEntity;
				// The new master is hooked up for change notification. Its ShipType is synced into
				// this entity's FK field by the framework using the ShipTypeMasterEntityUsingShipType
				// relation.
				base.PerformSetupSyncRelatedEntity( _shipTypeMaster, new PropertyChangedEventHandler( OnShipTypeMasterPropertyChanged ), "ShipTypeMaster", Relations.ShipTypeMasterEntityUsingShipType, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entities in a typesafe manner, and calls the specific method</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event data object</param>
		private void OnShipTypeMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The master raises no property changes that need handling here. The switch only has a
			// default case, and new cases would go in this switch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductXrefEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing must fire before Fields is set, and OnInitialized after members
			// exist, so hooks see the entity in a consistent state.
			OnInitializing();

			this.Fields = fields;
			// Every constructor marks the entity as new, even when a primary key is passed in.
			// Saving then inserts unless IsNew is cleared.
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> Returns the a new RelationCollection which contains all relations between the ProductXrefEntity and related entities.</summary>
		public static ProductXrefRelations Relations {get { return new ProductXrefRelations(); } }

		/// <summary>Returns the custom properties defined for this entity.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ShipTypeMaster' for this entity.</summary>
		/// <returns> Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathShipTypeMaster { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ShipTypeMasterEntityFactory))), Relations.ShipTypeMasterEntityUsingShipType, (int)CydeRex.Shared.Dal.EntityType.ProductXrefEntity, (int)CydeRex.Shared.Dal.EntityType.ShipTypeMasterEntity, 0, null, null, null, null, "ShipTypeMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		
		/// <summary>Gets / sets the property 'CustomProperties' which are custom properties which were assigned to this entity in this project in the Entity Editor. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ProductXrefEntity.CustomProperties;}}
		/// <summary>Returns a Dictionary with per field a Dictionary of custom properties for that field. Key=Fieldname, Value=Dictionary with per custom property name a value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		/// <summary>Gets the per-field custom properties of this entity type. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ProductXrefEntity.FieldsCustomProperties;}}
		/// <summary> Gets / sets the value of field Upc.</summary>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.Upc, true); }
			set { SetValue((int)ProductXrefFieldIndex.Upc, value);}
		}
		/// <summary> Gets / sets the value of field ProductSize.</summary>
		public virtual System.Decimal ProductSize
		{
			// For value-type fields the getter unboxes the stored value. A database null relies on
			// the TypeDefaultValue provider, which returns a default instead of null.
			get { return (System.Decimal)GetValue((int)ProductXrefFieldIndex.ProductSize, true); }
			set { SetValue((int)ProductXrefFieldIndex.ProductSize, value);}
		}
		/// <summary> Gets / sets the value of field ProductUom.</summary>
		public virtual System.String ProductUom
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.ProductUom, true); }
			set { SetValue((int)ProductXrefFieldIndex.ProductUom, value);}
		}
		/// <summary> Gets / sets the value of field BrandName.</summary>
		public virtual System.String BrandName
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.BrandName, true); }
			set { SetValue((int)ProductXrefFieldIndex.BrandName, value);}
		}
		/// <summary> Gets / sets the value of field BrandItemDescription.</summary>
		public virtual System.String BrandItemDescription
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.BrandItemDescription, true); }
			set { SetValue((int)ProductXrefFieldIndex.BrandItemDescription, value);}
		}
		/// <summary> Gets / sets the value of field OrdDescription.</summary>
		public virtual System.String OrdDescription
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.OrdDescription, true); }
			set { SetValue((int)ProductXrefFieldIndex.OrdDescription, value);}
		}
		/// <summary> Gets / sets the value of field SectionId.</summary>
		public virtual System.Int32 SectionId
		{
			get { return (System.Int32)GetValue((int)ProductXrefFieldIndex.SectionId, true); }
			set { SetValue((int)ProductXrefFieldIndex.SectionId, value);}
		}
		/// <summary> Gets / sets the value of field ProductAvailableDate.</summary>
		public virtual System.DateTime ProductAvailableDate
		{
			get { return (System.DateTime)GetValue((int)ProductXrefFieldIndex.ProductAvailableDate, true); }
			set { SetValue((int)ProductXrefFieldIndex.ProductAvailableDate, value);}
		}
		/// <summary> Gets / sets the value of field ProductStatus.</summary>
		public virtual System.String ProductStatus
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.ProductStatus, true); }
			set { SetValue((int)ProductXrefFieldIndex.ProductStatus, value);}
		}
		/// <summary> Gets / sets the value of field StatusModifiedDate.</summary>
		public virtual System.DateTime StatusModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ProductXrefFieldIndex.StatusModifiedDate, true); }
			set { SetValue((int)ProductXrefFieldIndex.StatusModifiedDate, value);}
		}
		/// <summary> Gets / sets the value of field SupplierId.</summary>
		public virtual System.Int32 SupplierId
		{
			get { return (System.Int32)GetValue((int)ProductXrefFieldIndex.SupplierId, true); }
			set { SetValue((int)ProductXrefFieldIndex.SupplierId, value);}
		}
		/// <summary> Gets / sets the value of field SupplierSku.</summary>
		public virtual System.String SupplierSku
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.SupplierSku, true); }
			set { SetValue((int)ProductXrefFieldIndex.SupplierSku, value);}
		}
		/// <summary> Gets / sets the value of field PackageSize.</summary>
		public virtual System.Int32 PackageSize
		{
			get { return (System.Int32)GetValue((int)ProductXrefFieldIndex.PackageSize, true); }
			set { SetValue((int)ProductXrefFieldIndex.PackageSize, value);}
		}
		/// <summary> Gets / sets the value of field ProductCost.</summary>
		public virtual System.Decimal ProductCost
		{
			get { return (System.Decimal)GetValue((int)ProductXrefFieldIndex.ProductCost, true); }
			set { SetValue((int)ProductXrefFieldIndex.ProductCost, value);}
		}
		/// <summary> Gets / sets the value of field CaseWeight.</summary>
		public virtual System.Decimal CaseWeight
		{
			get { return (System.Decimal)GetValue((int)ProductXrefFieldIndex.CaseWeight, true); }
			set { SetValue((int)ProductXrefFieldIndex.CaseWeight, value);}
		}
		/// <summary> Gets / sets the value of field CaseUpc.</summary>
		public virtual System.String CaseUpc
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.CaseUpc, true); }
			set { SetValue((int)ProductXrefFieldIndex.CaseUpc, value);}
		}
		/// <summary> Gets / sets the value of field Smi.</summary>
		public virtual System.String Smi
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.Smi, true); }
			set { SetValue((int)ProductXrefFieldIndex.Smi, value);}
		}
		/// <summary> Gets / sets the value of field Fac.</summary>
		public virtual System.String Fac
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.Fac, true); }
			set { SetValue((int)ProductXrefFieldIndex.Fac, value);}
		}
		/// <summary> Gets / sets the value of field Pri.</summary>
		public virtual System.String Pri
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.Pri, true); }
			set { SetValue((int)ProductXrefFieldIndex.Pri, value);}
		}
		/// <summary> Gets / sets the value of field ShipType.</summary>
		public virtual System.String ShipType
		{
			get { return (System.String)GetValue((int)ProductXrefFieldIndex.ShipType, true); }
			set { SetValue((int)ProductXrefFieldIndex.ShipType, value);}
		}
		/// <summary>Gets / sets related entity of type 'ShipTypeMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ShipTypeMasterEntity ShipTypeMaster
		{
			get { return _shipTypeMaster; }
			// Outside deserialization the assignment is routed through the related entity, which
			// calls back into SetRelatedEntity or UnsetRelatedEntity here, so both sides stay in
			// sync. During deserialization the other side is not ready yet, so the link is wired
			// directly.
			set { if(this.IsDeserializing) { SetupSyncShipTypeMaster(value);} else  {if(value==null) { if(_shipTypeMaster != null) { _shipTypeMaster.UnsetRelatedEntity(this, "ProductXref"); } } else { value.SetRelatedEntity(this, "ProductXref"); } }}
		}

		/// <inheritdoc/>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <inheritdoc/>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)CydeRex.Shared.Dal.EntityType.ProductXrefEntity; } }
		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ShipTypeMaster</summary>
			public static readonly string ShipTypeMaster = "ShipTypeMaster";
		}
	}
}
