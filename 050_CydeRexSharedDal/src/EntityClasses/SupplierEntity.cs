using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Supplier'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SupplierEntity : CommonEntityBase, ISerializable
		{
		private EntityCollection<AllowanceBatchHeaderEntity> _allowanceBatchHeader;
		private EntityCollection<MultiStoreSupplierEntity> _multiStoreSupplier;
		private EntityCollection<ReceiveHeaderEntity> _receiveHeader;
		private EntityCollection<SupplierProductEntity> _supplierProduct;
		private EntityCollection<ProductEntity> _productCollectionViaSupplierProduct;
		private EntityCollection<ProductEntity> _productCollectionViaMultiStoreSupplier;
		private EntityCollection<ProductMarkupEntity> _productMarkupCollectionViaSupplierProduct;
		private EntityCollection<ReceivingDocStatusEntity> _receivingDocStatusCollectionViaReceiveHeader;
		private EntityCollection<ReceivingDocTypeEntity> _receivingDocTypeCollectionViaReceiveHeader;
		private EntityCollection<StoreConfigEntity> _storeConfigCollectionViaMultiStoreSupplier;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// All names of relations to other entities, using the element name as the key value.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name AllowanceBatchHeader</summary>
			public static readonly string AllowanceBatchHeader = "AllowanceBatchHeader";

			/// <summary>Member name MultiStoreSupplier</summary>
			public static readonly string MultiStoreSupplier = "MultiStoreSupplier";

			/// <summary>Member name ReceiveHeader</summary>
			public static readonly string ReceiveHeader = "ReceiveHeader";

			/// <summary>Member name SupplierProduct</summary>
			public static readonly string SupplierProduct = "SupplierProduct";

			/// <summary>Member name ProductCollectionViaSupplierProduct</summary>
			public static readonly string ProductCollectionViaSupplierProduct = "ProductCollectionViaSupplierProduct";

			/// <summary>Member name ProductCollectionViaMultiStoreSupplier</summary>
			public static readonly string ProductCollectionViaMultiStoreSupplier = "ProductCollectionViaMultiStoreSupplier";

			/// <summary>Member name ProductMarkupCollectionViaSupplierProduct</summary>
			public static readonly string ProductMarkupCollectionViaSupplierProduct = "ProductMarkupCollectionViaSupplierProduct";

			/// <summary>Member name ReceivingDocStatusCollectionViaReceiveHeader</summary>
			public static readonly string ReceivingDocStatusCollectionViaReceiveHeader = "ReceivingDocStatusCollectionViaReceiveHeader";

			/// <summary>Member name ReceivingDocTypeCollectionViaReceiveHeader</summary>
			public static readonly string ReceivingDocTypeCollectionViaReceiveHeader = "ReceivingDocTypeCollectionViaReceiveHeader";

			/// <summary>Member name StoreConfigCollectionViaMultiStoreSupplier</summary>
			public static readonly string StoreConfigCollectionViaMultiStoreSupplier = "StoreConfigCollectionViaMultiStoreSupplier";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static SupplierEntity()
		{
			// This runs once per AppDomain, before the first instance or static member access. The
			// static dictionaries are therefore shared by every SupplierEntity.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SupplierEntity() : base("SupplierEntity")
		{
			// The fields object comes from the factory for SupplierEntity, so each instance gets
			// its own field set.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SupplierEntity(IEntityFields2 fields) : base("SupplierEntity")
		{
			// The caller's fields object is used as given and becomes this entity's field set.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SupplierEntity</param>
		public SupplierEntity(IValidator validator) : base("SupplierEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="supplierId">PK value for Supplier which data should be fetched into this Supplier object</param>
		public SupplierEntity(System.String supplierId) : base("SupplierEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is assigned after InitClassEmpty, so Fields already exists when SetValue
			// runs. The entity stays new until an adapter fetches it using this key.
			this.SupplierId = supplierId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="supplierId">PK value for Supplier which data should be fetched into this Supplier object</param>
		/// <param name="validator">The custom validator object for this SupplierEntity</param>
		public SupplierEntity(System.String supplierId, IValidator validator) : base("SupplierEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.SupplierId = supplierId;
		}
								
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SupplierEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// This block must mirror GetObjectData exactly: the same ten keys in the same order
			// and under the same Optimization test. When serialization runs in Fast mode neither
			// side writes or reads these keys, so a mismatch in the test would make GetValue throw
			// on a missing key.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each value may come back null, because GetObjectData stores null for a
				// collection that was absent, empty, or whose owner was marked for deletion. The
				// lazy getters below recreate an empty collection when it is first read.
				_allowanceBatchHeader = (EntityCollection<AllowanceBatchHeaderEntity>)info.GetValue("_allowanceBatchHeader", typeof(EntityCollection<AllowanceBatchHeaderEntity>));
				_multiStoreSupplier = (EntityCollection<MultiStoreSupplierEntity>)info.GetValue("_multiStoreSupplier", typeof(EntityCollection<MultiStoreSupplierEntity>));
				_receiveHeader = (EntityCollection<ReceiveHeaderEntity>)info.GetValue("_receiveHeader", typeof(EntityCollection<ReceiveHeaderEntity>));
				_supplierProduct = (EntityCollection<SupplierProductEntity>)info.GetValue("_supplierProduct", typeof(EntityCollection<SupplierProductEntity>));
				_productCollectionViaSupplierProduct = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaSupplierProduct", typeof(EntityCollection<ProductEntity>));
				_productCollectionViaMultiStoreSupplier = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaMultiStoreSupplier", typeof(EntityCollection<ProductEntity>));
				_productMarkupCollectionViaSupplierProduct = (EntityCollection<ProductMarkupEntity>)info.GetValue("_productMarkupCollectionViaSupplierProduct", typeof(EntityCollection<ProductMarkupEntity>));
				_receivingDocStatusCollectionViaReceiveHeader = (EntityCollection<ReceivingDocStatusEntity>)info.GetValue("_receivingDocStatusCollectionViaReceiveHeader", typeof(EntityCollection<ReceivingDocStatusEntity>));
				_receivingDocTypeCollectionViaReceiveHeader = (EntityCollection<ReceivingDocTypeEntity>)info.GetValue("_receivingDocTypeCollectionViaReceiveHeader", typeof(EntityCollection<ReceivingDocTypeEntity>));
				_storeConfigCollectionViaMultiStoreSupplier = (EntityCollection<StoreConfigEntity>)info.GetValue("_storeConfigCollectionViaMultiStoreSupplier", typeof(EntityCollection<StoreConfigEntity>));
				
				// This runs only after all ten collections are restored, so the framework can fix
				// up field info on a fully rebuilt object graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The index of the FK field which value is changed.</param>
		/// <remarks>The entity has to be a new entity.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The switch has no cases because Supplier holds no foreign-key fields. Every index
			// reaches default and then the base implementation.
			SupplierFieldIndex fkField = (SupplierFieldIndex)fieldIndex;
			switch(fkField)
			{
				default:
					// No FK fields in this Entity. We can use this override to do other cleanup.
					break;
			}		
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is recognized, it will call the specific property setter routine. Otherwise it will silently ignore it.</summary>
		/// <param name="propertyName">Name of the property which will get the related entity assigned</param>
		/// <param name="entity">Entity to assign to the property</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// A property name that is not listed falls through to default and is ignored without
			// error. A wrong-typed entity throws InvalidCastException at the cast.
			switch(propertyName)
			{
				case "AllowanceBatchHeader":
					this.AllowanceBatchHeader.Add((AllowanceBatchHeaderEntity)entity);
					break;
				case "MultiStoreSupplier":
					this.MultiStoreSupplier.Add((MultiStoreSupplierEntity)entity);
					break;
				case "ReceiveHeader":
					this.ReceiveHeader.Add((ReceiveHeaderEntity)entity);
					break;
				case "SupplierProduct":
					this.SupplierProduct.Add((SupplierProductEntity)entity);
					break;
				case "ProductCollectionViaSupplierProduct":
					// The m:n views are created read-only by their getters. The flag is lifted
					// only for this one Add and then restored, so callers outside this method
					// cannot add to them.
					this.ProductCollectionViaSupplierProduct.IsReadOnly = false;
					this.ProductCollectionViaSupplierProduct.Add((ProductEntity)entity);
					// IsReadOnly is not restored if the cast or Add throws, so a failed call
					// leaves the collection writable.
					this.ProductCollectionViaSupplierProduct.IsReadOnly = true;
					break;
				case "ProductCollectionViaMultiStoreSupplier":
					this.ProductCollectionViaMultiStoreSupplier.IsReadOnly = false;
					this.ProductCollectionViaMultiStoreSupplier.Add((ProductEntity)entity);
					this.ProductCollectionViaMultiStoreSupplier.IsReadOnly = true;
					break;
				case "ProductMarkupCollectionViaSupplierProduct":
					this.ProductMarkupCollectionViaSupplierProduct.IsReadOnly = false;
					this.ProductMarkupCollectionViaSupplierProduct.Add((ProductMarkupEntity)entity);
					this.ProductMarkupCollectionViaSupplierProduct.IsReadOnly = true;
					break;
				case "ReceivingDocStatusCollectionViaReceiveHeader":
					this.ReceivingDocStatusCollectionViaReceiveHeader.IsReadOnly = false;
					this.ReceivingDocStatusCollectionViaReceiveHeader.Add((ReceivingDocStatusEntity)entity);
					this.ReceivingDocStatusCollectionViaReceiveHeader.IsReadOnly = true;
					break;
				case "ReceivingDocTypeCollectionViaReceiveHeader":
					this.ReceivingDocTypeCollectionViaReceiveHeader.IsReadOnly = false;
					this.ReceivingDocTypeCollectionViaReceiveHeader.Add((ReceivingDocTypeEntity)entity);
					this.ReceivingDocTypeCollectionViaReceiveHeader.IsReadOnly = true;
					break;
				case "StoreConfigCollectionViaMultiStoreSupplier":
					this.StoreConfigCollectionViaMultiStoreSupplier.IsReadOnly = false;
					this.StoreConfigCollectionViaMultiStoreSupplier.Add((StoreConfigEntity)entity);
					this.StoreConfigCollectionViaMultiStoreSupplier.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Check whether the Related Entity needs to be reset after a Set was performed on the referenced property. The Related Entity will be reset when the field on which the predicate operates on is part of the relation.</summary>
		/// <remarks>This method checks only the references (properties) on the current entity, not on the related entity</remarks>
		/// <param name="propertyName">The name of the property for which a set was performed.</param>
		/// <returns>true if a reset of the related entity is required after a set was performed on the field specified.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation of this entity needs a reset, so the counter stays zero and the answer
			// comes only from the base class.
			int numberOfScenariosWithAction = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfScenariosWithAction>0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Only the four 1:n collections are handled here. The m:n names fall to default and
			// are ignored, unlike in SetRelatedEntityProperty. Each Add is followed by
			// OnRelatedEntitySet so that hooks run after the entity is in the collection.
			switch(fieldName)
			{
				case "AllowanceBatchHeader":
					this.AllowanceBatchHeader.Add((AllowanceBatchHeaderEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "MultiStoreSupplier":
					this.MultiStoreSupplier.Add((MultiStoreSupplierEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ReceiveHeader":
					this.ReceiveHeader.Add((ReceiveHeaderEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SupplierProduct":
					this.SupplierProduct.Add((SupplierProductEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity()</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// This reverses SetRelatedEntity for the same four 1:n names only. Removal goes
			// through PerformRelatedEntityRemoval, which also receives the many-to-one signalling
			// flag. The OnRelatedEntityUnset hook then runs after the removal.
			switch(fieldName)
			{
				case "AllowanceBatchHeader":
					// This goes through the property getter, so unsetting on a never-read
					// collection first creates it empty.
					PerformRelatedEntityRemoval(this.AllowanceBatchHeader, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "MultiStoreSupplier":
					PerformRelatedEntityRemoval(this.MultiStoreSupplier, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ReceiveHeader":
					PerformRelatedEntityRemoval(this.ReceiveHeader, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SupplierProduct":
					PerformRelatedEntityRemoval(this.SupplierProduct, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that this entity has a relation to. These entities are not necessarily fetched, so the retrieved collection
		/// can be empty even if there are relations to other entities.</summary>
		/// <returns>List with all entities this entity has a relation to.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty because Supplier has no many-to-one or one-to-one relations
			// whose entities it depends on.
			return new List<IEntity2>();
		}

		/// <summary>Gets a list of all entities that have a relation to this entity. These entities are not necessarily fetched, so the retrieved collection
		/// can be empty even if there are relations to this entity.</summary>
		/// <returns>List with all entities which have a relation to this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// This is always empty. The 1:n collections are reported through
			// GetMemberEntityCollections instead.
			return new List<IEntity2>();
		}

		/// <summary>Gets a list with all EntityCollection member fields which are directly referenced by this entity.</summary>
		/// <returns>List with the member entity collections.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the four 1:n collections are listed, not the read-only m:n views. Reading the
			// properties creates any collection that is still null, so the list never contains
			// null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.AllowanceBatchHeader);
			toReturn.Add(this.MultiStoreSupplier);
			toReturn.Add(this.ReceiveHeader);
			toReturn.Add(this.SupplierProduct);
			return toReturn;
		}

		/// <summary>ISerializable member. Adds the non-empty member collections to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is stored only when it exists, has at least one element, and this
				// entity is not marked for deletion; otherwise null is stored under the same key.
				// The key still has to be written so the deserialization constructor can always
				// read it back. For example, a supplier with three SupplierProduct rows and no
				// ReceiveHeader rows writes the product collection and a null for _receiveHeader.
				info.AddValue("_allowanceBatchHeader", ((_allowanceBatchHeader!=null) && (_allowanceBatchHeader.Count>0) && !this.MarkedForDeletion)?_allowanceBatchHeader:null);
				info.AddValue("_multiStoreSupplier", ((_multiStoreSupplier!=null) && (_multiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_multiStoreSupplier:null);
				info.AddValue("_receiveHeader", ((_receiveHeader!=null) && (_receiveHeader.Count>0) && !this.MarkedForDeletion)?_receiveHeader:null);
				info.AddValue("_supplierProduct", ((_supplierProduct!=null) && (_supplierProduct.Count>0) && !this.MarkedForDeletion)?_supplierProduct:null);
				// The m:n collections are serialized as well, so a prefetched read-only view keeps
				// its contents across the wire in non-Fast mode.
				info.AddValue("_productCollectionViaSupplierProduct", ((_productCollectionViaSupplierProduct!=null) && (_productCollectionViaSupplierProduct.Count>0) && !this.MarkedForDeletion)?_productCollectionViaSupplierProduct:null);
				info.AddValue("_productCollectionViaMultiStoreSupplier", ((_productCollectionViaMultiStoreSupplier!=null) && (_productCollectionViaMultiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_productCollectionViaMultiStoreSupplier:null);
				info.AddValue("_productMarkupCollectionViaSupplierProduct", ((_productMarkupCollectionViaSupplierProduct!=null) && (_productMarkupCollectionViaSupplierProduct.Count>0) && !this.MarkedForDeletion)?_productMarkupCollectionViaSupplierProduct:null);
				info.AddValue("_receivingDocStatusCollectionViaReceiveHeader", ((_receivingDocStatusCollectionViaReceiveHeader!=null) && (_receivingDocStatusCollectionViaReceiveHeader.Count>0) && !this.MarkedForDeletion)?_receivingDocStatusCollectionViaReceiveHeader:null);
				info.AddValue("_receivingDocTypeCollectionViaReceiveHeader", ((_receivingDocTypeCollectionViaReceiveHeader!=null) && (_receivingDocTypeCollectionViaReceiveHeader.Count>0) && !this.MarkedForDeletion)?_receivingDocTypeCollectionViaReceiveHeader:null);
				info.AddValue("_storeConfigCollectionViaMultiStoreSupplier", ((_storeConfigCollectionViaMultiStoreSupplier!=null) && (_storeConfigCollectionViaMultiStoreSupplier.Count>0) && !this.MarkedForDeletion)?_storeConfigCollectionViaMultiStoreSupplier:null);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

				
		/// <summary>Determines whether the field with the index specified is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if that's null</param>
		/// <returns>true if the field with index specified is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SupplierFieldIndex fieldIndex)
		{
			// This checks the stored field's IsNull flag only, not whether the current value is
			// empty.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Determines whether the field with the index specified contains null or empty.</summary>
		/// <param name="fieldIndex">Index of the field to test if its contents is empty</param>
		/// <returns>true if the value in the field is null or empty, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SupplierFieldIndex fieldIndex)
		{
			// This differs from the original-value test above, because the framework check can
			// also treat an empty current value as null.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Gets a list with all relations this entity type has.</summary>
		/// <returns>List with the relations.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SupplierRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAllowanceBatchHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The value is captured from SupplierId when the method is called. A later change to
			// the key does not affect a bucket already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AllowanceBatchHeaderFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MultiStoreSupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReceiveHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReceiveHeaderFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierProductFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaSupplierProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The alias "SupplierEntity__" on the join must match the alias in the predicate
			// below. Otherwise the filter refers to a table that is not in the join. The target
			// side uses string.Empty so that the fetched ProductEntity rows come from the
			// unaliased table.
			bucket.Relations.Add(SupplierEntity.Relations.SupplierProductEntityUsingSupplierId, "SupplierEntity__", "SupplierProduct_", JoinHint.None);
			bucket.Relations.Add(SupplierProductEntity.Relations.ProductEntityUsingUpc, "SupplierProduct_", string.Empty, JoinHint.None);
			// Here the filter is on Supplier's own key through the aliased join, not on a foreign
			// key in the target. That is because the target reaches Supplier only through the
			// intermediate SupplierProduct table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId, "SupplierEntity__"));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This follows the same alias pattern as the SupplierProduct path, going through
			// MultiStoreSupplier and joining Product on Upc.
			bucket.Relations.Add(SupplierEntity.Relations.MultiStoreSupplierEntityUsingSupplierId, "SupplierEntity__", "MultiStoreSupplier_", JoinHint.None);
			bucket.Relations.Add(MultiStoreSupplierEntity.Relations.ProductEntityUsingUpc, "MultiStoreSupplier_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId, "SupplierEntity__"));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductMarkupCollectionViaSupplierProduct()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(SupplierEntity.Relations.SupplierProductEntityUsingSupplierId, "SupplierEntity__", "SupplierProduct_", JoinHint.None);
			// The intermediate table is SupplierProduct again, but the far side is ProductMarkup
			// joined on MarkupId.
			bucket.Relations.Add(SupplierProductEntity.Relations.ProductMarkupEntityUsingMarkupId, "SupplierProduct_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId, "SupplierEntity__"));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReceivingDocStatusCollectionViaReceiveHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(SupplierEntity.Relations.ReceiveHeaderEntityUsingSupplierId, "SupplierEntity__", "ReceiveHeader_", JoinHint.None);
			// ReceiveHeader links to ReceivingDocStatus through its DocStatus column.
			bucket.Relations.Add(ReceiveHeaderEntity.Relations.ReceivingDocStatusEntityUsingDocStatus, "ReceiveHeader_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId, "SupplierEntity__"));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReceivingDocTypeCollectionViaReceiveHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(SupplierEntity.Relations.ReceiveHeaderEntityUsingSupplierId, "SupplierEntity__", "ReceiveHeader_", JoinHint.None);
			// ReceiveHeader links to ReceivingDocType through its DocType column.
			bucket.Relations.Add(ReceiveHeaderEntity.Relations.ReceivingDocTypeEntityUsingDocType, "ReceiveHeader_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId, "SupplierEntity__"));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStoreConfigCollectionViaMultiStoreSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(SupplierEntity.Relations.MultiStoreSupplierEntityUsingSupplierId, "SupplierEntity__", "MultiStoreSupplier_", JoinHint.None);
			// MultiStoreSupplier links to StoreConfig through StoreId.
			bucket.Relations.Add(MultiStoreSupplierEntity.Relations.StoreConfigEntityUsingStoreId, "MultiStoreSupplier_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierFields.SupplierId, null, ComparisonOperator.Equal, this.SupplierId, "SupplierEntity__"));
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFields2 object.</summary>
		/// <returns>A new IEntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(CydeRex.Shared.Dal.EntityType.SupplierEntity);
		}
				
		/// <summary>Creates a new ITypeDefaultValue instance</summary>
		/// <returns>A new ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new CydeRex.Shared.Dal.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SupplierEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue (m_collectionsQueue) for saving.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its own collections first. This method,
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must all
			// use the same ten fields in the same order, because the queue is read positionally.
			// Swapping two lines would hand a collection to the wrong field, and the casts there
			// would then throw.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_allowanceBatchHeader);
			collectionsQueue.Enqueue(_multiStoreSupplier);
			collectionsQueue.Enqueue(_receiveHeader);
			collectionsQueue.Enqueue(_supplierProduct);
			// Null fields are enqueued too, so each field keeps its slot in the queue whether or
			// not it was ever created.
			collectionsQueue.Enqueue(_productCollectionViaSupplierProduct);
			collectionsQueue.Enqueue(_productCollectionViaMultiStoreSupplier);
			collectionsQueue.Enqueue(_productMarkupCollectionViaSupplierProduct);
			collectionsQueue.Enqueue(_receivingDocStatusCollectionViaReceiveHeader);
			collectionsQueue.Enqueue(_receivingDocTypeCollectionViaReceiveHeader);
			collectionsQueue.Enqueue(_storeConfigCollectionViaMultiStoreSupplier);
		}

		/// <summary>Gets the member entity collections from the collections queue (m_collectionsQueue) for saving and processing.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base dequeues first, matching the order in AddToMemberEntityCollectionsQueue.
			// Each cast relies on the slot order described there.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_allowanceBatchHeader = (EntityCollection<AllowanceBatchHeaderEntity>)collectionsQueue.Dequeue();
			_multiStoreSupplier = (EntityCollection<MultiStoreSupplierEntity>)collectionsQueue.Dequeue();
			_receiveHeader = (EntityCollection<ReceiveHeaderEntity>)collectionsQueue.Dequeue();
			_supplierProduct = (EntityCollection<SupplierProductEntity>)collectionsQueue.Dequeue();
			// The two ProductEntity collections sit next to each other and have the same type, so
			// a swap here would not throw. It would silently exchange the SupplierProduct view
			// with the MultiStoreSupplier view.
			_productCollectionViaSupplierProduct = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_productCollectionViaMultiStoreSupplier = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			_productMarkupCollectionViaSupplierProduct = (EntityCollection<ProductMarkupEntity>)collectionsQueue.Dequeue();
			_receivingDocStatusCollectionViaReceiveHeader = (EntityCollection<ReceivingDocStatusEntity>)collectionsQueue.Dequeue();
			_receivingDocTypeCollectionViaReceiveHeader = (EntityCollection<ReceivingDocTypeEntity>)collectionsQueue.Dequeue();
			_storeConfigCollectionViaMultiStoreSupplier = (EntityCollection<StoreConfigEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member entity collections</summary>
		/// <returns>true if the entity has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This returns true as soon as any collection object exists, even an empty one. A
			// collection merely read through its getter counts as populated.
			if(_allowanceBatchHeader != null)
			{
				return true;
			}
			if(_multiStoreSupplier != null)
			{
				return true;
			}
			if(_receiveHeader != null)
			{
				return true;
			}
			if(_supplierProduct != null)
			{
				return true;
			}
			if(_productCollectionViaSupplierProduct != null)
			{
				return true;
			}
			if(_productCollectionViaMultiStoreSupplier != null)
			{
				return true;
			}
			if(_productMarkupCollectionViaSupplierProduct != null)
			{
				return true;
			}
			if(_receivingDocStatusCollectionViaReceiveHeader != null)
			{
				return true;
			}
			if(_receivingDocTypeCollectionViaReceiveHeader != null)
			{
				return true;
			}
			if(_storeConfigCollectionViaMultiStoreSupplier != null)
			{
				return true;
			}
			// The base result is reached only when all ten fields are still null.
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue with empty member entity collections.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The base consumes its flags from requiredQueue first. After that, each flag from
			// requiredQueue decides whether its slot gets a fresh empty collection or null, in the
			// same ten-slot order used by the other queue methods. requiredQueue must therefore
			// hold at least ten flags for this entity.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AllowanceBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MultiStoreSupplierEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReceiveHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierProductEntityFactory))) : null);
			// These two slots build identical ProductEntity collections. They are told apart only
			// by position: via SupplierProduct first, then via MultiStoreSupplier.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductMarkupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductMarkupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReceivingDocStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReceivingDocTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<StoreConfigEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StoreConfigEntityFactory))) : null);
		}
		
		/// <summary>Gets a dictionary with all the member EntityCollections which are referenced by this entity.</summary>
		/// <returns>Returns a dictionary with all the collections by this entity with member EntityCollections, or an empty dictionary if there's no member EntityCollections </returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Values can be null for collections that were never created. Every one of the ten
			// keys is always present.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("AllowanceBatchHeader", _allowanceBatchHeader);
			toReturn.Add("MultiStoreSupplier", _multiStoreSupplier);
			toReturn.Add("ReceiveHeader", _receiveHeader);
			toReturn.Add("SupplierProduct", _supplierProduct);
			toReturn.Add("ProductCollectionViaSupplierProduct", _productCollectionViaSupplierProduct);
			toReturn.Add("ProductCollectionViaMultiStoreSupplier", _productCollectionViaMultiStoreSupplier);
			toReturn.Add("ProductMarkupCollectionViaSupplierProduct", _productMarkupCollectionViaSupplierProduct);
			toReturn.Add("ReceivingDocStatusCollectionViaReceiveHeader", _receivingDocStatusCollectionViaReceiveHeader);
			toReturn.Add("ReceivingDocTypeCollectionViaReceiveHeader", _receivingDocTypeCollectionViaReceiveHeader);
			toReturn.Add("StoreConfigCollectionViaMultiStoreSupplier", _storeConfigCollectionViaMultiStoreSupplier);
			return toReturn;
		}
		
		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// The null checks keep this from creating collections just to give them a context. A
			// collection created later by its getter does not pick up the context here.
			if(_allowanceBatchHeader != null)
			{
				_allowanceBatchHeader.ActiveContext = base.ActiveContext;
			}
			if(_multiStoreSupplier != null)
			{
				_multiStoreSupplier.ActiveContext = base.ActiveContext;
			}
			if(_receiveHeader != null)
			{
				_receiveHeader.ActiveContext = base.ActiveContext;
			}
			if(_supplierProduct != null)
			{
				_supplierProduct.ActiveContext = base.ActiveContext;
			}
			if(_productCollectionViaSupplierProduct != null)
			{
				_productCollectionViaSupplierProduct.ActiveContext = base.ActiveContext;
			}
			if(_productCollectionViaMultiStoreSupplier != null)
			{
				_productCollectionViaMultiStoreSupplier.ActiveContext = base.ActiveContext;
			}
			if(_productMarkupCollectionViaSupplierProduct != null)
			{
				_productMarkupCollectionViaSupplierProduct.ActiveContext = base.ActiveContext;
			}
			if(_receivingDocStatusCollectionViaReceiveHeader != null)
			{
				_receivingDocStatusCollectionViaReceiveHeader.ActiveContext = base.ActiveContext;
			}
			if(_receivingDocTypeCollectionViaReceiveHeader != null)
			{
				_receivingDocTypeCollectionViaReceiveHeader.ActiveContext = base.ActiveContext;
			}
			if(_storeConfigCollectionViaMultiStoreSupplier != null)
			{
				_storeConfigCollectionViaMultiStoreSupplier.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All collections start null and are created lazily by their getters. That keeps a new
			// entity cheap and keeps null slots meaningful for HasPopulatedMemberEntityCollections
			// and GetObjectData.
			_allowanceBatchHeader = null;
			_multiStoreSupplier = null;
			_receiveHeader = null;
			_supplierProduct = null;
			_productCollectionViaSupplierProduct = null;
			_productCollectionViaMultiStoreSupplier = null;
			_productMarkupCollectionViaSupplierProduct = null;
			_receivingDocStatusCollectionViaReceiveHeader = null;
			_receivingDocTypeCollectionViaReceiveHeader = null;
			_storeConfigCollectionViaMultiStoreSupplier = null;
			// Injection runs after the fields are reset, so anything it sets is not overwritten by
			// the nulls above.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables which are used to supply entity specific custom properties via the public CustomProperty dictionaries</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Entity-level custom properties stay empty. Only per-field entries are registered
			// below.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			// Each field gets its own new, empty dictionary. Reusing one instance would make every
			// field share the same properties.
			fieldHashtable = new Dictionary<string, string>();
			// Keys are the field property names, and Dictionary.Add throws on a duplicate. Adding
			// the same name twice would fail the static constructor and make the type unusable.
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierAddress1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierAddress2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierCity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierZip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierPhone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierFax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierModem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderSendProgram", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierPhone2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierPhone3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsHighRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsTotalsOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAutoReconcile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsApExport", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDsd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Notes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalsOnlyMarkupAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAuthorizedForReceiving", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAuthorizedForOrdering", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceToleranceValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceTolerancePercent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceToleranceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DunsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierShortName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowAdjustCostDuringReceiving", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowAdjustCostDuringReconciliation", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SupplierEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, because the hooks and any
			// dependency injection run inside it and may read field values.
			OnInitializing();
			this.Fields = fields;
			// The entity is marked new even when a primary key is given to a constructor. Setting
			// SupplierId alone does not load the row.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Gets the relations of this entity with other entities.</summary>
		/// <returns>A new SupplierRelations object</returns>
		public static SupplierRelations Relations
		{
			// Each access builds a new SupplierRelations object, so callers get fresh relation
			// objects rather than a shared one.
			get	{ return new SupplierRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by DataBinding</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets a predefined prefetchpath for this entity which will fetch NO other referenced entities at all</summary>
		public static IPrefetchPathElement2 PrefetchPathAllowanceBatchHeader
		{
			// This is a 1:n prefetch with no further nested paths. The name "AllowanceBatchHeader"
			// must match the case in SetRelatedEntityProperty, because that is how fetched rows
			// are placed into the collection.
			get { return new PrefetchPathElement2(new EntityCollection<AllowanceBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchHeaderEntityFactory))), SupplierEntity.Relations.AllowanceBatchHeaderEntityUsingSupplierId, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, (int)CydeRex.Shared.Dal.EntityType.AllowanceBatchHeaderEntity, 0, null, null, null, null, "AllowanceBatchHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a predefined prefetchpath for this entity which will fetch NO other referenced entities at all</summary>
		public static IPrefetchPathElement2 PrefetchPathMultiStoreSupplier
		{
			get { return new PrefetchPathElement2(new EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MultiStoreSupplierEntityFactory))), SupplierEntity.Relations.MultiStoreSupplierEntityUsingSupplierId, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, (int)CydeRex.Shared.Dal.EntityType.MultiStoreSupplierEntity, 0, null, null, null, null, "MultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a predefined prefetchpath for this entity which will fetch NO other referenced entities at all</summary>
		public static IPrefetchPathElement2 PrefetchPathReceiveHeader
		{
			get { return new PrefetchPathElement2(new EntityCollection<ReceiveHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveHeaderEntityFactory))), SupplierEntity.Relations.ReceiveHeaderEntityUsingSupplierId, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, (int)CydeRex.Shared.Dal.EntityType.ReceiveHeaderEntity, 0, null, null, null, null, "ReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a predefined prefetchpath for this entity which will fetch NO other referenced entities at all</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierProduct
		{
			get { return new PrefetchPathElement2(new EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierProductEntityFactory))), SupplierEntity.Relations.SupplierProductEntityUsingSupplierId, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, (int)CydeRex.Shared.Dal.EntityType.SupplierProductEntity, 0, null, null, null, null, "SupplierProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a predefined prefetchpath for this entity which will fetch NO other referenced entities at all</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaSupplierProduct
		{
			get
			{
				// This builds a new RelationCollection and new relations on each access, so
				// setting aliases here does not change another caller's path.
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = SupplierEntity.Relations.SupplierProductEntityUsingSupplierId;
				// The intermediate relation gets the same "SupplierProduct_" alias used in the
				// relation list, so both refer to the same joined table.
				intermediateRelation.SetAliases(string.Empty, "SupplierProduct_");
				relations.Add(SupplierEntity.Relations.SupplierProductEntityUsingSupplierId, "SupplierEntity__", "SupplierProduct_", JoinHint.None);
				relations.Add(SupplierProductEntity.Relations.ProductEntityUsingUpc, "SupplierProduct_", string.Empty, JoinHint.None);
				// This is registered as ManyToMany under the name
				// "ProductCollectionViaSupplierProduct". SetRelatedEntityProperty then adds the
				// results into the read-only collection by lifting IsReadOnly temporarily.
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, relations, null, "ProductCollectionViaSupplierProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a predefined prefetchpath for this entity which will fetch NO other referenced entities at all</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaMultiStoreSupplier
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = SupplierEntity.Relations.MultiStoreSupplierEntityUsingSupplierId;
				// The alias "MultiStoreSupplier_" must stay the same here and in the relation
				// added next.
				intermediateRelation.SetAliases(string.Empty, "MultiStoreSupplier_");
				relations.Add(SupplierEntity.Relations.MultiStoreSupplierEntityUsingSupplierId, "SupplierEntity__", "MultiStoreSupplier_", JoinHint.None);
				relations.Add(MultiStoreSupplierEntity.Relations.ProductEntityUsingUpc, "MultiStoreSupplier_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, (int)CydeRex.Shared.Dal.EntityType.ProductEntity, 0, null, null, relations, null, "ProductCollectionViaMultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a predefined prefetchpath for this entity which will fetch NO other referenced entities at all</summary>
		public static IPrefetchPathElement2 PrefetchPathProductMarkupCollectionViaSupplierProduct
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = SupplierEntity.Relations.SupplierProductEntityUsingSupplierId;
				// This reuses the SupplierProduct intermediate alias, with ProductMarkup as the
				// target.
				intermediateRelation.SetAliases(string.Empty, "SupplierProduct_");
				relations.Add(SupplierEntity.Relations.SupplierProductEntityUsingSupplierId, "SupplierEntity__", "SupplierProduct_", JoinHint.None);
				relations.Add(SupplierProductEntity.Relations.ProductMarkupEntityUsingMarkupId, "SupplierProduct_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ProductMarkupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductMarkupEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, (int)CydeRex.Shared.Dal.EntityType.ProductMarkupEntity, 0, null, null, relations, null, "ProductMarkupCollectionViaSupplierProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a predefined prefetchpath for this entity which will fetch NO other referenced entities at all</summary>
		public static IPrefetchPathElement2 PrefetchPathReceivingDocStatusCollectionViaReceiveHeader
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = SupplierEntity.Relations.ReceiveHeaderEntityUsingSupplierId;
				// The intermediate table here is ReceiveHeader, aliased "ReceiveHeader_" on both
				// sides.
				intermediateRelation.SetAliases(string.Empty, "ReceiveHeader_");
				relations.Add(SupplierEntity.Relations.ReceiveHeaderEntityUsingSupplierId, "SupplierEntity__", "ReceiveHeader_", JoinHint.None);
				relations.Add(ReceiveHeaderEntity.Relations.ReceivingDocStatusEntityUsingDocStatus, "ReceiveHeader_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ReceivingDocStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocStatusEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, (int)CydeRex.Shared.Dal.EntityType.ReceivingDocStatusEntity, 0, null, null, relations, null, "ReceivingDocStatusCollectionViaReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a predefined prefetchpath for this entity which will fetch NO other referenced entities at all</summary>
		public static IPrefetchPathElement2 PrefetchPathReceivingDocTypeCollectionViaReceiveHeader
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = SupplierEntity.Relations.ReceiveHeaderEntityUsingSupplierId;
				intermediateRelation.SetAliases(string.Empty, "ReceiveHeader_");
				relations.Add(SupplierEntity.Relations.ReceiveHeaderEntityUsingSupplierId, "SupplierEntity__", "ReceiveHeader_", JoinHint.None);
				relations.Add(ReceiveHeaderEntity.Relations.ReceivingDocTypeEntityUsingDocType, "ReceiveHeader_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ReceivingDocTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocTypeEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, (int)CydeRex.Shared.Dal.EntityType.ReceivingDocTypeEntity, 0, null, null, relations, null, "ReceivingDocTypeCollectionViaReceiveHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a predefined prefetchpath for this entity which will fetch NO other referenced entities at all</summary>
		public static IPrefetchPathElement2 PrefetchPathStoreConfigCollectionViaMultiStoreSupplier
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = SupplierEntity.Relations.MultiStoreSupplierEntityUsingSupplierId;
				// MultiStoreSupplier is the intermediate table and StoreConfig is the target.
				intermediateRelation.SetAliases(string.Empty, "MultiStoreSupplier_");
				relations.Add(SupplierEntity.Relations.MultiStoreSupplierEntityUsingSupplierId, "SupplierEntity__", "MultiStoreSupplier_", JoinHint.None);
				relations.Add(MultiStoreSupplierEntity.Relations.StoreConfigEntityUsingStoreId, "MultiStoreSupplier_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<StoreConfigEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StoreConfigEntityFactory))), intermediateRelation, (int)CydeRex.Shared.Dal.EntityType.SupplierEntity, (int)CydeRex.Shared.Dal.EntityType.StoreConfigEntity, 0, null, null, relations, null, "StoreConfigCollectionViaMultiStoreSupplier", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by DataBinding</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// The instance accessor returns the same static dictionary, so any change is seen by
			// every SupplierEntity.
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>Used by DataBinding. The first dictionary is for the field, the 2nd dictionary is for the properties of the field, propertyname is key, propertyvalue is value.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>Used by DataBinding. The first dictionary is for the field, the 2nd dictionary is for the properties of the field, propertyname is key, propertyvalue is value.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the SupplierId field. </summary>
		public virtual System.String SupplierId
		{
			// The cast assumes the field holds a string or null. A value of another type throws
			// InvalidCastException.
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierId, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierId, value); }		}

		/// <summary>Gets or sets the SupplierName field. </summary>
		public virtual System.String SupplierName
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierName, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierName, value); }		}

		/// <summary>Gets or sets the SupplierAddress1 field. </summary>
		public virtual System.String SupplierAddress1
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierAddress1, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierAddress1, value); }		}

		/// <summary>Gets or sets the SupplierAddress2 field. </summary>
		public virtual System.String SupplierAddress2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierAddress2, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierAddress2, value); }		}

		/// <summary>Gets or sets the SupplierCity field. </summary>
		public virtual System.String SupplierCity
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierCity, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierCity, value); }		}

		/// <summary>Gets or sets the SupplierState field. </summary>
		public virtual System.String SupplierState
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierState, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierState, value); }		}

		/// <summary>Gets or sets the SupplierZip field. </summary>
		public virtual System.String SupplierZip
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierZip, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierZip, value); }		}

		/// <summary>Gets or sets the SupplierPhone field. </summary>
		public virtual System.String SupplierPhone
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierPhone, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierPhone, value); }		}

		/// <summary>Gets or sets the SupplierFax field. </summary>
		public virtual System.String SupplierFax
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierFax, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierFax, value); }		}

		/// <summary>Gets or sets the SupplierModem field. </summary>
		public virtual System.String SupplierModem
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierModem, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierModem, value); }		}

		/// <summary>Gets or sets the SupplierContact field. </summary>
		public virtual System.String SupplierContact
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierContact, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierContact, value); }		}

		/// <summary>Gets or sets the OrderSendProgram field. </summary>
		public virtual System.String OrderSendProgram
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.OrderSendProgram, true); }
			set	{ SetValue((int)SupplierFieldIndex.OrderSendProgram, value); }		}

		/// <summary>Gets or sets the SupplierPhone2 field. </summary>
		public virtual System.String SupplierPhone2
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierPhone2, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierPhone2, value); }		}

		/// <summary>Gets or sets the SupplierPhone3 field. </summary>
		public virtual System.String SupplierPhone3
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierPhone3, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierPhone3, value); }		}

		/// <summary>Gets or sets the IsActive field. </summary>
		public virtual System.Boolean IsActive
		{
			// The cast to Boolean is unboxing, so it throws if GetValue returns null.
			get { return (System.Boolean)GetValue((int)SupplierFieldIndex.IsActive, true); }
			set	{ SetValue((int)SupplierFieldIndex.IsActive, value); }		}

		/// <summary>Gets or sets the IsHighRisk field. </summary>
		public virtual System.Boolean IsHighRisk
		{
			get { return (System.Boolean)GetValue((int)SupplierFieldIndex.IsHighRisk, true); }
			set	{ SetValue((int)SupplierFieldIndex.IsHighRisk, value); }		}

		/// <summary>Gets or sets the IsTotalsOnly field. </summary>
		public virtual System.Boolean IsTotalsOnly
		{
			get { return (System.Boolean)GetValue((int)SupplierFieldIndex.IsTotalsOnly, true); }
			set	{ SetValue((int)SupplierFieldIndex.IsTotalsOnly, value); }		}

		/// <summary>Gets or sets the IsAutoReconcile field. </summary>
		public virtual System.Boolean IsAutoReconcile
		{
			get { return (System.Boolean)GetValue((int)SupplierFieldIndex.IsAutoReconcile, true); }
			set	{ SetValue((int)SupplierFieldIndex.IsAutoReconcile, value); }		}

		/// <summary>Gets or sets the IsApExport field. </summary>
		public virtual System.Boolean IsApExport
		{
			get { return (System.Boolean)GetValue((int)SupplierFieldIndex.IsApExport, true); }
			set	{ SetValue((int)SupplierFieldIndex.IsApExport, value); }		}

		/// <summary>Gets or sets the IsDsd field. </summary>
		public virtual System.Boolean IsDsd
		{
			get { return (System.Boolean)GetValue((int)SupplierFieldIndex.IsDsd, true); }
			set	{ SetValue((int)SupplierFieldIndex.IsDsd, value); }		}

		/// <summary>Gets or sets the Notes field. </summary>
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.Notes, true); }
			set	{ SetValue((int)SupplierFieldIndex.Notes, value); }		}

		/// <summary>Gets or sets the TotalsOnlyMarkupAmount field. </summary>
		public virtual System.Decimal TotalsOnlyMarkupAmount
		{
			// The cast to Decimal is unboxing, so it throws if GetValue returns null.
			get { return (System.Decimal)GetValue((int)SupplierFieldIndex.TotalsOnlyMarkupAmount, true); }
			set	{ SetValue((int)SupplierFieldIndex.TotalsOnlyMarkupAmount, value); }		}

		/// <summary>Gets or sets the IsAuthorizedForReceiving field. </summary>
		public virtual System.Boolean IsAuthorizedForReceiving
		{
			get { return (System.Boolean)GetValue((int)SupplierFieldIndex.IsAuthorizedForReceiving, true); }
			set	{ SetValue((int)SupplierFieldIndex.IsAuthorizedForReceiving, value); }		}

		/// <summary>Gets or sets the IsAuthorizedForOrdering field. </summary>
		public virtual System.Boolean IsAuthorizedForOrdering
		{
			get { return (System.Boolean)GetValue((int)SupplierFieldIndex.IsAuthorizedForOrdering, true); }
			set	{ SetValue((int)SupplierFieldIndex.IsAuthorizedForOrdering, value); }		}

		/// <summary>Gets or sets the InvoiceToleranceValue field. </summary>
		public virtual System.Decimal InvoiceToleranceValue
		{
			get { return (System.Decimal)GetValue((int)SupplierFieldIndex.InvoiceToleranceValue, true); }
			set	{ SetValue((int)SupplierFieldIndex.InvoiceToleranceValue, value); }		}

		/// <summary>Gets or sets the InvoiceTolerancePercent field. </summary>
		public virtual System.Decimal InvoiceTolerancePercent
		{
			get { return (System.Decimal)GetValue((int)SupplierFieldIndex.InvoiceTolerancePercent, true); }
			set	{ SetValue((int)SupplierFieldIndex.InvoiceTolerancePercent, value); }		}

		/// <summary>Gets or sets the InvoiceToleranceType field. </summary>
		public virtual System.String InvoiceToleranceType
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.InvoiceToleranceType, true); }
			set	{ SetValue((int)SupplierFieldIndex.InvoiceToleranceType, value); }		}

		/// <summary>Gets or sets the DunsId field. </summary>
		public virtual System.String DunsId
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.DunsId, true); }
			set	{ SetValue((int)SupplierFieldIndex.DunsId, value); }		}

		/// <summary>Gets or sets the SupplierShortName field. </summary>
		public virtual System.String SupplierShortName
		{
			get { return (System.String)GetValue((int)SupplierFieldIndex.SupplierShortName, true); }
			set	{ SetValue((int)SupplierFieldIndex.SupplierShortName, value); }		}

		/// <summary>Gets or sets the AllowAdjustCostDuringReceiving field. </summary>
		public virtual System.Boolean AllowAdjustCostDuringReceiving
		{
			get { return (System.Boolean)GetValue((int)SupplierFieldIndex.AllowAdjustCostDuringReceiving, true); }
			set	{ SetValue((int)SupplierFieldIndex.AllowAdjustCostDuringReceiving, value); }		}

		/// <summary>Gets or sets the AllowAdjustCostDuringReconciliation field. </summary>
		public virtual System.Boolean AllowAdjustCostDuringReconciliation
		{
			get { return (System.Boolean)GetValue((int)SupplierFieldIndex.AllowAdjustCostDuringReconciliation, true); }
			set	{ SetValue((int)SupplierFieldIndex.AllowAdjustCostDuringReconciliation, value); }		}

		/// <summary>Gets the EntityCollection with the related entities of type 'AllowanceBatchHeaderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(AllowanceBatchHeaderEntity))]
		public virtual EntityCollection<AllowanceBatchHeaderEntity> AllowanceBatchHeader
		{
			get
			{
				if(_allowanceBatchHeader==null)
				{
					// The collection is created on first read. A plain read therefore makes
					// HasPopulatedMemberEntityCollections return true from then on.
					_allowanceBatchHeader = new EntityCollection<AllowanceBatchHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AllowanceBatchHeaderEntityFactory)));
					// This ties the collection to this entity under the name "Supplier", so
					// entities added to it are linked back to this supplier.
					_allowanceBatchHeader.SetContainingEntityInfo(this, "Supplier");
				}
				return _allowanceBatchHeader;
			}
		}
		
		/// <summary>Gets the EntityCollection with the related entities of type 'MultiStoreSupplierEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MultiStoreSupplierEntity))]
		public virtual EntityCollection<MultiStoreSupplierEntity> MultiStoreSupplier
		{
			get
			{
				if(_multiStoreSupplier==null)
				{
					_multiStoreSupplier = new EntityCollection<MultiStoreSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MultiStoreSupplierEntityFactory)));
					_multiStoreSupplier.SetContainingEntityInfo(this, "Supplier");
				}
				return _multiStoreSupplier;
			}
		}
		
		/// <summary>Gets the EntityCollection with the related entities of type 'ReceiveHeaderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ReceiveHeaderEntity))]
		public virtual EntityCollection<ReceiveHeaderEntity> ReceiveHeader
		{
			get
			{
				if(_receiveHeader==null)
				{
					_receiveHeader = new EntityCollection<ReceiveHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceiveHeaderEntityFactory)));
					_receiveHeader.SetContainingEntityInfo(this, "Supplier");
				}
				return _receiveHeader;
			}
		}
		
		/// <summary>Gets the EntityCollection with the related entities of type 'SupplierProductEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SupplierProductEntity))]
		public virtual EntityCollection<SupplierProductEntity> SupplierProduct
		{
			get
			{
				if(_supplierProduct==null)
				{
					_supplierProduct = new EntityCollection<SupplierProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupplierProductEntityFactory)));
					_supplierProduct.SetContainingEntityInfo(this, "Supplier");
				}
				return _supplierProduct;
			}
		}
		
		/// <summary>Gets the collection of all related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> ProductCollectionViaSupplierProduct
		{
			get 
			{ 
				if(_productCollectionViaSupplierProduct==null)
				{
					_productCollectionViaSupplierProduct = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					// The m:n view is read-only from the moment it is created. The only writer
					// shown is SetRelatedEntityProperty, which lifts the flag for one Add at a
					// time.
					_productCollectionViaSupplierProduct.IsReadOnly = true;
				}
				return _productCollectionViaSupplierProduct;
			}
		}

		/// <summary>Gets the collection of all related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> ProductCollectionViaMultiStoreSupplier
		{
			get 
			{ 
				if(_productCollectionViaMultiStoreSupplier==null)
				{
					_productCollectionViaMultiStoreSupplier = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaMultiStoreSupplier.IsReadOnly = true;
				}
				return _productCollectionViaMultiStoreSupplier;
			}
		}

		/// <summary>Gets the collection of all related entities of type 'ProductMarkupEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProductMarkupEntity))]
		public virtual EntityCollection<ProductMarkupEntity> ProductMarkupCollectionViaSupplierProduct
		{
			get 
			{ 
				if(_productMarkupCollectionViaSupplierProduct==null)
				{
					_productMarkupCollectionViaSupplierProduct = new EntityCollection<ProductMarkupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductMarkupEntityFactory)));
					_productMarkupCollectionViaSupplierProduct.IsReadOnly = true;
				}
				return _productMarkupCollectionViaSupplierProduct;
			}
		}

		/// <summary>Gets the collection of all related entities of type 'ReceivingDocStatusEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ReceivingDocStatusEntity))]
		public virtual EntityCollection<ReceivingDocStatusEntity> ReceivingDocStatusCollectionViaReceiveHeader
		{
			get 
			{ 
				if(_receivingDocStatusCollectionViaReceiveHeader==null)
				{
					_receivingDocStatusCollectionViaReceiveHeader = new EntityCollection<ReceivingDocStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocStatusEntityFactory)));
					_receivingDocStatusCollectionViaReceiveHeader.IsReadOnly = true;
				}
				return _receivingDocStatusCollectionViaReceiveHeader;
			}
		}

		/// <summary>Gets the collection of all related entities of type 'ReceivingDocTypeEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ReceivingDocTypeEntity))]
		public virtual EntityCollection<ReceivingDocTypeEntity> ReceivingDocTypeCollectionViaReceiveHeader
		{
			get 
			{ 
				if(_receivingDocTypeCollectionViaReceiveHeader==null)
				{
					_receivingDocTypeCollectionViaReceiveHeader = new EntityCollection<ReceivingDocTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReceivingDocTypeEntityFactory)));
					_receivingDocTypeCollectionViaReceiveHeader.IsReadOnly = true;
				}
				return _receivingDocTypeCollectionViaReceiveHeader;
			}
		}

		/// <summary>Gets the collection of all related entities of type 'StoreConfigEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(StoreConfigEntity))]
		public virtual EntityCollection<StoreConfigEntity> StoreConfigCollectionViaMultiStoreSupplier
		{
			get 
			{ 
				if(_storeConfigCollectionViaMultiStoreSupplier==null)
				{
					_storeConfigCollectionViaMultiStoreSupplier = new EntityCollection<StoreConfigEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StoreConfigEntityFactory)));
					_storeConfigCollectionViaMultiStoreSupplier.IsReadOnly = true;
				}
				return _storeConfigCollectionViaMultiStoreSupplier;
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is a part of, <see cref="InheritanceHierarchyType"/>. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Supplier is not in an inheritance hierarchy, so no subtype handling applies.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets whether or not this entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of this entity in the form of the related value in the enum CydeRex.Shared.Dal.EntityType. </summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This value must match the EntityType used in CreateFields and in the prefetch paths.
			get { return (int)CydeRex.Shared.Dal.EntityType.SupplierEntity; }
		}
	}
}
