using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ReceiveDetailEntity</summary>
	public class ReceiveDetailFields
	{
		/// <summary>Creates a new ReceiveDetailEntity.ReceiveId field instance</summary>
		public static EntityField2 ReceiveId
		{
			// Each read calls EntityFieldFactory.Create, so every access returns a new field
			// object; setting an alias or expression on one never changes the next.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ReceiveId);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ReceiveItemId field instance</summary>
		public static EntityField2 ReceiveItemId
		{
			// Paired with ReceiveId, this identifies a line within a receiving document; filter on
			// both to reach a single line.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ReceiveItemId);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ReceiveStoreId field instance</summary>
		public static EntityField2 ReceiveStoreId
		{
			// Carries the store on the line as well, so detail rows can be filtered by store
			// without joining the header.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ReceiveStoreId);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.Upc field instance</summary>
		public static EntityField2 Upc
		{
			// The item code on the line; compare against Register4680Fields.Upc when relating
			// received lines to register item settings.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.Upc);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.Pack field instance</summary>
		public static EntityField2 Pack
		{
			// Read through ReceiveDetailFieldIndex.Pack, so the column mapped here follows that
			// index entry and not the property name.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.Pack);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ReceivedUnit field instance</summary>
		public static EntityField2 ReceivedUnit
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ReceivedUnit);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ReceivedCost field instance</summary>
		public static EntityField2 ReceivedCost
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ReceivedCost);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ReceivedWeight field instance</summary>
		public static EntityField2 ReceivedWeight
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ReceivedWeight);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ExtendedCost field instance</summary>
		public static EntityField2 ExtendedCost
		{
			// A stored column read as it stands; no arithmetic from other fields happens in this
			// class.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ExtendedCost);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.DealType field instance</summary>
		public static EntityField2 DealType
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.DealType);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.AllowanceAmount field instance</summary>
		public static EntityField2 AllowanceAmount
		{
			// Allowance, deal and charge values are separate columns, each with its own index
			// entry, and are not combined here.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.AllowanceAmount);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.DealAmount field instance</summary>
		public static EntityField2 DealAmount
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.DealAmount);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ChargeType field instance</summary>
		public static EntityField2 ChargeType
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ChargeType);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ChargeAmount field instance</summary>
		public static EntityField2 ChargeAmount
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ChargeAmount);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.OriginalCost field instance</summary>
		public static EntityField2 OriginalCost
		{
			// Kept apart from ReceivedCost, so both the cost before and after changes can be
			// filtered or sorted.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.OriginalCost);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.DealAllowanceType field instance</summary>
		public static EntityField2 DealAllowanceType
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.DealAllowanceType);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.LowestPrice field instance</summary>
		public static EntityField2 LowestPrice
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.LowestPrice);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.RegularUnitPrice field instance</summary>
		public static EntityField2 RegularUnitPrice
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.RegularUnitPrice);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.MarkupCost field instance</summary>
		public static EntityField2 MarkupCost
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.MarkupCost);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.DepartmentId field instance</summary>
		public static EntityField2 DepartmentId
		{
			// Detail lines carry their own DepartmentId, so a query by department need not read
			// the header value.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.DepartmentId);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.IsContainer field instance</summary>
		public static EntityField2 IsContainer
		{
			// Goes with ContainerUpc below; both come from their own index entries and are
			// returned unrelated to each other.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.IsContainer);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ReceivedFreeUnit field instance</summary>
		public static EntityField2 ReceivedFreeUnit
		{
			// Free units and free weight sit beside ReceivedUnit and ReceivedWeight as separate
			// columns.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ReceivedFreeUnit);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ReceivedFreeWeight field instance</summary>
		public static EntityField2 ReceivedFreeWeight
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ReceivedFreeWeight);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.ContainerUpc field instance</summary>
		public static EntityField2 ContainerUpc
		{
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.ContainerUpc);}
		}

		/// <summary>Creates a new ReceiveDetailEntity.NofDescription field instance</summary>
		public static EntityField2 NofDescription
		{
			// The name is used as it stands; the column it reads is whatever
			// ReceiveDetailFieldIndex.NofDescription maps.
			get { return EntityFieldFactory.Create(ReceiveDetailFieldIndex.NofDescription);}
		}
	}
}
