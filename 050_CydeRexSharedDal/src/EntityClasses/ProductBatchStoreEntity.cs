using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ProductBatchStore'.<br/><br/></summary>
	[Serializable]
	public class ProductBatchStoreEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START InheritI1
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Class Member Declarations
		private ProductBatchHeaderEntity _productBatchHeader;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name ProductBatchHeader</summary>
			public static readonly string ProductBatchHeader = "ProductBatchHeader";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ProductBatchStoreEntity()
		{
			// Runs once per AppDomain before any instance is created, so the static dictionaries
			// are filled before any property reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProductBatchStoreEntity():base("ProductBatchStoreEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">The custom set of fields to use in this entity</param>
		public ProductBatchStoreEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ProductBatchStoreEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ProductBatchStoreEntity</param>
		public ProductBatchStoreEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ProductBatchStoreEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="batchId">PK value for ProductBatchStore which data should be fetched into this ProductBatchStore object</param>
		/// <param name="storeId">PK value for ProductBatchStore which data should be fetched into this ProductBatchStore object</param>
		public ProductBatchStoreEntity(System.Int32 batchId, System.Int16 storeId):base("ProductBatchStoreEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The keys are assigned after InitClassEmpty, because SetValue needs the fields object
			// to exist. At this point no header is linked, so the BatchId change has nothing to
			// unlink.
			this.BatchId = batchId;
			this.StoreId = storeId;
		}

		/// <summary> CTor</summary>
		/// <param name="batchId">PK value for ProductBatchStore which data should be fetched into this ProductBatchStore object</param>
		/// <param name="storeId">PK value for ProductBatchStore which data should be fetched into this ProductBatchStore object</param>
		/// <param name="validator">The custom validator object for this ProductBatchStoreEntity</param>
		public ProductBatchStoreEntity(System.Int32 batchId, System.Int16 storeId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ProductBatchStoreEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.BatchId = batchId;
			this.StoreId = storeId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProductBatchStoreEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast mode the base constructor has already restored the graph, so reading
			// "_productBatchHeader" here would fail because GetObjectData never wrote it in that
			// mode.
			if(SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{ 
				return;
			}
			// The key must match the name used in GetObjectData exactly. The stored value is null
			// when the entity was marked for deletion at serialization time.
			_productBatchHeader = (ProductBatchHeaderEntity)info.GetValue("_productBatchHeader", typeof(ProductBatchHeaderEntity));
			if(_productBatchHeader!=null)
			{
				// Event handlers are not serialized, so the AfterSave subscription on the restored
				// header has to be attached again here.
				_productBatchHeader.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs a desync setup of a FK field change. It will look up the related entity based on the new FK value, and update
		/// the related entity referenced by this entity and assigns the newly assigned entity object. 
		/// This method is used when an field mapped onto a relation's PK field is assigned a new value which could result in a new relation target.
		/// Typically called from the property setter of the field in the generated code base.</summary>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			ProductBatchStoreFieldIndex fieldIndexEnum = (ProductBatchStoreFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				// A new BatchId can point to a different header, so the cached header is dropped.
				// The header is signalled, but the FK field is kept because it holds the value
				// just assigned.
				case ProductBatchStoreFieldIndex.BatchId:
					DesetupSyncProductBatchHeader(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncSetupFKFieldChanged_BatchId
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				// Changes to any other field, StoreId included, do not affect the header link and
				// are left to the base class.
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START PDesyncFKFieldChanged
					// __LLBLGENPRO_USER_CODE_REGION_END
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the propertyName specified is  "ProductBatchHeader", then the value is set to "ProductBatchStore" of the related entity.</summary>
		/// <param name="entity">Entity which is the target of the property mentioned</param>
		/// <param name="propertyName">Name of the property where entity has to be set to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				// Only "ProductBatchHeader" is handled; any other name is ignored without an
				// error.
				case "ProductBatchHeader":
					this.ProductBatchHeader = (ProductBatchHeaderEntity)entity;
					break;
				default:
					break;
			}
		}
				
		/// <summary>Checks if for the propertyName passed a one way relation is defined in the DataRelations factory classes. </summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>True if one way relation for this other entity was found, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. The fieldname specifies the relation which should be used.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of fieldname to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ProductBatchHeader":
					SetupSyncProductBatchHeader(relatedEntity);
					// Raised after the sync is set up, so listeners see the new header already in
					// place.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. The fieldname specifies the relation which should be used.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of fieldname to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notfiy the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ProductBatchHeader":
					// On unset the BatchId FK field is reset but the header is not signalled
					// again, because the call comes from the header side.
					DesetupSyncProductBatchHeader(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all EntityRelation objects that this entity has.</summary>
		/// <returns></returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new CydeRex.Shared.Dal.RelationClasses.ProductBatchStoreRelations().GetAllRelations();
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information on the relation between this entity and the related entities of hierarchy type: 'PredicateExpression' </summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductBatchHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Only BatchId is used as the join key. StoreId plays no part in finding the header,
			// so many store rows can share one header.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CydeRex.Shared.Dal.HelperClasses.ProductBatchHeaderFields.BatchId, null, ComparisonOperator.Equal, this.BatchId));

			return bucket;
		}

		/// <summary>Creates the fields for this entity.</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.ProductBatchStoreEntity);
		}

		/// <summary>Creates a new instance of the default value provider for this entity's field types.</summary>
		/// <returns>The type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchStoreEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// There are no member collections, so the base class handles the whole queue, and
			// restore stays in the same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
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

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key equals the member name, and the value is null when no header has been
			// fetched or set.
			toReturn.Add("ProductBatchHeader", _productBatchHeader);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// The header is added to the same context as this entity only when it is loaded.
			if(_productBatchHeader!=null)
			{
				_productBatchHeader.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The header is cleared before dependency injection and the completion hook run, so
			// both see an entity with no related data.
			_productBatchHeader = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables of this entity type and of its fields.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the field names. Dictionary.Add throws on a duplicate key, which
			// would fail the type initializer and make the class unusable.
			_fieldsCustomProperties.Add("BatchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _productBatchHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProductBatchHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument lists BatchId as the only FK field tied to this relation. StoreId
			// is not touched when the header link is removed.
			base.PerformDesetupSyncRelatedEntity( _productBatchHeader, new PropertyChangedEventHandler( OnProductBatchHeaderPropertyChanged ), "ProductBatchHeader", ProductBatchStoreEntity.Relations.ProductBatchHeaderEntityUsingBatchId, true, signalRelatedEntity, "ProductBatchStore", resetFKFields, new int[] { (int)ProductBatchStoreFieldIndex.BatchId } );
			// The field is cleared only after the base call, because that call needs the old
			// reference to unhook its handler.
			_productBatchHeader = null;
		}

		/// <summary> setups the sync logic for member _productBatchHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProductBatchHeader(IEntity2 relatedEntity)
		{
			if(_productBatchHeader!=relatedEntity)
			{
				// The old header is detached first so its property-changed handler is removed and it
				// is told about the unlink. The new header is then attached.
				DesetupSyncProductBatchHeader(true, true);
				_productBatchHeader = (ProductBatchHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _productBatchHeader, new PropertyChangedEventHandler( OnProductBatchHeaderPropertyChanged ), "ProductBatchHeader", ProductBatchStoreEntity.Relations.ProductBatchHeaderEntityUsingBatchId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnProductBatchHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No header property change needs handling yet. The handler exists so that setup and
			// desetup register and remove the same method.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProductBatchStoreEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// Entities built through these constructors always start as new, even when the key
			// values are supplied, until a fetch fills them.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Custom Entity code

		#endregion

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CydeRex.Shared.Dal.RelationClasses.ProductBatchStoreRelations Relations
		{
			// A new relations object is created on every access, so callers must not rely on
			// reference equality between reads.
			get	{ return new CydeRex.Shared.Dal.RelationClasses.ProductBatchStoreRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProductBatchHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProductBatchHeader
		{
			// The element describes a many-to-one fetch of headers matched through BatchId. Each
			// access builds a fresh element with its own empty collection.
			get	{ return new PrefetchPathElement2(new CydeRex.Shared.Dal.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchHeaderEntityFactory))), ProductBatchStoreEntity.Relations.ProductBatchHeaderEntityUsingBatchId, (int)CydeRex.Shared.Dal.EntityType.ProductBatchStoreEntity, (int)CydeRex.Shared.Dal.EntityType.ProductBatchHeaderEntity, 0, null, null, null, null, "ProductBatchHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ProductBatchStoreEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for this entity type for the fields collection</summary>
		/// <remarks>Only available when using the LLBLGen Pro runtime libraries</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ProductBatchStoreEntity.FieldsCustomProperties;}
		}

		/// <summary>The BatchId property of the Entity ProductBatchStore<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductBatchStore"."BatchId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int32 BatchId
		{
			// The cast expects a value, which fits the column being not nullable.
			get { return (System.Int32)GetValue((int)ProductBatchStoreFieldIndex.BatchId, true); }
			set	{ SetValue((int)ProductBatchStoreFieldIndex.BatchId, value); }
		}

		/// <summary>The StoreId property of the Entity ProductBatchStore<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProductBatchStore"."StoreId".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int16 StoreId
		{
			// StoreId maps to a SmallInt column, so values are limited to the Int16 range.
			get { return (System.Int16)GetValue((int)ProductBatchStoreFieldIndex.StoreId, true); }
			set	{ SetValue((int)ProductBatchStoreFieldIndex.StoreId, value); }
		}

		/// <summary> Gets / sets related entity of type 'ProductBatchHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ProductBatchHeaderEntity ProductBatchHeader
		{
			get { return _productBatchHeader; }
			set
			{
				// While deserializing, the sync is wired up directly without calling back into the
				// header, because the header's own state is restored from the stream and must not
				// be changed again.
				if(this.IsDeserializing)
				{
					SetupSyncProductBatchHeader(value);
				}
				else
				{
					// Outside deserialization the header side is asked to do the work. It calls
					// back into SetRelatedEntity or UnsetRelatedEntity on this entity, which keeps
					// both ends consistent.
					if(value==null)
					{
						// Assigning null when no header is linked does nothing.
						if(_productBatchHeader != null)
						{
							_productBatchHeader.UnsetRelatedEntity(this, "ProductBatchStore");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ProductBatchStore");
					}
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type. Inheritance information is defined in the .gpt project file, set at the entity(ies) for which this inheritance has been defined.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get{ return InheritanceHierarchyType.None;}
		}		
		/// <summary> Gets if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of the entity in an int, which is mapped to a value in the ProductBatchStoreEntityType enum, declared in DatabaseSpecific\DatabaseEnums.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)CydeRex.Shared.Dal.EntityType.ProductBatchStoreEntity; }
		}
		#endregion

		#region Custom Entity Methods
		/// <summary>Override of GetDependingRelatedEntities</summary>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities() {
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// This entity reports no depending related entities.
			return toReturn;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Override of GetDependentRelatedEntities</summary>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities() {
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The header is listed only when set, so with no header the list is empty.
			if(_productBatchHeader!=null) {
				toReturn.Add(_productBatchHeader);
			}
			return toReturn;
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Gets a list of all entity collection which store related entities of this entity. These are all entity collections which are 1:n related to this entity.</summary>
		/// <returns>List with IEntityCollection2 references</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections() {
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// There are no one-to-many relations here, so the list is always empty.
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This check must match the one in the deserialization constructor. In Fast mode the
			// base class writes everything, and the "_productBatchHeader" entry is neither written
			// nor read.
			if(SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{ 
				base.GetObjectData(info, context);
				return;
			}
			// The header is written only while this entity is not marked for deletion; otherwise
			// null is stored, so a deserialized copy of a deleted row comes back without its
			// header.
			info.AddValue("_productBatchHeader", (!this.MarkedForDeletion?_productBatchHeader:null));
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the original field value stored in the fields collection is NULL. This call is internal, for use of the DAFW code.</summary>
		/// <remarks>This call only returns a valid answer after the entity has been materialized with the original information from
		/// a fetch call or after Save() has been called.</remarks>
		/// <param name="fieldIndex">Index of the field to test if it is null in the original field value buffer</param>
		/// <returns>True if the value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProductBatchStoreFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}


		/// <summary>Tests if the current field value stored in the fields collection is NULL. This call is internal, for use of the DAFW code.</summary>
		/// <param name="fieldIndex">Index of the field to test if it is null in the original field value buffer</param>
		/// <returns>True if the value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProductBatchStoreFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#endregion

		#region Included Code

		#endregion
	}
}
