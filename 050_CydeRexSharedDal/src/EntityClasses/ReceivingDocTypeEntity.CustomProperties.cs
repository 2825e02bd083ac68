using System;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	public partial class ReceivingDocTypeEntity
	{
		#region Custom ReceivingDocTypeEntity Properties
				
        /// <summary> The DocType property of the Entity ReceivingDocType<br/><br/></summary>
		/// <remarks>Mapped on database field: ReceivingDocType.DocType</remarks>
		public virtual int DocType
		{
			// The true argument makes GetValue return a type default when the field is null, so
			// the int cast does not fail on a new entity.
			get { return (int)GetValue((int)ReceivingDocTypeFieldIndex.DocType, true); }
			// SetValue marks the field as changed. DocType is the key, so changing it on a fetched
			// entity changes which row an update targets.
			set { SetValue((int)ReceivingDocTypeFieldIndex.DocType, value); }
		}

		/// <summary> The Description property of the Entity ReceivingDocType<br/><br/></summary>
		/// <remarks>Mapped on database field: ReceivingDocType.Description</remarks>
		public virtual System.String Description
		{
			// Description may be null, because a null field returns the default for its type.
			get { return (System.String)GetValue((int)ReceivingDocTypeFieldIndex.Description, true); }
			set	{ SetValue((int)ReceivingDocTypeFieldIndex.Description, value); }
		}


		/// <summary> Gets / sets related entity of type 'ReceiveHeaderEntity' which has to be added to the 
		/// the internal collection. This is for databinding in combination with SetRelatedEntity(), which sets the object to show data for. 
		/// This property is the one that's used to show related data in the databound object. </summary>
		/// <returns>A collection of ReceiveHeaderEntity objects</returns>
		[TypeContainedAttribute(typeof(ReceiveHeaderEntity))]
		public virtual EntityCollection<ReceiveHeaderEntity> ReceiveHeader
		{
			get
			{
				if(_receiveHeader==null)
				{
					// The collection is created only once per instance. SetContainingEntityInfo
					// binds headers added to it to this type through their "ReceivingDocType"
					// member.
					_receiveHeader = new EntityCollection<ReceiveHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveHeaderEntityFactory)));
					_receiveHeader.SetContainingEntityInfo(this, "ReceivingDocType");
				}
				return _receiveHeader;
			}
		}

		/// <summary> Gets / sets related entity of type 'ReceivingDocStatusEntity' which has to be added to the 
		/// the internal collection. This is for databinding in combination with SetRelatedEntity(), which sets the object to show data for. 
		/// This property is the one that's used to show related data in the databound object. </summary>
		/// <returns>A collection of ReceivingDocStatusEntity objects</returns>
		[TypeContainedAttribute(typeof(ReceivingDocStatusEntity))]
		public virtual EntityCollection<ReceivingDocStatusEntity> ReceivingDocStatusCollectionViaReceiveHeader
		{
			get
			{
				if(_receivingDocStatusCollectionViaReceiveHeader==null)
				{
					_receivingDocStatusCollectionViaReceiveHeader = new EntityCollection<ReceivingDocStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocStatusEntityFactory)));
					// The collection is made read-only here because it is derived through headers.
					// Only prefetch code adds to it, and it lifts this flag to do so.
					_receivingDocStatusCollectionViaReceiveHeader.IsReadOnly=true;
				}
				return _receivingDocStatusCollectionViaReceiveHeader;
			}
		}

		/// <summary> Gets / sets related entity of type 'SupplierEntity' which has to be added to the 
		/// the internal collection. This is for databinding in combination with SetRelatedEntity(), which sets the object to show data for. 
		/// This property is the one that's used to show related data in the databound object. </summary>
		/// <returns>A collection of SupplierEntity objects</returns>
		[TypeContainedAttribute(typeof(SupplierEntity))]
		public virtual EntityCollection<SupplierEntity> SupplierCollectionViaReceiveHeader
		{
			get
			{
				if(_supplierCollectionViaReceiveHeader==null)
				{
					// No containing-entity info is set, because adding a supplier here must not
					// link it back to this entity.
					_supplierCollectionViaReceiveHeader = new EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory)));
					_supplierCollectionViaReceiveHeader.IsReadOnly=true;
				}
				return _supplierCollectionViaReceiveHeader;
			}
		}

		#endregion
		

		/// <summary>Property which returns the type of InheritanceHierarchyType this object type has. (not applicable for elements of this type)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType{ get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets a value indicating whether this instance is subtype of another type.<br/><br/></summary>
		/// <value>
		/// <c>true</c> if this instance is sub type of another type; otherwise, <c>false</c>.
		/// </value>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Property which returns the EntityType enum value of this Entity type, as an integer. Used during persistence operations. </summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)Dal.EntityType.ReceivingDocTypeEntity; } }
	}
}
