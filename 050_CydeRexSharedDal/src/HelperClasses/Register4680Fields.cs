using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity Register4680Entity</summary>
	public class Register4680Fields
	{
		/// <summary>Creates a new Register4680Entity.Upc field instance</summary>
		public static EntityField2 Upc
		{
			// Item settings for the register are reached by Upc, which also shows up on receiving
			// detail lines.
			get { return EntityFieldFactory.Create(Register4680FieldIndex.Upc);}
		}

		/// <summary>Creates a new Register4680Entity.Posdescription field instance</summary>
		public static EntityField2 Posdescription
		{
			// The property name Posdescription and the spelling Advertized below are used as they
			// stand.
			get { return EntityFieldFactory.Create(Register4680FieldIndex.Posdescription);}
		}

		/// <summary>Creates a new Register4680Entity.Advertized field instance</summary>
		public static EntityField2 Advertized
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.Advertized);}
		}

		/// <summary>Creates a new Register4680Entity.KeepItemMovement field instance</summary>
		public static EntityField2 KeepItemMovement
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.KeepItemMovement);}
		}

		/// <summary>Creates a new Register4680Entity.PriceRequired field instance</summary>
		public static EntityField2 PriceRequired
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.PriceRequired);}
		}

		/// <summary>Creates a new Register4680Entity.WeightPriceRequired field instance</summary>
		public static EntityField2 WeightPriceRequired
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.WeightPriceRequired);}
		}

		/// <summary>Creates a new Register4680Entity.CouponFamilyCurrent field instance</summary>
		public static EntityField2 CouponFamilyCurrent
		{
			// Current and previous coupon family are separate columns, so both values can be read
			// or filtered together.
			get { return EntityFieldFactory.Create(Register4680FieldIndex.CouponFamilyCurrent);}
		}

		/// <summary>Creates a new Register4680Entity.CouponFamilyPrevious field instance</summary>
		public static EntityField2 CouponFamilyPrevious
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.CouponFamilyPrevious);}
		}

		/// <summary>Creates a new Register4680Entity.Discountable field instance</summary>
		public static EntityField2 Discountable
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.Discountable);}
		}

		/// <summary>Creates a new Register4680Entity.CouponMultiple field instance</summary>
		public static EntityField2 CouponMultiple
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.CouponMultiple);}
		}

		/// <summary>Creates a new Register4680Entity.ExceptLogItemSale field instance</summary>
		public static EntityField2 ExceptLogItemSale
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.ExceptLogItemSale);}
		}

		/// <summary>Creates a new Register4680Entity.QtyAllowed field instance</summary>
		public static EntityField2 QtyAllowed
		{
			// QtyAllowed and QtyRequired are separate flag columns, each with its own index entry.
			get { return EntityFieldFactory.Create(Register4680FieldIndex.QtyAllowed);}
		}

		/// <summary>Creates a new Register4680Entity.QtyRequired field instance</summary>
		public static EntityField2 QtyRequired
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.QtyRequired);}
		}

		/// <summary>Creates a new Register4680Entity.AuthSale field instance</summary>
		public static EntityField2 AuthSale
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.AuthSale);}
		}

		/// <summary>Creates a new Register4680Entity.RestrictSaleHours field instance</summary>
		public static EntityField2 RestrictSaleHours
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.RestrictSaleHours);}
		}

		/// <summary>Creates a new Register4680Entity.TerminalItemRecord field instance</summary>
		public static EntityField2 TerminalItemRecord
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.TerminalItemRecord);}
		}

		/// <summary>Creates a new Register4680Entity.AllowPrint field instance</summary>
		public static EntityField2 AllowPrint
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.AllowPrint);}
		}

		/// <summary>Creates a new Register4680Entity.User1 field instance</summary>
		public static EntityField2 User1
		{
			// User1 through User4 and UserData1 and UserData2 are general columns, read with no
			// meaning set in this class.
			get { return EntityFieldFactory.Create(Register4680FieldIndex.User1);}
		}

		/// <summary>Creates a new Register4680Entity.User2 field instance</summary>
		public static EntityField2 User2
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.User2);}
		}

		/// <summary>Creates a new Register4680Entity.User3 field instance</summary>
		public static EntityField2 User3
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.User3);}
		}

		/// <summary>Creates a new Register4680Entity.User4 field instance</summary>
		public static EntityField2 User4
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.User4);}
		}

		/// <summary>Creates a new Register4680Entity.UserData1 field instance</summary>
		public static EntityField2 UserData1
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.UserData1);}
		}

		/// <summary>Creates a new Register4680Entity.UserData2 field instance</summary>
		public static EntityField2 UserData2
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.UserData2);}
		}

		/// <summary>Creates a new Register4680Entity.ApplyPoints field instance</summary>
		public static EntityField2 ApplyPoints
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.ApplyPoints);}
		}

		/// <summary>Creates a new Register4680Entity.LinkCode field instance</summary>
		public static EntityField2 LinkCode
		{
			// LinkCode and ItemLinkToDeposit are separate columns, and this class forms no
			// relation between items.
			get { return EntityFieldFactory.Create(Register4680FieldIndex.LinkCode);}
		}

		/// <summary>Creates a new Register4680Entity.ItemLinkToDeposit field instance</summary>
		public static EntityField2 ItemLinkToDeposit
		{
			get { return EntityFieldFactory.Create(Register4680FieldIndex.ItemLinkToDeposit);}
		}

		/// <summary>Creates a new Register4680Entity.StoreId field instance</summary>
		public static EntityField2 StoreId
		{
			// StoreId comes last, so item settings can be filtered per store together with Upc.
			get { return EntityFieldFactory.Create(Register4680FieldIndex.StoreId);}
		}
	}
}
