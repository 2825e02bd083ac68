namespace  CydeRex.Shared.Dal.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	/// <summary>Implements the relations factory for the entity: Department. </summary>
	public class DepartmentRelations
	{

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a form usable for prefetch paths</summary>
		/// <returns>Requested IEntityRelation objects in a list</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is batch items, products, default markup, then major department; the first
			// three have Department as the primary key side and the last has Department as the
			// foreign key side.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.BatchItemEntityUsingDepartmentId);
			relations.Add(this.ProductEntityUsingDepartmentId);
			relations.Add(this.DefaultMarkupEntityUsingDepartmentId);
			relations.Add(this.MajorDepartmentEntityUsingMajorDepartmentId);
			return relations;
		}

		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and BatchItemEntity over the 1:n relation they have, using the relation between the fields:
		/// Department.DepartmentId - BatchItem.DepartmentId
		/// </summary>
		public virtual IEntityRelation BatchItemEntityUsingDepartmentId
		{
			get
			{
				// A department owns many batch items through DepartmentId; the true flag puts the
				// primary key on the department.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BatchItem", true);
				relation.AddEntityFieldPair(HelperClasses.DepartmentFields.DepartmentId, HelperClasses.BatchItemFields.DepartmentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and ProductEntity over the 1:n relation they have, using the relation between the fields:
		/// Department.DepartmentId - Product.DepartmentId
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingDepartmentId
		{
			get
			{
				// The same DepartmentId key also groups products, so one department may have both
				// products and batch items.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Product", true);
				relation.AddEntityFieldPair(HelperClasses.DepartmentFields.DepartmentId, HelperClasses.ProductFields.DepartmentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and DefaultMarkupEntity over the 1:1 relation they have, using the relation between the fields:
		/// Department.DepartmentId - DefaultMarkup.DepartmentId
		/// </summary>
		public virtual IEntityRelation DefaultMarkupEntityUsingDepartmentId
		{
			get
			{
				// OneToOne means each department has at most one default markup row sharing its
				// DepartmentId; a second row with the same id would break that rule.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "DefaultMarkup", true);
				relation.AddEntityFieldPair(HelperClasses.DepartmentFields.DepartmentId, HelperClasses.DefaultMarkupFields.DepartmentId);
				// In the first three links the department is the primary key side, so the true
				// flag sits on the primary key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefaultMarkupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and MajorDepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Department.MajorDepartmentId - MajorDepartment.MajorDepartmentId
		/// </summary>
		public virtual IEntityRelation MajorDepartmentEntityUsingMajorDepartmentId
		{
			get
			{
				// This link runs the other way: the department holds MajorDepartmentId as a
				// foreign key, so the flag is false and the major department is the primary key
				// side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MajorDepartment", false);
				// Here the MajorDepartment key comes first and the Department foreign key field
				// second.
				relation.AddEntityFieldPair(HelperClasses.MajorDepartmentFields.MajorDepartmentId, HelperClasses.DepartmentFields.MajorDepartmentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MajorDepartmentEntity", false);
				// True moves to the foreign key side here because Department, the owner of this
				// class, holds the foreign key in this link.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				return relation;
			}
		}




		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <param name="subTypeEntityName">The subtype's entity name
		/// </param>
		/// <returns>getSubTypeRelation("DepartmentEntity")</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation exists for this entity, for any name passed.
			return null;
		}

		
		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <returns>getSuperTypeRelation()</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

#endregion

	}
}
