///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using CydeRex.Shared.Dal;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.FactoryClasses;



namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ReceiveHeader'.<br/><br/></summary>
	[Serializable]
	public class ReceiveHeaderEntity : CommonEntityBase	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		, ISerializable		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<ReceiveDetailEntity> _receiveDetail;
		private EntityCollection<ReturnDetailEntity> _returnDetail;
		private ReceivingDocStatusEntity _receivingDocStatus;
		private ReceivingDocTypeEntity _receivingDocType;
		private SupplierEntity _supplier;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		static ReceiveHeaderEntity()
		{
			// The static tables are built once per type, before any instance can read
			// CustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="ReceiveHeaderEntity"/> class.</summary>
		public ReceiveHeaderEntity() : base("ReceiveHeaderEntity")
		{
			// The default validator is null, so no custom validation runs unless one is passed in.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ReceiveHeaderEntity"/> class</summary>
		/// <param name="fields">Fields object to use for this entity</param>
		public ReceiveHeaderEntity(IEntityFields2 fields) : base("ReceiveHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ReceiveHeaderEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this ReceiveHeaderEntity</param>
		public ReceiveHeaderEntity(IValidator validator) : base("ReceiveHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ReceiveHeaderEntity"/> class.</summary>
		/// <param name="receiveId">PK value for ReceiveHeader which data should be fetched into this ReceiveHeader object</param>
		public ReceiveHeaderEntity(System.Int32 receiveId) : base("ReceiveHeaderEntity")
		{
			// Fields must exist before ReceiveId can be assigned, which is why InitClassEmpty runs
			// first.
			InitClassEmpty(null, CreateFields());
			// This only sets the primary key value. The constructor itself performs no fetch, and
			// the entity is still marked new by InitClassEmpty.
			ReceiveId = receiveId;
		}

		/// <summary>Initializes a new instance of the <see cref="ReceiveHeaderEntity"/> class.</summary>
		/// <param name="receiveId">PK value for ReceiveHeader which data should be fetched into this ReceiveHeader object</param>
		/// <param name="validator">The custom validator object for this ReceiveHeaderEntity</param>
		public ReceiveHeaderEntity(System.Int32 receiveId, IValidator validator) : base("ReceiveHeaderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			ReceiveId = receiveId;
		}
		
		/// <summary>Private constructor, for (LLBLGen) internal use only.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]		// __LLBLGENPRO_USER_CODE_REGION_START OtherCtor123 
		// __LLBLGENPRO_USER_CODE_REGION_END
		protected ReceiveHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization skips this block, so the related entities and collections are
			// restored only in the other modes. The keys read here must match those written in
			// GetObjectData exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// GetObjectData writes null for an empty collection, so this field can come back
				// null. The ReceiveDetail getter then creates an empty collection lazily.
				_receiveDetail = (EntityCollection<ReceiveDetailEntity>)info.GetValue("_receiveDetail", typeof(EntityCollection<ReceiveDetailEntity>));
				_returnDetail = (EntityCollection<ReturnDetailEntity>)info.GetValue("_returnDetail", typeof(EntityCollection<ReturnDetailEntity>));
				_receivingDocStatus = (ReceivingDocStatusEntity)info.GetValue("_receivingDocStatus", typeof(ReceivingDocStatusEntity));
				// AfterSave handlers are not serialized, so each restored related entity has its
				// handler attached again. The null checks cover a related entity that was not
				// loaded, or that was dropped because this entity was marked for deletion when it
				// was serialized.
				if(_receivingDocStatus!=null)
				{
					_receivingDocStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_receivingDocType = (ReceivingDocTypeEntity)info.GetValue("_receivingDocType", typeof(ReceivingDocTypeEntity));
				if(_receivingDocType!=null)
				{
					_receivingDocType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_supplier = (SupplierEntity)info.GetValue("_supplier", typeof(SupplierEntity));
				if(_supplier!=null)
				{
					_supplier.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only after every member above is restored, so the fixup sees the
				// complete restored graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) referenced through the FK field will be dereferenced (removing the relation and resetting the field)</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key value changes, the related entity loaded for the old value no
			// longer matches it and is dereferenced. resetFKFields is false here so that the new
			// value just set by the caller is kept.
			switch((ReceiveHeaderFieldIndex)fieldIndex)
			{
				case ReceiveHeaderFieldIndex.SupplierId:
					DesetupSyncSupplier(true, false);
					break;
				case ReceiveHeaderFieldIndex.DocType:
					DesetupSyncReceivingDocType(true, false);
					break;
				case ReceiveHeaderFieldIndex.DocStatus:
					DesetupSyncReceivingDocStatus(true, false);
					break;
				default:
					// Non-FK fields fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes all hashtables for the entity type and it's fields for custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are static and shared by every instance, so a change made through
			// the public getters affects all instances.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the field property
			// names. Dictionary.Add throws if a name is repeated.
			_fieldsCustomProperties.Add("ReceiveId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceiveStoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceiveDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ponumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalCase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierCase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierUnits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DealType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DealAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChargeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChargeAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReturnTotalUnits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReturnTotalWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuppReturnTotalUnits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuppReturnTotalWght", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Note", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsTotalsOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExportStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExportCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExportTime", fieldHashtable);
		}
		#endregion


		/// <summary>Removes the sync logic for member _receivingDocStatus</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReceivingDocStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _receivingDocStatus, new PropertyChangedEventHandler( OnReceivingDocStatusPropertyChanged ), "ReceivingDocStatus", Relations.ReceivingDocStatusEntityUsingDocStatus, true, signalRelatedEntity, "ReceiveHeader", resetFKFields, new int[] { (int)ReceiveHeaderFieldIndex.DocStatus } );
			// The field is cleared only after the base call, because that call still needs the old
			// reference to unhook its handler and signal it.
			_receivingDocStatus = null;
		}
		
		/// <summary>setups the sync logic for member _receivingDocStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReceivingDocStatus(IEntity2 relatedEntity)
		{
			if(_receivingDocStatus!=relatedEntity)
			{
				// The old related entity is desynced first, signalling it and resetting the FK field,
				// and only then is the new one stored. If the field were assigned first, the desync
				// would detach the new entity instead of the old one.
				DesetupSyncReceivingDocStatus(true, true);
				_receivingDocStatus = (ReceivingDocStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _receivingDocStatus, new PropertyChangedEventHandler( OnReceivingDocStatusPropertyChanged ), "ReceivingDocStatus", Relations.ReceivingDocStatusEntityUsingDocStatus, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by the counterpart ReceivingDocStatusEntity which is related to this entity through a relation of type 1:1 </summary>
		private void OnReceivingDocStatusPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No counterpart property change is acted on; every name falls to the default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _receivingDocType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReceivingDocType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _receivingDocType, new PropertyChangedEventHandler( OnReceivingDocTypePropertyChanged ), "ReceivingDocType", Relations.ReceivingDocTypeEntityUsingDocType, true, signalRelatedEntity, "ReceiveHeader", resetFKFields, new int[] { (int)ReceiveHeaderFieldIndex.DocType } );
			_receivingDocType = null;
		}
		
		/// <summary>setups the sync logic for member _receivingDocType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReceivingDocType(IEntity2 relatedEntity)
		{
			if(_receivingDocType!=relatedEntity)
			{
				// The same order applies as for the status relation: release the old document type
				// before storing the new one.
				DesetupSyncReceivingDocType(true, true);
				_receivingDocType = (ReceivingDocTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _receivingDocType, new PropertyChangedEventHandler( OnReceivingDocTypePropertyChanged ), "ReceivingDocType", Relations.ReceivingDocTypeEntityUsingDocType, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by the counterpart ReceivingDocTypeEntity which is related to this entity through a relation of type 1:1 </summary>
		private void OnReceivingDocTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _supplier</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSupplier(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _supplier, new PropertyChangedEventHandler( OnSupplierPropertyChanged ), "Supplier", Relations.SupplierEntityUsingSupplierId, true, signalRelatedEntity, "ReceiveHeader", resetFKFields, new int[] { (int)ReceiveHeaderFieldIndex.SupplierId } );
			_supplier = null;
		}
		
		/// <summary>setups the sync logic for member _supplier</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupplier(IEntity2 relatedEntity)
		{
			if(_supplier!=relatedEntity)
			{
				// The same order applies: release the old supplier before storing the new one.
				DesetupSyncSupplier(true, true);
				_supplier = (SupplierEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _supplier, new PropertyChangedEventHandler( OnSupplierPropertyChanged ), "Supplier", Relations.SupplierEntityUsingSupplierId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by the counterpart SupplierEntity which is related to this entity through a relation of type 1:1 </summary>
		private void OnSupplierPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up, it will also include this entity into that relation, removing it from the old related entity, if any</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ReceivingDocStatus":
					this.ReceivingDocStatus = (ReceivingDocStatusEntity)entity;
					break;
				case "ReceivingDocType":
					this.ReceivingDocType = (ReceivingDocTypeEntity)entity;
					break;
				case "Supplier":
					this.Supplier = (SupplierEntity)entity;
					break;
				case "ReceiveDetail":
					// This adds to the collection instead of replacing it, so each call appends
					// one detail line.
					this.ReceiveDetail.Add((ReceiveDetailEntity)entity);
					break;
				case "ReturnDetail":
					this.ReturnDetail.Add((ReturnDetailEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks the relations specified and refetches the counterparts where needed. (which is the case when the relation is not set in both directions)</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					break;
			}

			// No relation is checked here, so every name goes to the base class.
			return base.CheckOneWayRelations(propertyName);
		}		

		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up, it will also include this entity into that relation, removing it from the old related entity, if any</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which should be used for setting the related entity. The fieldname should equal the name of the property as it's defined in this class, so the name should not be preceeded with add or set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ReceivingDocStatus":
					// OnRelatedEntitySet runs only after the sync is in place, so handlers see the
					// new reference.
					SetupSyncReceivingDocStatus(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ReceivingDocType":
					SetupSyncReceivingDocType(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Supplier":
					SetupSyncSupplier(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ReceiveDetail":
					// Reading the property creates the collection on first use, so adding never
					// meets a null collection.
					this.ReceiveDetail.Add((ReceiveDetailEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ReturnDetail":
					this.ReturnDetail.Add((ReturnDetailEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// Unknown names are ignored silently.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which should be used for setting the related entity. The fieldname should equal the name of the property as it's defined in this class, so the name should not be preceeded with add or set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ReceivingDocStatus":
					// signalRelatedEntity is false because this path is entered from the
					// counterpart itself, as the setters show. Signalling it again would call back
					// into it. FK fields are reset so DocStatus no longer points at the removed
					// entity.
					DesetupSyncReceivingDocStatus(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ReceivingDocType":
					// No signal is sent back, for the same reason as the status case, and DocType
					// is reset.
					DesetupSyncReceivingDocType(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Supplier":
					// No signal is sent back, for the same reason as the status case, and
					// SupplierId is reset.
					DesetupSyncSupplier(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ReceiveDetail":
					// For the detail collections, removal is delegated to the base class, and
					// signalRelatedEntityManyToOne decides whether the detail line is told about
					// the removal.
					base.PerformRelatedEntityRemoval(this.ReceiveDetail, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ReturnDetail":
					base.PerformRelatedEntityRemoval(this.ReturnDetail, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets the list of related entities which depend on this entity. This entity has none.</summary>
		/// <returns>An empty list.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, because no related entity here depends on this header.
			return new List<IEntity2>();
		}

		/// <summary>Gets the list of related entities this entity depends on: the ReceivingDocStatus, ReceivingDocType and Supplier entities, when set.</summary>
		/// <returns>List with the related entities this entity depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The order of the list is status, type, then supplier, and unset references are
			// skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_receivingDocStatus!=null)
			{
				toReturn.Add(_receivingDocStatus);
			}
			if(_receivingDocType!=null)
			{
				toReturn.Add(_receivingDocType);
			}
			if(_supplier!=null)
			{
				toReturn.Add(_supplier);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections in this entity object. Only for internal and fast use purposes.</summary>
		/// <returns>List with all member entity collections in this entity object.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the properties forces both collections to exist, so neither entry is ever
			// null.
			toReturn.Add(this.ReceiveDetail);
			toReturn.Add(this.ReturnDetail);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes the loaded related entities as well. Used by .NET</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2136:TransparencyAnnotationsShouldNotConflict")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2137:MethodsMarkedAsSecurityCriticalMustBeCallableFromTransparentCode")]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. This keeps empty or doomed graphs out of the stream. The
				// reading side must accept null for this key.
				info.AddValue("_receiveDetail", (!this.MarkedForDeletion&&_receiveDetail!=null&&_receiveDetail.Count>0) ? _receiveDetail : null);
				info.AddValue("_returnDetail", (!this.MarkedForDeletion&&_returnDetail!=null&&_returnDetail.Count>0) ? _returnDetail : null);
				// Related single entities are always written, possibly as null. They are cleared
				// only when this entity is marked for deletion.
				info.AddValue("_receivingDocStatus", (!this.MarkedForDeletion) ? (_receivingDocStatus) : null);
				info.AddValue("_receivingDocType", (!this.MarkedForDeletion) ? (_receivingDocType) : null);
				info.AddValue("_supplier", (!this.MarkedForDeletion) ? (_supplier) : null);
			}

			// The base data is written after the related members, in every serialization mode,
			// including Fast.
			base.GetObjectData(info, context);
		}
		/// <summary> Determines whether the field which is mapped onto the fieldIndex'th field of the set of fields of this object has a null value.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>True if the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ReceiveHeaderFieldIndex fieldIndex)
		{
			// This reads the IsNull flag held in Fields for the given index.
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary> Determines whether the field which is mapped onto the fieldIndex'th field of the set of fields of this object is null (has SQL Null as its value), because it was never set to a different value.</summary>
		/// <returns>True if the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ReceiveHeaderFieldIndex fieldIndex)
		{
			// The check is delegated to the base class for the current value.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Returns a collection with all IEntityRelation objects for the entity type of this entity.</summary>
		/// <returns>A collection with one or more relations. If no relations are present, it returns an empty list.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return (new ReceiveHeaderRelations()).GetAllRelations();
		}
		
		/// <summary>Gets the relation information for the related entity using property ReceiveDetail</summary>
		/// <returns>IRelationPredicateBucket, which contains all the relation information in a bucket.</returns>/ <remarks>Used by the related entity to query for it's related data.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoReceiveDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current ReceiveId value. ReceiveId is an identity column, so for
			// a header not yet saved, this value does not yet come from the database.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ReceiveDetailFields.ReceiveId, null, ComparisonOperator.Equal, this.ReceiveId));
			return toReturn;
		}

		/// <summary>Gets the relation information for the related entity using property ReturnDetail</summary>
		/// <returns>IRelationPredicateBucket, which contains all the relation information in a bucket.</returns>/ <remarks>Used by the related entity to query for it's related data.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoReturnDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ReturnDetailFields.ReceiveId, null, ComparisonOperator.Equal, this.ReceiveId));
			return toReturn;
		}

		/// <summary>Gets the relation information for the related entity using property ReceivingDocStatus</summary>
		/// <returns>IRelationPredicateBucket, which contains all the relation information in a bucket.</returns>/ <remarks>Used by the related entity to query for it's related data.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoReceivingDocStatus()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the DocStatus foreign key value held by this header.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ReceivingDocStatusFields.DocStatus, null, ComparisonOperator.Equal, this.DocStatus));
			return toReturn;
		}

		/// <summary>Gets the relation information for the related entity using property ReceivingDocType</summary>
		/// <returns>IRelationPredicateBucket, which contains all the relation information in a bucket.</returns>/ <remarks>Used by the related entity to query for it's related data.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoReceivingDocType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ReceivingDocTypeFields.DocType, null, ComparisonOperator.Equal, this.DocType));
			return toReturn;
		}

		/// <summary>Gets the relation information for the related entity using property Supplier</summary>
		/// <returns>IRelationPredicateBucket, which contains all the relation information in a bucket.</returns>/ <remarks>Used by the related entity to query for it's related data.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSupplier()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// SupplierId is a string key, so the match follows the database's comparison rules for
			// a varchar(20) value.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));
			return toReturn;
		}


		/// <summary>Creates the EntityFields object for this type.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity);
		}

		/// <summary>Creates a new TypeDefaultValue object, which will be used by the Entity to initialize the field default values.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReceiveHeaderEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue (detailed level).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The collection order must be the same in the Add, Get and Create queue methods: base
			// first, then ReceiveDetail, then ReturnDetail. Any mismatch would hand a collection
			// to the wrong member or fail the cast.
			collectionsQueue.Enqueue(_receiveDetail);
			collectionsQueue.Enqueue(_returnDetail);
		}
		
		/// <summary>Gets from member entity collections queue. Used by deflatening code (detailed level).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The collections are dequeued in the same order they were enqueued in
			// AddToMemberEntityCollectionsQueue.
			_receiveDetail = (EntityCollection<ReceiveDetailEntity>)collectionsQueue.Dequeue();
			_returnDetail = (EntityCollection<ReturnDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if populated entity collections are present.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists but is empty still counts as populated, because only null
			// is tested here.
			if(_receiveDetail!=null)
			{
				return true;
			}			
			if(_returnDetail!=null)
			{
				return true;
			}			

			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue(detailed level).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each requiredQueue entry decides whether an empty collection or null is queued. The
			// entries are consumed in the same ReceiveDetail-then-ReturnDetail order.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ReceiveDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ReturnDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReturnDetailEntityFactory))) : null));
		}

		/// <summary>Returns a dictionary with the related entities and collections of this entity, keyed by member name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ReceivingDocStatus", _receivingDocStatus);
			toReturn.Add("ReceivingDocType", _receivingDocType);
			toReturn.Add("Supplier", _supplier);
			toReturn.Add("ReceiveDetail", _receiveDetail);
			toReturn.Add("ReturnDetail", _returnDetail);
			return toReturn;
		}

		/// <summary>Adds the internals to the context if it's not already in the context.</summary>
		protected override void AddInternalsToContext()
		{
			// The active context is passed only to members already loaded or created; unset
			// members are skipped.
			if(_receiveDetail!=null)
			{
				_receiveDetail.ActiveContext = base.ActiveContext;
			}
			if(_returnDetail!=null)
			{
				_returnDetail.ActiveContext = base.ActiveContext;
			}
			if(_receivingDocStatus!=null)
			{
				_receivingDocStatus.ActiveContext = base.ActiveContext;
			}
			if(_receivingDocType!=null)
			{
				_receivingDocType.ActiveContext = base.ActiveContext;
			}
			if(_supplier!=null)
			{
				_supplier.ActiveContext = base.ActiveContext;
			}
		}

		
		/// <summary> Initializes the class members.</summary>
		protected virtual void InitClassMembers()
		{
			_receiveDetail = null;
			_returnDetail = null;
			_receivingDocStatus = null;
			_receivingDocType = null;
			_supplier = null;
			// Injection runs after the members are cleared, so injected values are not
			// overwritten.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Included Code

		#endregion
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before InitClassMembers, because the dependency injection and
			// hooks that it runs may read them.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			
			// Related references and collections start as null. The collections are then created
			// lazily by their getters.
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Gets the instance of the Relations class which represents the relations for the entity this instance represents.</summary>
		public static ReceiveHeaderRelations Relations
		{
			// A new Relations object is built on every access, so callers that use it repeatedly
			// may want to keep one.
			get	{ return new ReceiveHeaderRelations(); }
		}
		/// <summary> Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities or collections specified as well as their sub-graphs</summary>
		public static IPrefetchPathElement2 PrefetchPathReceiveDetail
		{
			get
			{
				// Each access builds a new prefetch element with a new empty collection, so
				// elements are not shared between queries.
				return new PrefetchPathElement2(new EntityCollection<ReceiveDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveDetailEntityFactory))), Relations.ReceiveDetailEntityUsingReceiveId, (int)CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ReceiveDetailEntity, 0, null, null, null, null, "ReceiveDetail", RelationType.OneToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities or collections specified as well as their sub-graphs</summary>
		public static IPrefetchPathElement2 PrefetchPathReturnDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<ReturnDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReturnDetailEntityFactory))), Relations.ReturnDetailEntityUsingReceiveId, (int)CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ReturnDetailEntity, 0, null, null, null, null, "ReturnDetail", RelationType.OneToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities or collections specified as well as their sub-graphs</summary>
		public static IPrefetchPathElement2 PrefetchPathReceivingDocStatus
		{
			get
			{
				// Here a non-generic collection is used, and the relation is one-to-one, unlike
				// the detail paths.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocStatusEntityFactory))), Relations.ReceivingDocStatusEntityUsingDocStatus, (int)CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ReceivingDocStatusEntity, 0, null, null, null, null, "ReceivingDocStatus", RelationType.OneToOne);
			}
		}
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities or collections specified as well as their sub-graphs</summary>
		public static IPrefetchPathElement2 PrefetchPathReceivingDocType
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocTypeEntityFactory))), Relations.ReceivingDocTypeEntityUsingDocType, (int)CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.ReceivingDocTypeEntity, 0, null, null, null, null, "ReceivingDocType", RelationType.OneToOne);
			}
		}
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities or collections specified as well as their sub-graphs</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplier
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory))), Relations.SupplierEntityUsingSupplierId, (int)CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, 0, null, null, null, null, "Supplier", RelationType.OneToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned object should be treated as read-only. It is highly recommended to cache this variable in a private variable when using it more than once</remarks>
		[Browsable(false), XmlIgnore()]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ReceiveHeaderEntity.CustomProperties;}}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (key) a hashtable of name-value pairs (value). The returned object should be treated as read-only. It is highly recommended to cache this variable in a private variable when using it more than once.</summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return ReceiveHeaderEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the ReceiveId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Receive_Id".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 ReceiveId
		{
			get { return (System.Int32)GetValue((int)ReceiveHeaderFieldIndex.ReceiveId, true); }
			// ReceiveId is the identity primary key, so the database assigns it when a new header
			// is saved.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.ReceiveId, value); }
		}

		/// <summary>Gets / sets the value of the ReceiveStoreId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Receive_Store_Id".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 ReceiveStoreId
		{
			get { return (System.Int16)GetValue((int)ReceiveHeaderFieldIndex.ReceiveStoreId, true); }
			// SmallInt maps to Int16, so the store id must stay between -32768 and 32767.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.ReceiveStoreId, value); }
		}

		/// <summary>Gets / sets the value of the ReceiveDate field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Receive_Date".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ReceiveDate
		{
			get { return (System.DateTime)GetValue((int)ReceiveHeaderFieldIndex.ReceiveDate, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.ReceiveDate, value); }
		}

		/// <summary>Gets / sets the value of the Ponumber field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."PONumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Ponumber
		{
			get { return (System.String)GetValue((int)ReceiveHeaderFieldIndex.Ponumber, true); }
			// The column is varchar(25), so a longer PO number will not fit the column.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.Ponumber, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceNumber field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."InvoiceNumber".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String InvoiceNumber
		{
			get { return (System.String)GetValue((int)ReceiveHeaderFieldIndex.InvoiceNumber, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.InvoiceNumber, value); }
		}

		/// <summary>Gets / sets the value of the InvoiceDate field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."InvoiceDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime InvoiceDate
		{
			get { return (System.DateTime)GetValue((int)ReceiveHeaderFieldIndex.InvoiceDate, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.InvoiceDate, value); }
		}

		/// <summary>Gets / sets the value of the SupplierId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Supplier_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SupplierId
		{
			get { return (System.String)GetValue((int)ReceiveHeaderFieldIndex.SupplierId, true); }
			// The column is varchar(20). Changing this value dereferences any loaded Supplier
			// through PerformDesyncSetupFKFieldChange.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.SupplierId, value); }
		}

		/// <summary>Gets / sets the value of the DocType field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Doc_Type".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 DocType
		{
			get { return (System.Int32)GetValue((int)ReceiveHeaderFieldIndex.DocType, true); }
			// Changing this value dereferences any loaded ReceivingDocType.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.DocType, value); }
		}

		/// <summary>Gets / sets the value of the DocStatus field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Doc_Status".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 DocStatus
		{
			get { return (System.Int32)GetValue((int)ReceiveHeaderFieldIndex.DocStatus, true); }
			// Changing this value dereferences any loaded ReceivingDocStatus.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.DocStatus, value); }
		}

		/// <summary>Gets / sets the value of the TotalCase field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Total_Case".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 TotalCase
		{
			get { return (System.Int16)GetValue((int)ReceiveHeaderFieldIndex.TotalCase, true); }
			// As an Int16, a case total above 32767 cannot be stored.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.TotalCase, value); }
		}

		/// <summary>Gets / sets the value of the TotalUnit field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Total_Unit".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 TotalUnit
		{
			get { return (System.Int16)GetValue((int)ReceiveHeaderFieldIndex.TotalUnit, true); }
			// The same Int16 limit of 32767 applies to the unit total.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.TotalUnit, value); }
		}

		/// <summary>Gets / sets the value of the TotalCost field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Total_Cost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 11, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal TotalCost
		{
			get { return (System.Decimal)GetValue((int)ReceiveHeaderFieldIndex.TotalCost, true); }
			// Decimal(11,3) allows at most 8 integer digits. The largest value is 99,999,999.999,
			// and any digits after the third decimal place do not fit the column's scale.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.TotalCost, value); }
		}

		/// <summary>Gets / sets the value of the TotalWeight field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Total_Weight".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal TotalWeight
		{
			get { return (System.Decimal)GetValue((int)ReceiveHeaderFieldIndex.TotalWeight, true); }
			// Decimal(10,3) allows at most 7 integer digits, so the largest value is
			// 9,999,999.999.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.TotalWeight, value); }
		}

		/// <summary>Gets / sets the value of the SupplierCase field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Supplier_Case".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 SupplierCase
		{
			get { return (System.Int16)GetValue((int)ReceiveHeaderFieldIndex.SupplierCase, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.SupplierCase, value); }
		}

		/// <summary>Gets / sets the value of the SupplierCost field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Supplier_Cost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 11, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal SupplierCost
		{
			get { return (System.Decimal)GetValue((int)ReceiveHeaderFieldIndex.SupplierCost, true); }
			// The range is the same as TotalCost: up to 99,999,999.999.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.SupplierCost, value); }
		}

		/// <summary>Gets / sets the value of the SupplierUnits field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Supplier_Units".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 SupplierUnits
		{
			get { return (System.Int16)GetValue((int)ReceiveHeaderFieldIndex.SupplierUnits, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.SupplierUnits, value); }
		}

		/// <summary>Gets / sets the value of the SupplierWeight field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Supplier_Weight".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal SupplierWeight
		{
			get { return (System.Decimal)GetValue((int)ReceiveHeaderFieldIndex.SupplierWeight, true); }
			// The range is the same as TotalWeight: up to 9,999,999.999.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.SupplierWeight, value); }
		}

		/// <summary>Gets / sets the value of the DealType field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Deal_Type".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DealType
		{
			get { return (System.String)GetValue((int)ReceiveHeaderFieldIndex.DealType, true); }
			// char(1) holds exactly one character.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.DealType, value); }
		}

		/// <summary>Gets / sets the value of the DealAmount field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Deal_Amount".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 11, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal DealAmount
		{
			get { return (System.Decimal)GetValue((int)ReceiveHeaderFieldIndex.DealAmount, true); }
			// Decimal(11,3) gives a largest value of 99,999,999.999.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.DealAmount, value); }
		}

		/// <summary>Gets / sets the value of the ChargeType field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Charge_Type".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChargeType
		{
			get { return (System.String)GetValue((int)ReceiveHeaderFieldIndex.ChargeType, true); }
			// char(1) holds exactly one character.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.ChargeType, value); }
		}

		/// <summary>Gets / sets the value of the ChargeAmount field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Charge_Amount".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 11, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal ChargeAmount
		{
			get { return (System.Decimal)GetValue((int)ReceiveHeaderFieldIndex.ChargeAmount, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.ChargeAmount, value); }
		}

		/// <summary>Gets / sets the value of the DepartmentId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Dept_Id".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 DepartmentId
		{
			get { return (System.Int16)GetValue((int)ReceiveHeaderFieldIndex.DepartmentId, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.DepartmentId, value); }
		}

		/// <summary>Gets / sets the value of the ReturnTotalUnits field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Return_TotalUnits".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 ReturnTotalUnits
		{
			get { return (System.Int16)GetValue((int)ReceiveHeaderFieldIndex.ReturnTotalUnits, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.ReturnTotalUnits, value); }
		}

		/// <summary>Gets / sets the value of the ReturnTotalWeight field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Return_WeightUnits".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal ReturnTotalWeight
		{
			get { return (System.Decimal)GetValue((int)ReceiveHeaderFieldIndex.ReturnTotalWeight, true); }
			// This maps to the column Return_WeightUnits, not Return_TotalWeight.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.ReturnTotalWeight, value); }
		}

		/// <summary>Gets / sets the value of the SuppReturnTotalUnits field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Supp_Return_TotalUnits".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 SuppReturnTotalUnits
		{
			get { return (System.Int16)GetValue((int)ReceiveHeaderFieldIndex.SuppReturnTotalUnits, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.SuppReturnTotalUnits, value); }
		}

		/// <summary>Gets / sets the value of the SuppReturnTotalWght field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Supp_Return_TotalWghtUnits".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal SuppReturnTotalWght
		{
			get { return (System.Decimal)GetValue((int)ReceiveHeaderFieldIndex.SuppReturnTotalWght, true); }
			// This maps to the column Supp_Return_TotalWghtUnits.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.SuppReturnTotalWght, value); }
		}

		/// <summary>Gets / sets the value of the Note field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Note".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 254.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Note
		{
			get { return (System.String)GetValue((int)ReceiveHeaderFieldIndex.Note, true); }
			// The column is varchar(254) and not nullable.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.Note, value); }
		}

		/// <summary>Gets / sets the value of the IsTotalsOnly field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."IsTotalsOnly".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsTotalsOnly
		{
			get { return (System.Boolean)GetValue((int)ReceiveHeaderFieldIndex.IsTotalsOnly, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.IsTotalsOnly, value); }
		}

		/// <summary>Gets / sets the value of the SwVersion field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."SW_Version".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SwVersion
		{
			get { return (System.String)GetValue((int)ReceiveHeaderFieldIndex.SwVersion, true); }
			// The column is varchar(15).
			set	{ SetValue((int)ReceiveHeaderFieldIndex.SwVersion, value); }
		}

		/// <summary>Gets / sets the value of the ExportStatus field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Export_Status".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ExportStatus
		{
			get { return (System.Int32)GetValue((int)ReceiveHeaderFieldIndex.ExportStatus, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.ExportStatus, value); }
		}

		/// <summary>Gets / sets the value of the ExportCount field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Export_Count".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ExportCount
		{
			get { return (System.Int32)GetValue((int)ReceiveHeaderFieldIndex.ExportCount, true); }
			set	{ SetValue((int)ReceiveHeaderFieldIndex.ExportCount, value); }
		}

		/// <summary>Gets / sets the value of the ExportTime field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveHeader"."Export_Time".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ExportTime
		{
			get { return (System.DateTime)GetValue((int)ReceiveHeaderFieldIndex.ExportTime, true); }
			// The column is not nullable, so a value is needed even for a header that has never
			// been exported.
			set	{ SetValue((int)ReceiveHeaderFieldIndex.ExportTime, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ReceiveDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.ReceiveDetailEntity))]
		public virtual EntityCollection<ReceiveDetailEntity> ReceiveDetail
		{
			get
			{
				if(_receiveDetail==null)
				{
					// The collection is created on first read and tied to this header under
					// "ReceiveHeader". Entities added to it are then linked back to this header.
					_receiveDetail = new EntityCollection<ReceiveDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveDetailEntityFactory)));
					_receiveDetail.SetContainingEntityInfo(this, "ReceiveHeader");
				}
				return _receiveDetail;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ReturnDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CydeRex.Shared.Dal.EntityClasses.ReturnDetailEntity))]
		public virtual EntityCollection<ReturnDetailEntity> ReturnDetail
		{
			get
			{
				if(_returnDetail==null)
				{
					// This collection is created lazily and tied to the header in the same way as
					// ReceiveDetail.
					_returnDetail = new EntityCollection<ReturnDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReturnDetailEntityFactory)));
					_returnDetail.SetContainingEntityInfo(this, "ReceiveHeader");
				}
				return _returnDetail;
			}
		}

		/// <summary>Gets / sets the related entity of type 'ReceivingDocStatusEntity' which is related to this entity via a relation of type '1:1'.</summary>
		[Browsable(false)]
		public virtual ReceivingDocStatusEntity ReceivingDocStatus
		{
			get { return _receivingDocStatus; }
			set
			{
				// While deserializing, the reference is wired directly without asking the
				// counterpart. Outside deserialization the call goes through the counterpart,
				// which calls back into SetRelatedEntity or UnsetRelatedEntity here. That keeps
				// both sides of the relation in step.
				if(base.IsDeserializing)
				{
					SetupSyncReceivingDocStatus(value);
				}
				else
				{
					// Assigning null when nothing is set does nothing.
					if(value==null)
					{
						if(_receivingDocStatus != null)
						{
							// The counterpart calls UnsetRelatedEntity on this entity in return,
							// which clears _receivingDocStatus and resets DocStatus.
							_receivingDocStatus.UnsetRelatedEntity(this, "ReceiveHeader");
						}
					}
					else
					{
						// The counterpart calls SetRelatedEntity on this entity in return, which
						// ends in SetupSyncReceivingDocStatus.
						value.SetRelatedEntity(this, "ReceiveHeader");
					}
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'ReceivingDocTypeEntity' which is related to this entity via a relation of type '1:1'.</summary>
		[Browsable(false)]
		public virtual ReceivingDocTypeEntity ReceivingDocType
		{
			get { return _receivingDocType; }
			set
			{
				// This follows the same rule as ReceivingDocStatus: wire directly only while
				// deserializing, otherwise route through the counterpart.
				if(base.IsDeserializing)
				{
					SetupSyncReceivingDocType(value);
				}
				else
				{
					if(value==null)
					{
						if(_receivingDocType != null)
						{
							_receivingDocType.UnsetRelatedEntity(this, "ReceiveHeader");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ReceiveHeader");
					}
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'SupplierEntity' which is related to this entity via a relation of type '1:1'.</summary>
		[Browsable(false)]
		public virtual SupplierEntity Supplier
		{
			get { return _supplier; }
			set
			{
				// This follows the same rule as ReceivingDocStatus: wire directly only while
				// deserializing, otherwise route through the counterpart.
				if(base.IsDeserializing)
				{
					SetupSyncSupplier(value);
				}
				else
				{
					if(value==null)
					{
						if(_supplier != null)
						{
							_supplier.UnsetRelatedEntity(this, "ReceiveHeader");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ReceiveHeader");
					}
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity: None, as this type is not part of an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns false, as this type is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore()]
		public override int LLBLGenProEntityTypeValue { get {return (int)CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity; } }


		#region Custom Entity code

		#endregion



		/// <summary>Contains the names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary> Member name ReceivingDocStatus.</summary>
			public static readonly string ReceivingDocStatus = "ReceivingDocStatus";
			/// <summary> Member name ReceivingDocType.</summary>
			public static readonly string ReceivingDocType = "ReceivingDocType";
			/// <summary> Member name Supplier.</summary>
			public static readonly string Supplier = "Supplier";
			/// <summary> Member name ReceiveDetail.</summary>
			public static readonly string ReceiveDetail = "ReceiveDetail";
			/// <summary> Member name ReturnDetail.</summary>
			public static readonly string ReturnDetail = "ReturnDetail";
		}

		
	}
}
namespace CydeRex.Shared.Dal.EntityClasses 
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
}
