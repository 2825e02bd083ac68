using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal;


namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity StoreConfigEntity</summary>
	public class StoreConfigFields
	{
		/// <summary>Creates a new StoreConfigEntity.StoreId field instance</summary>
		public static EntityField2 StoreId
		{
			// Every property builds a new field instance through the factory. Modifying one
			// instance, for example by setting an alias for a self-join on this table, leaves the
			// others as they were.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.StoreId);}
		}

		/// <summary>Creates a new StoreConfigEntity.StoreName field instance</summary>
		public static EntityField2 StoreName
		{
			// The cast to EntityField2 relies on the factory returning the adapter field type for
			// StoreConfigFieldIndex members. Any other type throws InvalidCastException when the
			// property is read.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.StoreName);}
		}

		/// <summary>Creates a new StoreConfigEntity.StoreAddress1 field instance</summary>
		public static EntityField2 StoreAddress1
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.StoreAddress1);}
		}

		/// <summary>Creates a new StoreConfigEntity.StoreAddress2 field instance</summary>
		public static EntityField2 StoreAddress2
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.StoreAddress2);}
		}

		/// <summary>Creates a new StoreConfigEntity.StoreCity field instance</summary>
		public static EntityField2 StoreCity
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.StoreCity);}
		}

		/// <summary>Creates a new StoreConfigEntity.StoreState field instance</summary>
		public static EntityField2 StoreState
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.StoreState);}
		}

		/// <summary>Creates a new StoreConfigEntity.StoreZip field instance</summary>
		public static EntityField2 StoreZip
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.StoreZip);}
		}

		/// <summary>Creates a new StoreConfigEntity.BillAddress1 field instance</summary>
		public static EntityField2 BillAddress1
		{
			// The store, bill and ship address groups are separate columns with parallel names.
			// Selecting one group does not bring in the others.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.BillAddress1);}
		}

		/// <summary>Creates a new StoreConfigEntity.BillAddress2 field instance</summary>
		public static EntityField2 BillAddress2
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.BillAddress2);}
		}

		/// <summary>Creates a new StoreConfigEntity.BillCity field instance</summary>
		public static EntityField2 BillCity
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.BillCity);}
		}

		/// <summary>Creates a new StoreConfigEntity.BillState field instance</summary>
		public static EntityField2 BillState
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.BillState);}
		}

		/// <summary>Creates a new StoreConfigEntity.BillZip field instance</summary>
		public static EntityField2 BillZip
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.BillZip);}
		}

		/// <summary>Creates a new StoreConfigEntity.ShipAddress1 field instance</summary>
		public static EntityField2 ShipAddress1
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ShipAddress1);}
		}

		/// <summary>Creates a new StoreConfigEntity.ShipAddress2 field instance</summary>
		public static EntityField2 ShipAddress2
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ShipAddress2);}
		}

		/// <summary>Creates a new StoreConfigEntity.ShipCity field instance</summary>
		public static EntityField2 ShipCity
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ShipCity);}
		}

		/// <summary>Creates a new StoreConfigEntity.ShipState field instance</summary>
		public static EntityField2 ShipState
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ShipState);}
		}

		/// <summary>Creates a new StoreConfigEntity.ShipZip field instance</summary>
		public static EntityField2 ShipZip
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ShipZip);}
		}

		/// <summary>Creates a new StoreConfigEntity.MaxCashBack field instance</summary>
		public static EntityField2 MaxCashBack
		{
			// Each getter maps to exactly one StoreConfigFieldIndex member. Adding a column to the
			// entity needs both a new index member and a new property here before queries can name
			// it.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.MaxCashBack);}
		}

		/// <summary>Creates a new StoreConfigEntity.AmtDaysNoMove field instance</summary>
		public static EntityField2 AmtDaysNoMove
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.AmtDaysNoMove);}
		}

		/// <summary>Creates a new StoreConfigEntity.ToleranceType field instance</summary>
		public static EntityField2 ToleranceType
		{
			// The type and amount columns form separate fields. A filter on one leaves the other
			// unconstrained unless both appear in the predicate.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ToleranceType);}
		}

		/// <summary>Creates a new StoreConfigEntity.ToleranceAmount field instance</summary>
		public static EntityField2 ToleranceAmount
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ToleranceAmount);}
		}

		/// <summary>Creates a new StoreConfigEntity.ToleranceQtyType field instance</summary>
		public static EntityField2 ToleranceQtyType
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ToleranceQtyType);}
		}

		/// <summary>Creates a new StoreConfigEntity.ToleranceQtyAmount field instance</summary>
		public static EntityField2 ToleranceQtyAmount
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ToleranceQtyAmount);}
		}

		/// <summary>Creates a new StoreConfigEntity.ReceiveOption field instance</summary>
		public static EntityField2 ReceiveOption
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ReceiveOption);}
		}

		/// <summary>Creates a new StoreConfigEntity.CanWriteGeneralLedger field instance</summary>
		public static EntityField2 CanWriteGeneralLedger
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.CanWriteGeneralLedger);}
		}

		/// <summary>Creates a new StoreConfigEntity.OrderSequence field instance</summary>
		public static EntityField2 OrderSequence
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.OrderSequence);}
		}

		/// <summary>Creates a new StoreConfigEntity.HandHeldDisplay field instance</summary>
		public static EntityField2 HandHeldDisplay
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.HandHeldDisplay);}
		}

		/// <summary>Creates a new StoreConfigEntity.LastSilfileNumber field instance</summary>
		public static EntityField2 LastSilfileNumber
		{
			// Index member names keep the entity's spelling as written, and the property names
			// must match them for the code to compile.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.LastSilfileNumber);}
		}

		/// <summary>Creates a new StoreConfigEntity.DefaultSilid field instance</summary>
		public static EntityField2 DefaultSilid
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.DefaultSilid);}
		}

		/// <summary>Creates a new StoreConfigEntity.DefaultSildest field instance</summary>
		public static EntityField2 DefaultSildest
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.DefaultSildest);}
		}

		/// <summary>Creates a new StoreConfigEntity.AutoAcceptFcost field instance</summary>
		public static EntityField2 AutoAcceptFcost
		{
			// The AutoAccept properties are independent fields. A predicate on one does not imply
			// anything about the others.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.AutoAcceptFcost);}
		}

		/// <summary>Creates a new StoreConfigEntity.AutoAcceptAllow field instance</summary>
		public static EntityField2 AutoAcceptAllow
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.AutoAcceptAllow);}
		}

		/// <summary>Creates a new StoreConfigEntity.AutoAcceptCompet field instance</summary>
		public static EntityField2 AutoAcceptCompet
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.AutoAcceptCompet);}
		}

		/// <summary>Creates a new StoreConfigEntity.AutoAcceptCostBreak field instance</summary>
		public static EntityField2 AutoAcceptCostBreak
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.AutoAcceptCostBreak);}
		}

		/// <summary>Creates a new StoreConfigEntity.AutoAcceptFprice field instance</summary>
		public static EntityField2 AutoAcceptFprice
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.AutoAcceptFprice);}
		}

		/// <summary>Creates a new StoreConfigEntity.AutoAcceptFsprice field instance</summary>
		public static EntityField2 AutoAcceptFsprice
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.AutoAcceptFsprice);}
		}

		/// <summary>Creates a new StoreConfigEntity.AllNewItems field instance</summary>
		public static EntityField2 AllNewItems
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.AllNewItems);}
		}

		/// <summary>Creates a new StoreConfigEntity.ItemStatus field instance</summary>
		public static EntityField2 ItemStatus
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ItemStatus);}
		}

		/// <summary>Creates a new StoreConfigEntity.Pack field instance</summary>
		public static EntityField2 Pack
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.Pack);}
		}

		/// <summary>Creates a new StoreConfigEntity.SupplierSku field instance</summary>
		public static EntityField2 SupplierSku
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.SupplierSku);}
		}

		/// <summary>Creates a new StoreConfigEntity.AutoLowerUpc field instance</summary>
		public static EntityField2 AutoLowerUpc
		{
			// The lower and upper fields are separate columns. Nothing in this class keeps one
			// below the other, so any range check belongs in the query or in the caller.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.AutoLowerUpc);}
		}

		/// <summary>Creates a new StoreConfigEntity.AutoUpperUpc field instance</summary>
		public static EntityField2 AutoUpperUpc
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.AutoUpperUpc);}
		}

		/// <summary>Creates a new StoreConfigEntity.VersionId field instance</summary>
		public static EntityField2 VersionId
		{
			// This is a field handle for the VersionId column. Reading it does not return any
			// stored version value.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.VersionId);}
		}

		/// <summary>Creates a new StoreConfigEntity.SoftwareVersion field instance</summary>
		public static EntityField2 SoftwareVersion
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.SoftwareVersion);}
		}

		/// <summary>Creates a new StoreConfigEntity.PhysicalHostName field instance</summary>
		public static EntityField2 PhysicalHostName
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.PhysicalHostName);}
		}

		/// <summary>Creates a new StoreConfigEntity.ServiceEndpoint field instance</summary>
		public static EntityField2 ServiceEndpoint
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ServiceEndpoint);}
		}

		/// <summary>Creates a new StoreConfigEntity.IbmPosIpAddr field instance</summary>
		public static EntityField2 IbmPosIpAddr
		{
			// Only the field's metadata is produced here, and no column content is read or held by
			// this class.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.IbmPosIpAddr);}
		}

		/// <summary>Creates a new StoreConfigEntity.IbmPosFtpUid field instance</summary>
		public static EntityField2 IbmPosFtpUid
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.IbmPosFtpUid);}
		}

		/// <summary>Creates a new StoreConfigEntity.IbmPosFtpPwd field instance</summary>
		public static EntityField2 IbmPosFtpPwd
		{
			// Selecting this field in a projection brings its stored column value into the result
			// set, like any other column.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.IbmPosFtpPwd);}
		}

		/// <summary>Creates a new StoreConfigEntity.IbmPosFtpTlogPath field instance</summary>
		public static EntityField2 IbmPosFtpTlogPath
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.IbmPosFtpTlogPath);}
		}

		/// <summary>Creates a new StoreConfigEntity.IbmPosFtpTlogFilespec field instance</summary>
		public static EntityField2 IbmPosFtpTlogFilespec
		{
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.IbmPosFtpTlogFilespec);}
		}

		/// <summary>Creates a new StoreConfigEntity.ConnectString field instance</summary>
		public static EntityField2 ConnectString
		{
			// This is the last index member used in this class. Keep the properties in the same
			// order as the index enum so that gaps are easy to spot.
			get { return EntityFieldFactory.Create(StoreConfigFieldIndex.ConnectString);}
		}
	}
}
