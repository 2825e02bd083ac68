namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity DefaultMarkupEntity
	/// </summary>
	public class DefaultMarkupFields
	{
		/// <summary>
		/// Creates a new DefaultMarkupFields.DepartmentId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId
		{
			// Every read of this property calls the factory again, so each read yields its own
			// field handle. Keep one in a local variable when the same handle must be reused
			// across a predicate, a sort and a projection.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DefaultMarkupFieldIndex.DepartmentId); }
		}
		/// <summary>
		/// Creates a new DefaultMarkupFields.Markup field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Markup
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DefaultMarkupFieldIndex.Markup); }
		}
		/// <summary>
		/// Creates a new DefaultMarkupFields.RowVersion field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// RowVersion is exposed like any other column. The handle only names the field;
			// reading it does not touch any row.
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DefaultMarkupFieldIndex.RowVersion); }
		}
		/// <summary>
		/// Creates a new DefaultMarkupFields.Comments field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments
		{
			get	{ return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(DefaultMarkupFieldIndex.Comments); }
		}
	}
}
