/*
 * Part of the LLBLGen Pro entity class for Product: static properties that each build a prefetch
 * path element, which a caller adds to a prefetch path so that related entities are loaded along
 * with Product rows. The many-to-many paths hop through an intermediate entity joined on the
 * product's Upc. Each of them builds its own relation chain with aliases, so the two joins link
 * through that intermediate table. The many-to-one and one-to-one paths at the end use a single
 * direct relation and no chain. Every getter returns a newly constructed element on each read.
 */
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Product'.<br/><br/></summary>
	public partial class ProductEntity : CommonEntityBase, ISerializable
		{
		/// <summary>Gets the prefetch path for related entity 'AllowanceBatchHeader'</summary>
		public static IPrefetchPathElement2 PrefetchPathAllowanceBatchHeaderCollectionViaAllowanceBatchDetail
		{
			get
			{
				// A fresh collection on every read, so the join chain built here belongs to this
				// one element only.
				IRelationCollection relations = new RelationCollection();
				// The relation from Product to its AllowanceBatchDetail rows over Upc is the hop
				// the path element is given directly; the full route to the header is carried by
				// the collection below.
				IEntityRelation intermediateRelation = Relations.AllowanceBatchDetailEntityUsingUpc;
				// Leaves the Product side unaliased and names the detail side
				// "AllowanceBatchDetail_", which is the same alias the two joins below use for
				// that table.
				intermediateRelation.SetAliases(string.Empty, "AllowanceBatchDetail_");
				// The first join goes from Product, aliased "ProductEntity__", to the detail rows.
				// Its end alias must equal the start alias of the next join, or the two joins
				// would not meet at the same detail table.
				relations.Add(Relations.AllowanceBatchDetailEntityUsingUpc, "ProductEntity__", "AllowanceBatchDetail_", JoinHint.None);
				// The second join goes from the aliased detail rows to the header over BatchId.
				// Its end alias is left empty, so the target table, the one whose rows are
				// fetched, stays unaliased.
				relations.Add(AllowanceBatchDetailEntity.Relations.AllowanceBatchHeaderEntityUsingBatchId, "AllowanceBatchDetail_", string.Empty, JoinHint.None);

				// An empty, typed collection built from the header factory receives the fetched
				// entities. The chain is passed beside the aliased intermediate relation, and the
				// name is the property name without its PrefetchPath prefix. For example, a
				// product whose Upc appears in detail rows with BatchId 3 and 8 gets headers 3 and
				// 8.
				return new PrefetchPathElement2(new EntityCollection<AllowanceBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchHeaderEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.AllowanceBatchHeaderEntity, 0, null, null, relations, null, "AllowanceBatchHeaderCollectionViaAllowanceBatchDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'Batch'</summary>
		public static IPrefetchPathElement2 PrefetchPathBatchCollectionViaBatchItem
		{
			get
			{
				// Same pattern as the allowance path, but with BatchItem as the intermediate
				// table.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.BatchItemEntityUsingUpc;
				// The "BatchItem_" alias here has to match the alias used in both joins below.
				intermediateRelation.SetAliases(string.Empty, "BatchItem_");
				relations.Add(Relations.BatchItemEntityUsingUpc, "ProductEntity__", "BatchItem_", JoinHint.None);
				// The join from BatchItem to Batch uses BatchIdStoreId, so a Batch matches only
				// when both of those values agree with the item row.
				relations.Add(BatchItemEntity.Relations.BatchEntityUsingBatchIdStoreId, "BatchItem_", string.Empty, JoinHint.None);

				// Typed to BatchEntity. The name "BatchCollectionViaBatchItem" distinguishes this
				// path from the other paths that pass through BatchItem.
				return new PrefetchPathElement2(new EntityCollection<BatchEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.BatchEntity, 0, null, null, relations, null, "BatchCollectionViaBatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'BatchReasonCodeMaster'</summary>
		public static IPrefetchPathElement2 PrefetchPathBatchReasonCodeMasterCollectionViaBatchItem
		{
			get
			{
				// Same BatchItem hop as the Batch path, but it ends at the reason code master
				// rows.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.BatchItemEntityUsingUpc;
				// The alias must agree with the end alias of the Product join and the start alias
				// of the reason code join below.
				intermediateRelation.SetAliases(string.Empty, "BatchItem_");
				relations.Add(Relations.BatchItemEntityUsingUpc, "ProductEntity__", "BatchItem_", JoinHint.None);
				// Reaches the target through the item's ReasonCode, so only items that carry a
				// reason code can contribute a master row.
				relations.Add(BatchItemEntity.Relations.BatchReasonCodeMasterEntityUsingReasonCode, "BatchItem_", string.Empty, JoinHint.None);

				// The result collection is typed to BatchReasonCodeMasterEntity, and the relation
				// kind is declared as ManyToMany.
				return new PrefetchPathElement2(new EntityCollection<BatchReasonCodeMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BatchReasonCodeMasterEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.BatchReasonCodeMasterEntity, 0, null, null, relations, null, "BatchReasonCodeMasterCollectionViaBatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'CostBatchHeader'</summary>
		public static IPrefetchPathElement2 PrefetchPathCostBatchHeaderCollectionViaCostBatchDetail
		{
			get
			{
				// Route: Product to CostBatchDetail over Upc, then CostBatchDetail to
				// CostBatchHeader over BatchId.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.CostBatchDetailEntityUsingUpc;
				// "CostBatchDetail_" joins the two relations below. Renaming it in one place but
				// not the others would break the chain.
				intermediateRelation.SetAliases(string.Empty, "CostBatchDetail_");
				relations.Add(Relations.CostBatchDetailEntityUsingUpc, "ProductEntity__", "CostBatchDetail_", JoinHint.None);
				relations.Add(CostBatchDetailEntity.Relations.CostBatchHeaderEntityUsingBatchId, "CostBatchDetail_", string.Empty, JoinHint.None);

				// The name string mirrors the property name minus its prefix, as in every path
				// here.
				return new PrefetchPathElement2(new EntityCollection<CostBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CostBatchHeaderEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.CostBatchHeaderEntity, 0, null, null, relations, null, "CostBatchHeaderCollectionViaCostBatchDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'Department'</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartmentCollectionViaBatchItem
		{
			get
			{
				// A third path through BatchItem, this one ending at Department through the item's
				// DepartmentId.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.BatchItemEntityUsingUpc;
				// Uses the same "BatchItem_" alias as the other BatchItem paths, and within this
				// getter it matches both joins below.
				intermediateRelation.SetAliases(string.Empty, "BatchItem_");
				relations.Add(Relations.BatchItemEntityUsingUpc, "ProductEntity__", "BatchItem_", JoinHint.None);
				// Departments are reached here from item rows. The direct Department path further
				// down instead follows the product's own DepartmentId.
				relations.Add(BatchItemEntity.Relations.DepartmentEntityUsingDepartmentId, "BatchItem_", string.Empty, JoinHint.None);

				// The name "DepartmentCollectionViaBatchItem" keeps this element apart from the
				// single-entity "Department" path.
				return new PrefetchPathElement2(new EntityCollection<DepartmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.DepartmentEntity, 0, null, null, relations, null, "DepartmentCollectionViaBatchItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'LabelBatchHeader'</summary>
		public static IPrefetchPathElement2 PrefetchPathLabelBatchHeaderCollectionViaLabelBatchDetail
		{
			get
			{
				// Route: Product to LabelBatchDetail over Upc, then to LabelBatchHeader over
				// LabelBatchId.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.LabelBatchDetailEntityUsingUpc;
				// The intermediate alias is shared by the relation handed to the element and by
				// both joins in the chain.
				intermediateRelation.SetAliases(string.Empty, "LabelBatchDetail_");
				relations.Add(Relations.LabelBatchDetailEntityUsingUpc, "ProductEntity__", "LabelBatchDetail_", JoinHint.None);
				relations.Add(LabelBatchDetailEntity.Relations.LabelBatchHeaderEntityUsingLabelBatchId, "LabelBatchDetail_", string.Empty, JoinHint.None);

				// Typed to LabelBatchHeaderEntity and registered under the name
				// "LabelBatchHeaderCollectionViaLabelBatchDetail".
				return new PrefetchPathElement2(new EntityCollection<LabelBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LabelBatchHeaderEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.LabelBatchHeaderEntity, 0, null, null, relations, null, "LabelBatchHeaderCollectionViaLabelBatchDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'PosQueueHeader'</summary>
		public static IPrefetchPathElement2 PrefetchPathPosQueueHeaderCollectionViaPosQueueItem
		{
			get
			{
				// Route: Product to PosQueueItem over Upc, then PosQueueItem to PosQueueHeader
				// over HeaderKey.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.PosQueueItemEntityUsingUpc;
				// The "PosQueueItem_" alias is the link between the two joins added next.
				intermediateRelation.SetAliases(string.Empty, "PosQueueItem_");
				relations.Add(Relations.PosQueueItemEntityUsingUpc, "ProductEntity__", "PosQueueItem_", JoinHint.None);
				// The header is matched on the item's HeaderKey, not on a batch id as in the other
				// header paths.
				relations.Add(PosQueueItemEntity.Relations.PosQueueHeaderEntityUsingHeaderKey, "PosQueueItem_", string.Empty, JoinHint.None);

				// The fetched PosQueueHeader entities go into this empty typed collection.
				return new PrefetchPathElement2(new EntityCollection<PosQueueHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosQueueHeaderEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.PosQueueHeaderEntity, 0, null, null, relations, null, "PosQueueHeaderCollectionViaPosQueueItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'ProductBatchHeader'</summary>
		public static IPrefetchPathElement2 PrefetchPathProductBatchHeaderCollectionViaProductBatchDetail
		{
			get
			{
				// Route: Product to ProductBatchDetail over Upc, then to ProductBatchHeader over
				// BatchId.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.ProductBatchDetailEntityUsingUpc;
				// The alias must agree with the end of the first join and the start of the second.
				intermediateRelation.SetAliases(string.Empty, "ProductBatchDetail_");
				relations.Add(Relations.ProductBatchDetailEntityUsingUpc, "ProductEntity__", "ProductBatchDetail_", JoinHint.None);
				relations.Add(ProductBatchDetailEntity.Relations.ProductBatchHeaderEntityUsingBatchId, "ProductBatchDetail_", string.Empty, JoinHint.None);

				// Registered as "ProductBatchHeaderCollectionViaProductBatchDetail", matching the
				// property name.
				return new PrefetchPathElement2(new EntityCollection<ProductBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductBatchHeaderEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.ProductBatchHeaderEntity, 0, null, null, relations, null, "ProductBatchHeaderCollectionViaProductBatchDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'ProductMarkup'</summary>
		public static IPrefetchPathElement2 PrefetchPathProductMarkupCollectionViaSupplierProduct
		{
			get
			{
				// Route: Product to SupplierProduct over Upc, then to ProductMarkup through the
				// SupplierProduct's MarkupId.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.SupplierProductEntityUsingUpc;
				// The "SupplierProduct_" alias is also used by the Supplier path below, and within
				// each getter it links that getter's two joins.
				intermediateRelation.SetAliases(string.Empty, "SupplierProduct_");
				relations.Add(Relations.SupplierProductEntityUsingUpc, "ProductEntity__", "SupplierProduct_", JoinHint.None);
				// A markup is reached only through a supplier product row that references it by
				// MarkupId.
				relations.Add(SupplierProductEntity.Relations.ProductMarkupEntityUsingMarkupId, "SupplierProduct_", string.Empty, JoinHint.None);

				// The result collection is typed to ProductMarkupEntity.
				return new PrefetchPathElement2(new EntityCollection<ProductMarkupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductMarkupEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.ProductMarkupEntity, 0, null, null, relations, null, "ProductMarkupCollectionViaSupplierProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'StoreConfig'</summary>
		public static IPrefetchPathElement2 PrefetchPathStoreConfigCollectionViaMultiStoreSupplier
		{
			get
			{
				// Route: Product to MultiStoreSupplier over Upc, then to StoreConfig over StoreId.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.MultiStoreSupplierEntityUsingUpc;
				// The "MultiStoreSupplier_" alias ties the two joins below to the same
				// intermediate table.
				intermediateRelation.SetAliases(string.Empty, "MultiStoreSupplier_");
				relations.Add(Relations.MultiStoreSupplierEntityUsingUpc, "ProductEntity__", "MultiStoreSupplier_", JoinHint.None);
				relations.Add(MultiStoreSupplierEntity.Relations.StoreConfigEntityUsingStoreId, "MultiStoreSupplier_", string.Empty, JoinHint.None);

				// Yields the StoreConfig entities for stores whose MultiStoreSupplier rows
				// reference this product's Upc.
				return new PrefetchPathElement2(new EntityCollection<StoreConfigEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StoreConfigEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.StoreConfigEntity, 0, null, null, relations, null, "StoreConfigCollectionViaMultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'Supplier'</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierCollectionViaSupplierProduct
		{
			get
			{
				// One of two paths that end at Supplier. This one goes through SupplierProduct.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.SupplierProductEntityUsingUpc;
				intermediateRelation.SetAliases(string.Empty, "SupplierProduct_");
				relations.Add(Relations.SupplierProductEntityUsingUpc, "ProductEntity__", "SupplierProduct_", JoinHint.None);
				// The join uses SupplierProduct's SupplierId, so suppliers are found from the
				// supplier product rows for this Upc.
				relations.Add(SupplierProductEntity.Relations.SupplierEntityUsingSupplierId, "SupplierProduct_", string.Empty, JoinHint.None);

				// Supplier collection named "SupplierCollectionViaSupplierProduct". The other
				// Supplier path uses a different name, so both can be added without clashing.
				return new PrefetchPathElement2(new EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.SupplierEntity, 0, null, null, relations, null, "SupplierCollectionViaSupplierProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'Supplier'</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierCollectionViaMultiStoreSupplier
		{
			get
			{
				// The second path to Supplier, routed through MultiStoreSupplier instead of
				// SupplierProduct.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.MultiStoreSupplierEntityUsingUpc;
				// Same alias as the StoreConfig path; here it links the Upc join to the SupplierId
				// join.
				intermediateRelation.SetAliases(string.Empty, "MultiStoreSupplier_");
				relations.Add(Relations.MultiStoreSupplierEntityUsingUpc, "ProductEntity__", "MultiStoreSupplier_", JoinHint.None);
				relations.Add(MultiStoreSupplierEntity.Relations.SupplierEntityUsingSupplierId, "MultiStoreSupplier_", string.Empty, JoinHint.None);

				// Also a SupplierEntity collection, but registered as
				// "SupplierCollectionViaMultiStoreSupplier".
				return new PrefetchPathElement2(new EntityCollection<SupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.SupplierEntity, 0, null, null, relations, null, "SupplierCollectionViaMultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'SupplierProduct'</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierProductCollectionViaMultiStoreSupplier
		{
			get
			{
				// Route: Product to MultiStoreSupplier over Upc, then MultiStoreSupplier to
				// SupplierProduct.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.MultiStoreSupplierEntityUsingUpc;
				intermediateRelation.SetAliases(string.Empty, "MultiStoreSupplier_");
				relations.Add(Relations.MultiStoreSupplierEntityUsingUpc, "ProductEntity__", "MultiStoreSupplier_", JoinHint.None);
				// The second join matches on both SupplierId and Upc, so a SupplierProduct row
				// must agree with the MultiStoreSupplier row on both values.
				relations.Add(MultiStoreSupplierEntity.Relations.SupplierProductEntityUsingSupplierIdUpc, "MultiStoreSupplier_", string.Empty, JoinHint.None);

				// The result collection is typed to SupplierProductEntity, reached indirectly
				// rather than through its own direct Upc relation.
				return new PrefetchPathElement2(new EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierProductEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.SupplierProductEntity, 0, null, null, relations, null, "SupplierProductCollectionViaMultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'Tag'</summary>
		public static IPrefetchPathElement2 PrefetchPathTagCollectionViaProductTag
		{
			get
			{
				// Route: Product to ProductTag over Upc, then ProductTag to Tag over TagId.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.ProductTagEntityUsingUpc;
				// "ProductTag_" is the alias that the relation handed to the element and both
				// joins share.
				intermediateRelation.SetAliases(string.Empty, "ProductTag_");
				relations.Add(Relations.ProductTagEntityUsingUpc, "ProductEntity__", "ProductTag_", JoinHint.None);
				// For example, ProductTag rows for this Upc with TagId 5 and 7 lead this join to
				// Tag 5 and Tag 7.
				relations.Add(ProductTagEntity.Relations.TagEntityUsingTagId, "ProductTag_", string.Empty, JoinHint.None);

				// The fetched tags go into a typed TagEntity collection registered as
				// "TagCollectionViaProductTag".
				return new PrefetchPathElement2(new EntityCollection<TagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TagEntityFactory))), intermediateRelation, (int)EntityType.ProductEntity, (int)EntityType.TagEntity, 0, null, null, relations, null, "TagCollectionViaProductTag", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'Brand' </summary>
		public static IPrefetchPathElement2 PrefetchPathBrand
		{
			get
			{
				// A direct path over the product's BrandId. It has no intermediate hop, so no
				// relation chain or aliases are passed, and the collection is non-generic.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BrandEntityFactory))), Relations.BrandEntityUsingBrandId , (int)EntityType.ProductEntity, (int)EntityType.BrandEntity, 0, null, null, null, null, "Brand", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'Department' </summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get
			{
				// Follows the product's own DepartmentId to a single Department, unlike the
				// item-based Department path above.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), Relations.DepartmentEntityUsingDepartmentId , (int)EntityType.ProductEntity, (int)EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'ProductStatus' </summary>
		public static IPrefetchPathElement2 PrefetchPathProductStatus_
		{
			get
			{
				// The name "ProductStatus_" keeps its trailing underscore so that it matches the
				// property name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductStatusEntityFactory))), Relations.ProductStatusEntityUsingProductStatus , (int)EntityType.ProductEntity, (int)EntityType.ProductStatusEntity, 0, null, null, null, null, "ProductStatus_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'ProductType' </summary>
		public static IPrefetchPathElement2 PrefetchPathProductType_
		{
			get
			{
				// A direct many-to-one path over the ProductType field. Its name also carries the
				// trailing underscore of the property.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProductTypeEntityFactory))), Relations.ProductTypeEntityUsingProductType , (int)EntityType.ProductEntity, (int)EntityType.ProductTypeEntity, 0, null, null, null, null, "ProductType_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the prefetch path for related entity 'LocationItem' </summary>
		public static IPrefetchPathElement2 PrefetchPathLocationItem
		{
			get
			{
				// Declared OneToOne over Upc, so this path loads the LocationItem related to the
				// product by that key.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(LocationItemEntityFactory))), Relations.LocationItemEntityUsingUpc , (int)EntityType.ProductEntity, (int)EntityType.LocationItemEntity, 0, null, null, null, null, "LocationItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
	}
}
