namespace CydeRex.Shared.Dal.EntityClasses
{
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'Product'.<br/><br/></summary>
	public partial class ProductEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary> Gets / sets related entity of type 'ProductSignEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual ProductSignEntity ProductSign
		{
			get { return _productSign; }
			set
			{
				// While deserializing, only the local sync is wired; the reverse reference and the
				// set/unset events are skipped because the graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					this.SetupSyncProductSign(value);
				}
				else
				{
					if(value==null)
					{
						// Assigning null when no sign is attached does nothing and raises no unset
						// event.
						if(_productSign != null)
						{
							// The current sign is captured before desync, because
							// DesetupSyncProductSign clears _productSign and the unset event still
							// needs the old entity.
							IEntity2 relatedEntity = _productSign;
							this.DesetupSyncProductSign(true, true);
							this.OnRelatedEntityUnset(relatedEntity, "ProductSign");
						}
					}
					else
					{
						IEntity2 relatedEntity = (IEntity2)value;
						// The sign is pointed back at this product first, so both ends agree
						// before the local sync sets _productSign and before OnRelatedEntitySet
						// fires.
						relatedEntity.SetRelatedEntity(this, "Product");
						this.SetupSyncProductSign(relatedEntity);
						
						// The set event fires last, after both sides of the link are in place.
						this.OnRelatedEntitySet(relatedEntity, "ProductSign");
					}
				}
			}
		}

		#region Custom Entity code

		#endregion

		#region Hierarchy parent/subtype code

		#pragma warning disable 1591
		
		/// <summary> The InheritanceHierarchyType value this instance is part of or InheritanceHierarchyType.None if not part of an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary> Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary> Represents the value of this entity in the <see cref="LLBLGenProEntityTypesEnum"/> enum.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return ((int)CydeRex.Shared.Dal.EntityType.ProductEntity); } }

		#pragma warning restore 1591

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomDTOCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Member names class, which contains all the member names of this entity. Is used for creating Linq queries</summary>
		public static class MemberNames
		{
			#region NonContainedNavigators
			/// <summary> Brand.</summary>
			public static readonly string Brand = "Brand";
			/// <summary> Department.</summary>
			public static readonly string Department = "Department";
			/// <summary> ProductStatus_.</summary>
			public static readonly string ProductStatus_ = "ProductStatus_";
			/// <summary> ProductType_.</summary>
			public static readonly string ProductType_ = "ProductType_";
			/// <summary> ProductSign.</summary>
			public static readonly string ProductSign = "ProductSign";
			#endregion


			#region ContainedNavigators
			/// <summary> AllowanceBatchDetail.</summary>
			public static readonly string AllowanceBatchDetail = "AllowanceBatchDetail";
			/// <summary> BatchItem.</summary>
			public static readonly string BatchItem = "BatchItem";
			/// <summary>
			/// The name string must match the navigator property name exactly, since Linq queries
			/// resolve members by this text.
			/// </summary>
			public static readonly string LocationItem = "LocationItem";
			/// <summary> CostBatchDetail.</summary>
			public static readonly string CostBatchDetail = "CostBatchDetail";
			/// <summary> LabelBatchDetail.</summary>
			public static readonly string LabelBatchDetail = "LabelBatchDetail";
			/// <summary> MultiStoreSupplier.</summary>
			public static readonly string MultiStoreSupplier = "MultiStoreSupplier";
			/// <summary> PosQueueItem.</summary>
			public static readonly string PosQueueItem = "PosQueueItem";
			/// <summary> ProductBatchDetail.</summary>
			public static readonly string ProductBatchDetail = "ProductBatchDetail";
			/// <summary> ProductCostAdjustment.</summary>
			public static readonly string ProductCostAdjustment = "ProductCostAdjustment";
			/// <summary> ProductPrice.</summary>
			public static readonly string ProductPrice = "ProductPrice";
			/// <summary> ProductStore.</summary>
			public static readonly string ProductStore = "ProductStore";
			/// <summary> ProductTag.</summary>
			public static readonly string ProductTag = "ProductTag";
			/// <summary> Register4680.</summary>
			public static readonly string Register4680 = "Register4680";
			/// <summary> SupplierProduct.</summary>
			public static readonly string SupplierProduct = "SupplierProduct";
			/// <summary> AllowanceBatchHeaderCollectionViaAllowanceBatchDetail.</summary>
			public static readonly string AllowanceBatchHeaderCollectionViaAllowanceBatchDetail = "AllowanceBatchHeaderCollectionViaAllowanceBatchDetail";
			/// <summary> BatchCollectionViaBatchItem.</summary>
			public static readonly string BatchCollectionViaBatchItem = "BatchCollectionViaBatchItem";
			/// <summary> BatchReasonCodeMasterCollectionViaBatchItem.</summary>
			public static readonly string BatchReasonCodeMasterCollectionViaBatchItem = "BatchReasonCodeMasterCollectionViaBatchItem";
			/// <summary> CostBatchHeaderCollectionViaCostBatchDetail.</summary>
			public static readonly string CostBatchHeaderCollectionViaCostBatchDetail = "CostBatchHeaderCollectionViaCostBatchDetail";
			/// <summary> DepartmentCollectionViaBatchItem.</summary>
			public static readonly string DepartmentCollectionViaBatchItem = "DepartmentCollectionViaBatchItem";
			/// <summary> LabelBatchHeaderCollectionViaLabelBatchDetail.</summary>
			public static readonly string LabelBatchHeaderCollectionViaLabelBatchDetail = "LabelBatchHeaderCollectionViaLabelBatchDetail";
			/// <summary> PosQueueHeaderCollectionViaPosQueueItem.</summary>
			public static readonly string PosQueueHeaderCollectionViaPosQueueItem = "PosQueueHeaderCollectionViaPosQueueItem";
			/// <summary> ProductBatchHeaderCollectionViaProductBatchDetail.</summary>
			public static readonly string ProductBatchHeaderCollectionViaProductBatchDetail = "ProductBatchHeaderCollectionViaProductBatchDetail";
			/// <summary> ProductMarkupCollectionViaSupplierProduct.</summary>
			public static readonly string ProductMarkupCollectionViaSupplierProduct = "ProductMarkupCollectionViaSupplierProduct";
			/// <summary> StoreConfigCollectionViaMultiStoreSupplier.</summary>
			public static readonly string StoreConfigCollectionViaMultiStoreSupplier = "StoreConfigCollectionViaMultiStoreSupplier";
			/// <summary> SupplierCollectionViaSupplierProduct.</summary>
			public static readonly string SupplierCollectionViaSupplierProduct = "SupplierCollectionViaSupplierProduct";
			/// <summary> SupplierCollectionViaMultiStoreSupplier.</summary>
			public static readonly string SupplierCollectionViaMultiStoreSupplier = "SupplierCollectionViaMultiStoreSupplier";
			/// <summary> SupplierProductCollectionViaMultiStoreSupplier.</summary>
			public static readonly string SupplierProductCollectionViaMultiStoreSupplier = "SupplierProductCollectionViaMultiStoreSupplier";
			/// <summary> TagCollectionViaProductTag.</summary>
			public static readonly string TagCollectionViaProductTag = "TagCollectionViaProductTag";
			#endregion

		}
		#region Custom Entity code

		#endregion
	}
}
