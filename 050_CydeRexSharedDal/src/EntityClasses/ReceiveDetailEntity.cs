using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ReceiveDetail'.<br/><br/></summary>
	[Serializable]
	public class ReceiveDetailEntity : CommonEntityBase
		, ISerializable
		
	{
		private ReceiveHeaderEntity _receiveHeader;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name ReceiveHeader</summary>
			public static readonly string ReceiveHeader = "ReceiveHeader";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ReceiveDetailEntity()
		{
			// The static constructor fills the custom property tables once per application domain,
			// before any instance or static member is used.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ReceiveDetailEntity() : base("ReceiveDetailEntity")
		{
			// Every constructor goes through InitClassEmpty, so every instance starts as new, with
			// its header link set to null.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See inheritor classes for more information. Used for construction of new entities (for the quick-start)</remarks>
		public ReceiveDetailEntity(IEntityFields2 fields) : base("ReceiveDetailEntity")
		{
			// The passed fields object is used as given. It is not checked against this entity
			// type.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ReceiveDetailEntity</param>
		public ReceiveDetailEntity(IValidator validator) : base("ReceiveDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor which will initialize the entity with the passed in primary key objects.</summary>
		/// <param name="receiveId">PK value for ReceiveDetail which data should be fetched into this ReceiveDetail object</param>
		/// <param name="receiveItemId">PK value for ReceiveDetail which data should be fetched into this ReceiveDetail object</param>
		public ReceiveDetailEntity(System.Int32 receiveId, System.Int32 receiveItemId):base("ReceiveDetailEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting both key parts only fills in the key values. The entity stays new (IsNew is
			// true) and nothing is fetched by this constructor.
			this.ReceiveId = receiveId;
			// Setting the keys through the properties goes through SetValue. Setting ReceiveId
			// this way can trigger the foreign-key desync path, which does nothing here because no
			// header is attached yet.
			this.ReceiveItemId = receiveItemId;		}

		/// <summary> CTor which will initialize the entity with the passed in primary key objects.</summary>
		/// <param name="receiveId">PK value for ReceiveDetail which data should be fetched into this ReceiveDetail object</param>
		/// <param name="receiveItemId">PK value for ReceiveDetail which data should be fetched into this ReceiveDetail object</param>
		/// <param name="validator">The custom validator object for this ReceiveDetailEntity</param>
		public ReceiveDetailEntity(System.Int32 receiveId, System.Int32 receiveItemId, IValidator validator):base("ReceiveDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as the two-key constructor above, with the validator applied before the keys
			// are set.
			this.ReceiveId = receiveId;
			this.ReceiveItemId = receiveItemId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The serialization info object.</param>
		/// <param name="context"> The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReceiveDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The header reference is read back only when the serializer is not in Fast mode,
			// matching the write side in GetObjectData, which stores "_receiveHeader" under the
			// same condition. If one side's condition changes and the other's does not, GetValue
			// will look for a name that was never written.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_receiveHeader = (ReceiveHeaderEntity)info.GetValue("_receiveHeader", typeof(ReceiveHeaderEntity));
				if(_receiveHeader!=null)
				{
					// The header is assigned straight to the field here, not through
					// SetupSyncReceiveHeader. This means the AfterSave handler has to be hooked up
					// by hand, or saving the header would no longer notify this line.
					_receiveHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

			
				// Fixup runs after the header is restored, so the base class sees the related
				// entity already in place.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		


		/// <summary>Performs setting up the references according to the specification passed in using param 'keyPart', which indicates which part of the foreign key specification should be processed. 1 means: process foreign key specifications which are embedded in the index structure 0.</summary>
		/// <param name="fieldIndex">Index in the Fields collection of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((ReceiveDetailFieldIndex)fieldIndex)
			{
				// A change to ReceiveId, the foreign key to the header, detaches the current
				// header object so it no longer disagrees with the key. The header is signalled,
				// but the key field is not reset, because that would overwrite the value that was
				// just set.
				case ReceiveDetailFieldIndex.ReceiveId:
					// The arguments are (signalRelatedEntity: true, resetFKFields: false). Passing
					// true for the reset would undo the very key change that triggered this call.
					DesetupSyncReceiveHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets related entity property. Used by related entities.</summary>
		/// <param name="propertyName">Name of the property in this entity.</param>
		/// <param name="entity">Entity to set as property value.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// Only the header relation is known. Any other property name is ignored without an
				// error.
				case "ReceiveHeader":
					this.ReceiveHeader = (ReceiveHeaderEntity)entity;
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified can be serialized. If this method returns false, the property with the name specified (which maps onto a related entity or collection thereto) will not be serialized and the related entity(s) therefore won't either.</summary>
		/// <param name="propertyName">Name of the property mapping onto the relation for which to check if it can be serialized.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The count is always zero here, because this entity has no one-way relations
					// of its own. The answer for null comes entirely from the base class.
					return(numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="relatedEntity">The entity to set the related entity property to.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which resolves in the related entity property to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				// Any other field name is ignored without an error, so a misspelled name fails
				// quietly.
				case "ReceiveHeader":
					// Setup comes before the notification, so handlers of OnRelatedEntitySet
					// already see _receiveHeader set to the new entity.
					SetupSyncReceiveHeader(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property.</summary>
		/// <param name="relatedEntity">The entity to unset the related entity property value on.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which resolves in the related entity property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Should the manytoone collections on the opposite site be signaled</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// As in SetRelatedEntity, only "ReceiveHeader" is handled, and any other name does
				// nothing.
				case "ReceiveHeader":
					// When unsetting, the header is not signalled again (false), because this call
					// usually comes from the header itself. The ReceiveId key is reset (true), so
					// the line no longer points at the old header.
					DesetupSyncReceiveHeader(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
			}
		}

		/// <summary>Gets all related data objects which depend on this entity.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on a line, so the list is always empty.
			return new List<IEntity2>();
		}

		/// <summary>Gets all related data objects on which this entity depends.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header is returned as something this line depends on, so it can be ordered ahead
			// of the line when both are persisted. When no header is loaded, the list is empty.
			if(this._receiveHeader!=null)
			{
				toReturn.Add(this._receiveHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The entity holds no collections, so the list is always empty.
			return new List<IEntityCollection2>();
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info object.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A line marked for deletion serializes no header, so the deleted line cannot
				// carry its header object across the wire or bring it back on the other side.
				info.AddValue("_receiveHeader", (!this.MarkedForDeletion?_receiveHeader:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ReceiveDetailFieldIndex fieldIndex)
		{
			// Despite the method's name, this reads the null flag of the field object itself. It
			// is not a separate stored original value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ReceiveDetailFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}



		/// <summary>Gets the HierarchyType this entity is in. Will be NotApplicable if this entity is the root Entity of the complete Hierarchy or if no Hierarchy is present.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get{ return InheritanceHierarchyType.None;}
		}

 		/// <summary>Returns true if this entity is a subtype of another entity. If so, it implies the hierarchy type is TargetPerEntity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
 		/// <summary>Returns the type value of this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get{ return (int)CydeRex.Shared.Dal.EntityType.ReceiveDetailEntity; }
		}






		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The returning hashtable shouldn't be modified. It should also not be
		/// cached, for a short time cachning is ok.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReceiveHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathReceiveHeader { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveHeaderEntityFactory))))
			, ReceiveDetailEntity.Relations.ReceiveHeaderEntityUsingReceiveId, (int)CydeRex.Shared.Dal.EntityType.ReceiveDetailEntity, (int)CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity, 0, null, null, null, null, "ReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The returning hashtable shouldn't be modified. It should also not be
		/// cached, for a short time cachning is ok.</remarks>
		[Browsable(false), XmlIgnoreAttribute()]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ReceiveDetailEntity.CustomProperties;}}
		
		/// <summary>Gets the custom properties for the field objects of this entity type</summary>
		/// <remarks>The returning hashtable and all of it's elements shouldn't be modified. It should also not be
		/// cached, for a short time cachning is ok.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for the field objects of this entity type</summary>
		/// <remarks>The returning hashtable and all of it's elements shouldn't be modified. It should also not be
		/// cached, for a short time cachning is ok.</remarks>
		[Browsable(false), XmlIgnoreAttribute()]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ReceiveDetailEntity.FieldsCustomProperties;}}
		
		/// <summary>The ReceiveId property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ReceiveId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int32 ReceiveId
		{
			// The true argument asks for the type default when the stored value is null. So for
			// nullable columns such as ReceivedCost, a null is read as zero and cannot be told
			// apart from a real zero without TestCurrentFieldValueForNull.
			get { return (System.Int32)GetValue((int)ReceiveDetailFieldIndex.ReceiveId, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ReceiveId, value);}
		}

		/// <summary>The ReceiveItemId property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ReceiveItemId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int32 ReceiveItemId
		{
			get { return (System.Int32)GetValue((int)ReceiveDetailFieldIndex.ReceiveItemId, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ReceiveItemId, value);}
		}

		/// <summary>The ReceiveStoreId property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ReceiveStoreId".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Int16 ReceiveStoreId
		{
			// The column is nullable, but this property is a plain Int16. A null reads back as the
			// type default.
			get { return (System.Int16)GetValue((int)ReceiveDetailFieldIndex.ReceiveStoreId, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ReceiveStoreId, value);}
		}

		/// <summary>The Upc property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."UPC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)ReceiveDetailFieldIndex.Upc, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.Upc, value);}
		}

		/// <summary>The Pack property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."Pack".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int16 Pack
		{
			get { return (System.Int16)GetValue((int)ReceiveDetailFieldIndex.Pack, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.Pack, value);}
		}

		/// <summary>The ReceivedUnit property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ReceivedUnit".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int16 ReceivedUnit
		{
			get { return (System.Int16)GetValue((int)ReceiveDetailFieldIndex.ReceivedUnit, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ReceivedUnit, value);}
		}

		/// <summary>The ReceivedCost property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ReceivedCost".<br/>Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal ReceivedCost
		{
			// The column is SmallMoney with scale 4, while the property is a decimal. Values
			// outside that column's range or scale are only caught when they are written to the
			// database.
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.ReceivedCost, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ReceivedCost, value);}
		}

		/// <summary>The ReceivedWeight property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ReceivedWeight".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal ReceivedWeight
		{
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.ReceivedWeight, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ReceivedWeight, value);}
		}

		/// <summary>The ExtendedCost property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ExtendedCost".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal ExtendedCost
		{
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.ExtendedCost, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ExtendedCost, value);}
		}

		/// <summary>The DealType property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."DealType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String DealType
		{
			get { return (System.String)GetValue((int)ReceiveDetailFieldIndex.DealType, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.DealType, value);}
		}

		/// <summary>The AllowanceAmount property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."AllowanceAmount".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal AllowanceAmount
		{
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.AllowanceAmount, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.AllowanceAmount, value);}
		}

		/// <summary>The DealAmount property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."DealAmount".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal DealAmount
		{
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.DealAmount, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.DealAmount, value);}
		}

		/// <summary>The ChargeType property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ChargeType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String ChargeType
		{
			get { return (System.String)GetValue((int)ReceiveDetailFieldIndex.ChargeType, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ChargeType, value);}
		}

		/// <summary>The ChargeAmount property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ChargeAmount".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal ChargeAmount
		{
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.ChargeAmount, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ChargeAmount, value);}
		}

		/// <summary>The OriginalCost property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."OriginalCost".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal OriginalCost
		{
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.OriginalCost, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.OriginalCost, value);}
		}

		/// <summary>The DealAllowanceType property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."DealAllowanceType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String DealAllowanceType
		{
			get { return (System.String)GetValue((int)ReceiveDetailFieldIndex.DealAllowanceType, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.DealAllowanceType, value);}
		}

		/// <summary>The LowestPrice property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."LowestPrice".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal LowestPrice
		{
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.LowestPrice, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.LowestPrice, value);}
		}

		/// <summary>The RegularUnitPrice property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."RegularUnitPrice".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal RegularUnitPrice
		{
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.RegularUnitPrice, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.RegularUnitPrice, value);}
		}

		/// <summary>The MarkupCost property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."MarkupCost".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal MarkupCost
		{
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.MarkupCost, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.MarkupCost, value);}
		}

		/// <summary>The DepartmentId property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."DepartmentId".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int16 DepartmentId
		{
			get { return (System.Int16)GetValue((int)ReceiveDetailFieldIndex.DepartmentId, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.DepartmentId, value);}
		}

		/// <summary>The IsContainer property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."IsContainer".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean IsContainer
		{
			// The column is a nullable bit. A null reads as the default for bool, so it cannot be
			// told apart from false through this property.
			get { return (System.Boolean)GetValue((int)ReceiveDetailFieldIndex.IsContainer, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.IsContainer, value);}
		}

		/// <summary>The ReceivedFreeUnit property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ReceivedFreeUnit".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int16 ReceivedFreeUnit
		{
			get { return (System.Int16)GetValue((int)ReceiveDetailFieldIndex.ReceivedFreeUnit, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ReceivedFreeUnit, value);}
		}

		/// <summary>The ReceivedFreeWeight property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ReceivedFreeWeight".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Decimal ReceivedFreeWeight
		{
			get { return (System.Decimal)GetValue((int)ReceiveDetailFieldIndex.ReceivedFreeWeight, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ReceivedFreeWeight, value);}
		}

		/// <summary>The ContainerUpc property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."ContainerUpc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String ContainerUpc
		{
			get { return (System.String)GetValue((int)ReceiveDetailFieldIndex.ContainerUpc, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.ContainerUpc, value);}
		}

		/// <summary>The NofDescription property of the Entity ReceiveDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ReceiveDetail"."NOFDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String NofDescription
		{
			get { return (System.String)GetValue((int)ReceiveDetailFieldIndex.NofDescription, true); }
			set	{ SetValue((int)ReceiveDetailFieldIndex.NofDescription, value);}
		}

		/// <summary>Gets / sets related entity of type 'ReceiveHeaderEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ReceiveHeaderEntity ReceiveHeader
		{
			get
			{
				return _receiveHeader;
			}
			set
			{
				// During deserialization only the local link is set up. Telling the header would
				// make it add this line again to a state that is still being rebuilt.
				if(this.IsDeserializing)
				{
					this.SetupSyncReceiveHeader(value);
				}
				else
				{
					// Outside deserialization, the header owns the change. Setting null asks the
					// current header to unset this line. Setting a value asks the new header to
					// adopt it. Either way the header calls back into SetRelatedEntity or
					// UnsetRelatedEntity, which updates _receiveHeader, so the field is never
					// written directly here.
					if(value==null)
					{
						// Setting null when no header is attached does nothing.
						if(_receiveHeader != null)
						{
							// The name "ReceiveDetail" is the header's side of the relation. It
							// must match the name passed to the sync calls in
							// DesetupSyncReceiveHeader and SetupSyncReceiveHeader.
							_receiveHeader.UnsetRelatedEntity(this, "ReceiveDetail");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ReceiveDetail");
					}
				}
			}
		}

		/// <summary>Gets the typed array of EntityRelation objects which this entity uses to maintain relationships between objects.</summary>
		/// <returns>An array of EntityRelation objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on each call from a new relations object, so callers may change
			// it freely.
			return new ReceiveDetailRelations().GetAllRelations();
		}
		
		/// <summary>Returns the IRelationPredicateBucket object which contains the information needed to get to the requested related entity (or entity collection).</summary>
		/// <returns>IRelationPredicateBucket with all the relevant information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReceiveHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this line's current ReceiveId. If the key is changed before this is
			// called, the filter points at the new header, not at the loaded one.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReceiveHeaderFields.ReceiveId, null, ComparisonOperator.Equal, this.ReceiveId));
			return bucket;
		}
		

		/// <summary>Creates a new instance of the EntityFields object this entity uses as its Fields container.</summary>
		/// <remarks>This method is also used for Quick-start, to enable proper creation of EntityFields objects.</remarks>
		/// <returns>Fully initialized entity fields collection</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.ReceiveDetailEntity);
		}

		/// <summary>Creates a new instance of the TypeDefaultValue object this entity uses to retrieve default values for its fields.</summary>
		/// <returns>Fully initialized TypeDefaultValue object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of EntityFactory related to this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CydeRex.Shared.Dal.FactoryClasses.ReceiveDetailEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue (recursive). Useful for using a self-join.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// No collections of its own are added, so only the base class's collections take part.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collection queue (recursive). Useful for self-joins.</summary>
		protected override void GetFromMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue (collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has Populated Members with EntityCollections recursively. Usefull for self-joins.</summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue, for deletion of self-referencing elements.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Returns a dictionary with the values of the fields requested. Key is fieldname, value is the value.</summary>
		/// <returns>IDictionary with key/value pairs</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object>	toReturn = new Dictionary<string, object>();
			// The key is added even when no header is loaded, so the dictionary always holds
			// "ReceiveHeader", possibly with a null value.
			toReturn.Add("ReceiveHeader", _receiveHeader);
			return toReturn;
		}

		/// <summary> Adds all internals it needs to know about. E.g. the active context. Internal use only.</summary>
		protected override void AddInternalsToContext()
		{
			// The active context is passed on only to a header that is loaded. A header fetched
			// later does not get it from this method.
			if(_receiveHeader!=null)
			{
				_receiveHeader.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_receiveHeader = null;

			// Injection runs after the header link is cleared, so anything injected sees a clean
			// entity.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Builds the hashtables for the custom properties and the field's custom properties. The singleton instances are stored in static members.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field table, so looking up any field name
			// listed here always finds an entry, even though none of them has any properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys are the property names, not the column names. For example, "Upc" is used here
			// while the column is "UPC", and "NofDescription" is used while the column is
			// "NOFDescription".
			_fieldsCustomProperties.Add("ReceiveId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceiveItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceiveStoreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Pack", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceivedUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceivedCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceivedWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExtendedCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DealType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowanceAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DealAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChargeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChargeAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OriginalCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DealAllowanceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LowestPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RegularUnitPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MarkupCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepartmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsContainer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceivedFreeUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceivedFreeWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContainerUpc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NofDescription", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _receiveHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReceiveHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// ReceiveId is the only key field tied to this relation. A key reset clears just that
			// field, and the other half of the primary key, ReceiveItemId, is left alone.
			this.PerformDesetupSyncRelatedEntity( _receiveHeader, new PropertyChangedEventHandler( OnReceiveHeaderPropertyChanged ), "ReceiveHeader", ReceiveDetailEntity.Relations.ReceiveHeaderEntityUsingReceiveId, true, signalRelatedEntity, "ReceiveDetail", resetFKFields, new int[] { (int)ReceiveDetailFieldIndex.ReceiveId } );
			// The field is cleared after the framework call, because that call still needs the old
			// reference to unhook its handler.
			_receiveHeader = null;
		}

		/// <summary> setups the sync logic for member _receiveHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReceiveHeader(IEntity2 relatedEntity)
		{
			if(_receiveHeader!=relatedEntity)
			{
				// Any previous header is detached first, with both a signal and a key reset, so a line
				// never stays registered with two headers. Setting the same header object again
				// does nothing.
				DesetupSyncReceiveHeader(true, true);
				_receiveHeader = (ReceiveHeaderEntity)relatedEntity;
				// The empty string array means no header property is mirrored into this line. This
				// matches OnReceiveHeaderPropertyChanged, which acts on nothing.
				this.PerformSetupSyncRelatedEntity( _receiveHeader, new PropertyChangedEventHandler( OnReceiveHeaderPropertyChanged ), "ReceiveHeader", ReceiveDetailEntity.Relations.ReceiveHeaderEntityUsingReceiveId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnReceiveHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No header property is mirrored into this line, so every change is ignored. This
			// matches the empty name list passed in SetupSyncReceiveHeader.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReceiveDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters here. Fields must be assigned before InitClassMembers runs,
			// because dependency injection and OnInitClassMembersComplete may read them.
			// OnInitialized runs last.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations object with the information about the relations available for this entity.</summary>
		/// <seealso cref="ReceiveDetailRelations"/>
		public static ReceiveDetailRelations Relations
		{
			// A new relations object is built on every access. Callers that use it often may want
			// to keep the result in a local variable.
			get	{ return new ReceiveDetailRelations(); }
		}
		
		#endregion
	}
}
