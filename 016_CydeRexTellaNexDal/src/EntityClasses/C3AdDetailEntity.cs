using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal;
using CydeRex.TellaNex.Dal.RelationClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal.FactoryClasses;

namespace CydeRex.TellaNex.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'C3AdDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public class C3AdDetailEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private C3AdHeaderEntity _c3AdHeader;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static C3AdDetailEntity()
		{
			// The tables are built once per type. Every field name gets an empty entry, so a
			// lookup by a known field name never fails.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public C3AdDetailEntity():base("C3AdDetailEntity")
		{
			// New entities start with no validator and IsNew set to true, so a save inserts.
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios. When inheritance is used, some entities
		/// act as sub-entities which have a set of fields supplied from a subclass. This ctor is used to supply that
		/// object array.</remarks>
		public C3AdDetailEntity(IEntityFields2 fields):base("C3AdDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this C3AdDetailEntity</param>
		public C3AdDetailEntity(IValidator validator):base("C3AdDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="adId">PK value for C3AdDetail which data should be fetched into this C3AdDetail object</param>
		/// <param name="recordId">PK value for C3AdDetail which data should be fetched into this C3AdDetail object</param>
		public C3AdDetailEntity(System.Int32 adId, System.Int32 recordId):base("C3AdDetailEntity")
		{
			// Fields are created before the keys are set, because SetValue needs the fields
			// object. The entity stays IsNew even though it is given a key, and the data is loaded
			// only by a later fetch through the adapter.
			InitClassEmpty(null, CreateFields());
			this.AdId = adId;
			this.RecordId = recordId;
		}

		/// <summary> CTor</summary>
		/// <param name="adId">PK value for C3AdDetail which data should be fetched into this C3AdDetail object</param>
		/// <param name="recordId">PK value for C3AdDetail which data should be fetched into this C3AdDetail object</param>
		/// <param name="validator">The custom validator object for this C3AdDetailEntity</param>
		public C3AdDetailEntity(System.Int32 adId, System.Int32 recordId, IValidator validator):base("C3AdDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.AdId = adId;
			this.RecordId = recordId;
		}

		/// <summary> Private CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected C3AdDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast-mode serialization carries no related entity, so the header reference is only
			// restored when optimization is not Fast. This must mirror GetObjectData, which writes
			// "_c3AdHeader" under the same condition; if the two tests differ, GetValue throws on
			// a missing key.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    _c3AdHeader = (C3AdHeaderEntity)info.GetValue("_c3AdHeader", typeof(C3AdHeaderEntity));
			    if(_c3AdHeader!=null)
			    {
			        // The header's AfterSave event is hooked here because its event handlers were
			        // not serialized. Without this, a deserialized detail would not see its header
			        // being saved.
			        _c3AdHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs after the related header is restored, so field info is rebound with
				// the graph already in place.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field is changed of this entity. This method desynchronizes all related entities</summary>
		/// <param name="fieldIndex">FieldIndex value of the field containing the new FK field value.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((C3AdDetailFieldIndex)fieldIndex)
			{
				// AdId is the only foreign key to the header. Changing it drops the in-memory
				// header, because that header would no longer match the new key. The FK fields are
				// not reset, since the caller has just set AdId.
				case C3AdDetailFieldIndex.AdId:
					DesetupSyncC3AdHeader(true, false);
					break;
				default:
					// Any other field index is passed to the base, which has no relations to drop
					// for this entity.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Method which sets a particular property, which should be mapped onto a field of a related entity.</summary>
		/// <param name="propertyName">The name of the property for which the setter is queried</param>
		/// <param name="entity">The entity to use in the setter within the related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "C3AdHeader":
					// Assigning through the property, not the field, makes the header's side of
					// the link update too.
					this.C3AdHeader = (C3AdHeaderEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks whether the relation for the given property is a one-way relation which should not be followed when
		/// traversing the entity graph.</summary>
		/// <param name="propertyName">Name of the property for which to check the one-way relations, or null to check all.</param>
		/// <returns>true if the property is mapped onto a one-way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int selfReferenceCount = 0;
			switch(propertyName)
			{
				case null:
					// selfReferenceCount stays 0 because this entity has no self-relation, so with
					// a null name the answer comes from the base alone.
					return (selfReferenceCount > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Will set the entity property which has the related entity of Type 'C3AdHeaderEntity' which is related to this entity.</summary>
		/// <param name="relatedEntity">Related entity which is set to be the target of the property specified by the propertyName param.</param> 
		/// <param name="fieldName">Name of the field for which the relation has to be setup</param> 
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "C3AdHeader":
					// The sync is set up before the event fires, so handlers of OnRelatedEntitySet
					// already see _c3AdHeader assigned.
					SetupSyncC3AdHeader(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Will unset the entity property which has the related entity of Type 'C3AdHeaderEntity' which is related to this entity.</summary>
		/// <param name="relatedEntity">Related entity which will be unset as the target of the property specified by the fieldName param.</param> 
		/// <param name="fieldName">Name of the field for which the relation will be removed.</param> 
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the method SetRelatedEntityProperty of the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "C3AdHeader":
					// This clears AdId, because resetFKFields is true, but does not signal the
					// header back, because the header is the side that started the unset.
					// Signalling here would call UnsetRelatedEntity again.
					DesetupSyncC3AdHeader(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets all related data objects which depend on this entity, so entities which have a foreign key to this entity.
		/// Compatible with the DataAccessAdapter.</summary>
		/// <returns>A set of IEntity objects which are all depending on this object.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// No entity holds a foreign key to this one, so the list is always empty.
			return toReturn;
		}
		
		/// <summary> Gets all related data objects this entity depends on, so entities which this entity has a foreign key to.
		/// Only the ones available in memory are returned.</summary>
		/// <returns>A list of IEntity objects this object depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only a header already loaded in memory is returned; nothing is fetched.
			if(_c3AdHeader!=null)
			{
				toReturn.Add(_c3AdHeader);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all member entity collections, which are stored in the member variables of this instance. </summary>
		/// <returns>A set of all member entity collections which are available in memory.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// This entity has no collection members, so the list is always empty.
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A detail marked for deletion writes null instead of its header, so the header
				// graph does not travel with a row that is about to be removed. The key is always
				// written in non-Fast mode, which keeps the GetValue call in the deserialization
				// constructor valid.
				info.AddValue("_c3AdHeader", (!this.MarkedForDeletion?_c3AdHeader:null));
			}
			// The base call comes after this class's own value, and it serializes the fields and
			// entity state.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public IPredicateExpression ConstructFilterForUCAdIdRecordId()
		{
	   		IPredicateExpression filter = new PredicateExpression();
			// Both predicates are given a null value, so they filter on each field's own current
			// value. This forms the composite-key match on (AdId, RecordId).
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)C3AdDetailFieldIndex.AdId], null, ComparisonOperator.Equal));
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)C3AdDetailFieldIndex.RecordId], null, ComparisonOperator.Equal));
			return filter;
		}

		/// <summary> Checks whether the original value for the field with fieldIndex is NULL or not</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the field's original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(C3AdDetailFieldIndex fieldIndex)
		{
			// The name speaks of an original value, but this reads the field's IsNull flag, which
			// tracks the current value.
			IEntityField2 toTest = (IEntityField2)Fields[(int)fieldIndex];
			return toTest.IsNull;
		}
		
		/// <summary>
		/// Checks whether the current value for the field with fieldIndex is NULL or not
		/// </summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>
		/// true if the field's value is null, false otherwise
		/// </returns>
		public bool TestCurrentFieldValueForNull(C3AdDetailFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProjectedSales", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StyleName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Header", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Footer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdInformation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BlockNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PageNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BlockTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BlockType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Information", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StoreMemo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LayoutMemo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProductId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Itemindex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Itemcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemCodebar", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upcbar", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Brand", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Pack", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Size", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CommodityId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Commodity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Casecost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Offinvoice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Reflectstartdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Reflectenddate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Groupdescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Promotion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Apbcoop", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Minimum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Limit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Pastartdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Paenddate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouponRefNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrMvt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlyMvt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Grpallet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Plpallet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RegRetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdOffer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillBack", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScanAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouponAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdRetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MinSuggested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxSuggested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Netunit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAdInfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsBlockInfo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsStoreMemo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsLayoutMemo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Grossprofit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VendorId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VendorName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VendorStreet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VendorCity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VendorState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VendorZip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VendorContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeleteFlag", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _c3AdHeader</summary>
		private void DesetupSyncC3AdHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _c3AdHeader, new PropertyChangedEventHandler( OnC3AdHeaderPropertyChanged ), "C3AdHeader", C3AdDetailEntity.Relations.C3AdHeaderEntityUsingAdId, true, signalRelatedEntity, "C3AdDetail", resetFKFields, new int[] { (int)C3AdDetailFieldIndex.AdId } );
			// The reference is cleared only after PerformDesetupSyncRelatedEntity has used it to
			// remove the handler. Reversing the two steps would leave the handler attached.
			_c3AdHeader = null;
		}
		

		/// <summary> setups the sync logic for member _c3AdHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncC3AdHeader(IEntity2 relatedEntity)
		{
			if(_c3AdHeader!=relatedEntity)
			{
				// The old header is detached first, which also clears AdId and signals it. Without
				// this, the old header would keep its property-changed handler pointing at this
				// detail.
				DesetupSyncC3AdHeader(true, true);
				_c3AdHeader = (C3AdHeaderEntity)relatedEntity;
				// The final true marks the header as the PK side, so after the header is saved its
				// AdId flows into this detail's AdId. No header property names are listed for
				// mirroring, which is why OnC3AdHeaderPropertyChanged has no cases.
				this.PerformSetupSyncRelatedEntity( _c3AdHeader, new PropertyChangedEventHandler( OnC3AdHeaderPropertyChanged ), "C3AdHeader", C3AdDetailEntity.Relations.C3AdHeaderEntityUsingAdId, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from syncable entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnC3AdHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this C3AdDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields exist and OnInitialized runs after everything
			// is set, so overrides of these hooks can rely on that order.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			
			this.Validator = validator;
			// Members are reset after the fields and validator are set, so dependency injection in
			// InitClassMembers sees a complete entity.
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> Creates the provider of the default values for the field types of this entity.</summary>
		/// <returns>Type instance implementing the ITypeDefaultValue interface</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary> Gets the IRelationPredicateBucket object which contains predicate relations which can be used for direct constructing related elements</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoC3AdHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The bucket matches headers whose AdId equals this detail's AdId. On a new entity
			// that value is the type default, so the filter then matches AdId 0 and not "no
			// header".
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(C3AdHeaderFields.AdId, null, ComparisonOperator.Equal, this.AdId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.TellaNex.Dal.EntityType.C3AdDetailEntity);
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(C3AdDetailEntityFactory));
		}
	
		/// <summary> Adds the member collections to the collections queue (m_collectionsQueue).
		/// Override in derived classes to change the order in which the collections are saved if a cascading save is required for deletion.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// call base. Base class might hae member collections which haven't been added yet because of the internal CreateEntityCollections call, used
			// by DataAccesAdapter.FetchEntity()
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the member collections from the (caller allocated) collections queue (m_collectionsQueue).</summary>
		/// <remarks>Be sure to call base.GetFromMemberEntityCollectionsQueue(...) after the member collections are obtained.</remarks>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// base call.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Returns true if the object graph for the Entity has populated member collections which need refreshing. </summary>
		/// <returns> True if refresh is required, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member collections and fills the queue passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Returns a dictionary with the data of this entity which could be fetched (by navigation, or by fetching a view field) which isn't the data
		/// of the available member variables referring to related entities. This is a way to access related data when code is generic
		/// and the caller doesn't know the exact relations an entity has.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when no header is loaded, so callers can get the key mapped
			// to null.
			toReturn.Add("C3AdHeader", _c3AdHeader);
			return toReturn;
		}

		/// <summary> Gets all the relations of this type</summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new C3AdDetailRelations().GetAllRelations();
		}
		
		/// <summary>Adds internal data of the entity which needs to get into the context of the entity, before serialization will run. This method is used so the entity is serialized with its complete related entities</summary>
		protected override void AddInternalsToContext()
		{
			if(_c3AdHeader!=null)
			{
				// The header is moved into this detail's context before serialization, so the
				// graph serializes as a single unit.
				_c3AdHeader.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_c3AdHeader = null;
		
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static C3AdDetailRelations Relations
		{
			// A new relations object is returned on each access, which is cheap but not shared
			// across calls.
			get	{ return new C3AdDetailRelations(); }
		}

		/// <summary>Collection containing all Custom Properties of this Entity Type</summary>
		public static Dictionary<string, string> CustomProperties
		{ 
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'C3AdHeader' 
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathC3AdHeader
		{
			get
			{
				// This is a many-to-one path: each detail gets at most one header, matched on
				// AdId. The 0 passed in means no row limit.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(C3AdHeaderEntityFactory))), C3AdDetailEntity.Relations.C3AdHeaderEntityUsingAdId, (int)CydeRex.TellaNex.Dal.EntityType.C3AdDetailEntity, (int)CydeRex.TellaNex.Dal.EntityType.C3AdHeaderEntity, 0, null, null, null, null, "C3AdHeader", RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{
				return C3AdDetailEntity.CustomProperties;
			}
		}

		/// <summary>Collection containing all Field Custom Properties of this Entity Type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties for the fields of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get
			{
				return C3AdDetailEntity.FieldsCustomProperties;
			}
		}

		/// <summary> The AdId property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 AdId
		{
			// Value-type getters cast the stored object directly, so a field that is still null in
			// the database depends on GetValue returning the type default. Use
			// TestCurrentFieldValueForNull to tell a null apart from 0.
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.AdId, true); }
			// Setting AdId triggers PerformDesyncSetupFKFieldChange, which drops any loaded
			// header.
			set	{ SetValue((int)C3AdDetailFieldIndex.AdId, value);}
		}
 		
		/// <summary> The RecordId property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 RecordId
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.RecordId, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.RecordId, value);}
		}
 		
		/// <summary> The AdName property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String AdName
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.AdName, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.AdName, value);}
		}
 		
		/// <summary> The ProjectedSales property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal ProjectedSales
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.ProjectedSales, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.ProjectedSales, value);}
		}
 		
		/// <summary> The AdDate property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String AdDate
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.AdDate, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.AdDate, value);}
		}
 		
		/// <summary> The StartDate property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String StartDate
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.StartDate, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.StartDate, value);}
		}
 		
		/// <summary> The EndDate property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String EndDate
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.EndDate, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.EndDate, value);}
		}
 		
		/// <summary> The StyleName property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String StyleName
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.StyleName, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.StyleName, value);}
		}
 		
		/// <summary> The Header property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Header
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Header, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Header, value);}
		}
 		
		/// <summary> The Footer property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Footer
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Footer, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Footer, value);}
		}
 		
		/// <summary> The AdInformation property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String AdInformation
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.AdInformation, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.AdInformation, value);}
		}
 		
		/// <summary> The StoreNum property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 StoreNum
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.StoreNum, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.StoreNum, value);}
		}
 		
		/// <summary> The StoreName property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String StoreName
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.StoreName, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.StoreName, value);}
		}
 		
		/// <summary> The GroupName property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String GroupName
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.GroupName, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.GroupName, value);}
		}
 		
		/// <summary> The BlockNumber property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 BlockNumber
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.BlockNumber, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.BlockNumber, value);}
		}
 		
		/// <summary> The PageNumber property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 PageNumber
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.PageNumber, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.PageNumber, value);}
		}
 		
		/// <summary> The BlockTypeId property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 BlockTypeId
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.BlockTypeId, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.BlockTypeId, value);}
		}
 		
		/// <summary> The BlockType property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String BlockType
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.BlockType, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.BlockType, value);}
		}
 		
		/// <summary> The Information property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Information
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Information, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Information, value);}
		}
 		
		/// <summary> The StoreMemo property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String StoreMemo
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.StoreMemo, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.StoreMemo, value);}
		}
 		
		/// <summary> The LayoutMemo property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String LayoutMemo
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.LayoutMemo, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.LayoutMemo, value);}
		}
 		
		/// <summary> The ProductId property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal ProductId
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.ProductId, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.ProductId, value);}
		}
 		
		/// <summary> The Itemindex property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 Itemindex
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.Itemindex, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Itemindex, value);}
		}
 		
		/// <summary> The Itemcode property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Itemcode
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Itemcode, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Itemcode, value);}
		}
 		
		/// <summary> The ItemCodebar property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String ItemCodebar
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.ItemCodebar, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.ItemCodebar, value);}
		}
 		
		/// <summary> The Upc property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Upc, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Upc, value);}
		}
 		
		/// <summary> The Upcbar property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Upcbar
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Upcbar, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Upcbar, value);}
		}
 		
		/// <summary> The Brand property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Brand
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Brand, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Brand, value);}
		}
 		
		/// <summary> The Description property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Description, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Description, value);}
		}
 		
		/// <summary> The Pack property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 Pack
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.Pack, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Pack, value);}
		}
 		
		/// <summary> The Size property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Size
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Size, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Size, value);}
		}
 		
		/// <summary> The CommodityId property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 CommodityId
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.CommodityId, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.CommodityId, value);}
		}
 		
		/// <summary> The Commodity property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Commodity
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Commodity, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Commodity, value);}
		}
 		
		/// <summary> The Casecost property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Casecost
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Casecost, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Casecost, value);}
		}
 		
		/// <summary> The Offinvoice property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal Offinvoice
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.Offinvoice, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Offinvoice, value);}
		}
 		
		/// <summary> The Reflectstartdate property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Reflectstartdate
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Reflectstartdate, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Reflectstartdate, value);}
		}
 		
		/// <summary> The Reflectenddate property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Reflectenddate
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Reflectenddate, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Reflectenddate, value);}
		}
 		
		/// <summary> The GroupId property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal GroupId
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.GroupId, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.GroupId, value);}
		}
 		
		/// <summary> The Groupdescription property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Groupdescription
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Groupdescription, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Groupdescription, value);}
		}
 		
		/// <summary> The Promotion property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Promotion
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Promotion, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Promotion, value);}
		}
 		
		/// <summary> The Apbcoop property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal Apbcoop
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.Apbcoop, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Apbcoop, value);}
		}
 		
		/// <summary> The PaAmount property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal PaAmount
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.PaAmount, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.PaAmount, value);}
		}
 		
		/// <summary> The Minimum property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 Minimum
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.Minimum, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Minimum, value);}
		}
 		
		/// <summary> The Limit property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 Limit
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.Limit, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Limit, value);}
		}
 		
		/// <summary> The Pastartdate property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Pastartdate
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Pastartdate, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Pastartdate, value);}
		}
 		
		/// <summary> The Paenddate property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Paenddate
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Paenddate, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Paenddate, value);}
		}
 		
		/// <summary> The CouponRefNumber property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String CouponRefNumber
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.CouponRefNumber, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.CouponRefNumber, value);}
		}
 		
		/// <summary> The GrMvt property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 GrMvt
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.GrMvt, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.GrMvt, value);}
		}
 		
		/// <summary> The PlyMvt property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 PlyMvt
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.PlyMvt, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.PlyMvt, value);}
		}
 		
		/// <summary> The Grpallet property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Grpallet
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Grpallet, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Grpallet, value);}
		}
 		
		/// <summary> The Plpallet property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Plpallet
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Plpallet, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Plpallet, value);}
		}
 		
		/// <summary> The RegRetail property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal RegRetail
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.RegRetail, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.RegRetail, value);}
		}
 		
		/// <summary> The AdOffer property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal AdOffer
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.AdOffer, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.AdOffer, value);}
		}
 		
		/// <summary> The BillBack property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal BillBack
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.BillBack, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.BillBack, value);}
		}
 		
		/// <summary> The ScanAmount property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal ScanAmount
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.ScanAmount, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.ScanAmount, value);}
		}
 		
		/// <summary> The CouponAmount property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Decimal CouponAmount
		{
			get { return (System.Decimal)GetValue((int)C3AdDetailFieldIndex.CouponAmount, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.CouponAmount, value);}
		}
 		
		/// <summary> The AdRetail property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String AdRetail
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.AdRetail, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.AdRetail, value);}
		}
 		
		/// <summary> The MinSuggested property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String MinSuggested
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.MinSuggested, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.MinSuggested, value);}
		}
 		
		/// <summary> The MaxSuggested property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String MaxSuggested
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.MaxSuggested, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.MaxSuggested, value);}
		}
 		
		/// <summary> The Netunit property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Netunit
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Netunit, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Netunit, value);}
		}
 		
		/// <summary> The IsAdInfo property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Boolean IsAdInfo
		{
			get { return (System.Boolean)GetValue((int)C3AdDetailFieldIndex.IsAdInfo, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.IsAdInfo, value);}
		}
 		
		/// <summary> The IsBlockInfo property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Boolean IsBlockInfo
		{
			get { return (System.Boolean)GetValue((int)C3AdDetailFieldIndex.IsBlockInfo, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.IsBlockInfo, value);}
		}
 		
		/// <summary> The IsStoreMemo property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Boolean IsStoreMemo
		{
			get { return (System.Boolean)GetValue((int)C3AdDetailFieldIndex.IsStoreMemo, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.IsStoreMemo, value);}
		}
 		
		/// <summary> The IsLayoutMemo property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Boolean IsLayoutMemo
		{
			get { return (System.Boolean)GetValue((int)C3AdDetailFieldIndex.IsLayoutMemo, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.IsLayoutMemo, value);}
		}
 		
		/// <summary> The Grossprofit property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String Grossprofit
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.Grossprofit, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.Grossprofit, value);}
		}
 		
		/// <summary> The VendorId property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Int32 VendorId
		{
			get { return (System.Int32)GetValue((int)C3AdDetailFieldIndex.VendorId, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.VendorId, value);}
		}
 		
		/// <summary> The VendorName property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String VendorName
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.VendorName, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.VendorName, value);}
		}
 		
		/// <summary> The VendorStreet property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String VendorStreet
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.VendorStreet, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.VendorStreet, value);}
		}
 		
		/// <summary> The VendorCity property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String VendorCity
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.VendorCity, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.VendorCity, value);}
		}
 		
		/// <summary> The VendorState property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String VendorState
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.VendorState, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.VendorState, value);}
		}
 		
		/// <summary> The VendorZip property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String VendorZip
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.VendorZip, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.VendorZip, value);}
		}
 		
		/// <summary> The VendorContact property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.String VendorContact
		{
			get { return (System.String)GetValue((int)C3AdDetailFieldIndex.VendorContact, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.VendorContact, value);}
		}
 		
		/// <summary> The DeleteFlag property of the Entity C3AdDetail<br/><br/></summary>
		public virtual System.Boolean DeleteFlag
		{
			get { return (System.Boolean)GetValue((int)C3AdDetailFieldIndex.DeleteFlag, true); }
			set	{ SetValue((int)C3AdDetailFieldIndex.DeleteFlag, value);}
		}

		/// <summary>Gets / sets related entity of type 'C3AdHeaderEntity' which has a one-to-many relation to this entity (the 'One' side).<br/><br/></summary>
		[Browsable(false)]
		public virtual C3AdHeaderEntity C3AdHeader
		{
			get { return _c3AdHeader; }
			set
			{
				// During deserialization the header is not fully built, so calling back into it
				// could act on half-read state. The link is therefore wired locally only.
				if(base.IsDeserializing)
				{
					SetupSyncC3AdHeader(value);
				}
				else
				{
					if(value==null)
					{
						// Setting null with no current header does nothing. Otherwise the header
						// drives the unset, which in turn calls UnsetRelatedEntity here.
						if(_c3AdHeader != null)
						{
							_c3AdHeader.UnsetRelatedEntity(this, "C3AdDetail");
						}
					}
					else
					{
						// The header is asked to add this detail, and it calls back
						// SetRelatedEntity here, so both sides of the link stay consistent. The
						// name "C3AdDetail" must match the one used in the sync setup.
						value.SetRelatedEntity(this, "C3AdDetail");
					}
				}
			}
		}
		
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		protected override bool LLBLGenProIsSubType { get { return (false); } }
		
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)CydeRex.TellaNex.Dal.EntityType.C3AdDetailEntity; } }
		#endregion

		/// <summary>Names of the members which refer to related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name C3AdHeader</summary>
			public static readonly string C3AdHeader = "C3AdHeader";
		}
	}
}
