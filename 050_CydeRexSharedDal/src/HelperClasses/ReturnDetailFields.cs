using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal;


namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ReturnDetailEntity</summary>
	public class ReturnDetailFields
	{
		/// <summary>Creates a new ReturnDetailEntity.ReceiveId field instance</summary>
		public static EntityField2 ReceiveId
		{
			// Every getter repeats the same factory call, so a change in return type has to
			// be made on all of them together.
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.ReceiveId);}
		}

		/// <summary>Creates a new ReturnDetailEntity.ReturnItemId field instance</summary>
		public static EntityField2 ReturnItemId
		{
			// A fresh instance is returned each time, so comparing two reads with reference
			// equality is always false.
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.ReturnItemId);}
		}

		/// <summary>Creates a new ReturnDetailEntity.ReceiveStoreId field instance</summary>
		public static EntityField2 ReceiveStoreId
		{
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.ReceiveStoreId);}
		}

		/// <summary>Creates a new ReturnDetailEntity.Upc field instance</summary>
		public static EntityField2 Upc
		{
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.Upc);}
		}

		/// <summary>Creates a new ReturnDetailEntity.ReturnUnit field instance</summary>
		public static EntityField2 ReturnUnit
		{
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.ReturnUnit);}
		}

		/// <summary>Creates a new ReturnDetailEntity.ReturnCost field instance</summary>
		public static EntityField2 ReturnCost
		{
			// The field carries only the column's metadata and no computed figure. Any arithmetic
			// across cost columns has to be built as an expression in the query.
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.ReturnCost);}
		}

		/// <summary>Creates a new ReturnDetailEntity.ReturnWeight field instance</summary>
		public static EntityField2 ReturnWeight
		{
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.ReturnWeight);}
		}

		/// <summary>Creates a new ReturnDetailEntity.ExtendedCost field instance</summary>
		public static EntityField2 ExtendedCost
		{
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.ExtendedCost);}
		}

		/// <summary>Creates a new ReturnDetailEntity.OriginalCost field instance</summary>
		public static EntityField2 OriginalCost
		{
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.OriginalCost);}
		}

		/// <summary>Creates a new ReturnDetailEntity.LowestPrice field instance</summary>
		public static EntityField2 LowestPrice
		{
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.LowestPrice);}
		}

		/// <summary>Creates a new ReturnDetailEntity.RegularUnitPrice field instance</summary>
		public static EntityField2 RegularUnitPrice
		{
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.RegularUnitPrice);}
		}

		/// <summary>Creates a new ReturnDetailEntity.DepartmentId field instance</summary>
		public static EntityField2 DepartmentId
		{
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.DepartmentId);}
		}

		/// <summary>Creates a new ReturnDetailEntity.NofDescription field instance</summary>
		public static EntityField2 NofDescription
		{
			// The index member keeps the entity's own spelling. Referencing it under any other
			// name fails to compile.
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.NofDescription);}
		}

		/// <summary>Creates a new ReturnDetailEntity.Pack field instance</summary>
		public static EntityField2 Pack
		{
			// ReturnDetailFields.Pack and StoreConfigFields.Pack are separate fields from separate
			// index enums. Qualify them by class in a query that joins the two entities.
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.Pack);}
		}

		/// <summary>Creates a new ReturnDetailEntity.IsContainer field instance</summary>
		public static EntityField2 IsContainer
		{
			get { return EntityFieldFactory.Create(ReturnDetailFieldIndex.IsContainer);}
		}
	}
}
