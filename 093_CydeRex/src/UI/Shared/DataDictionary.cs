/*
 * Builds, once per application domain, a static catalogue of item fields keyed by FieldCaptions.
 * Each entry records its category, source column, table and data type, plus optional display,
 * update and cast columns. The static constructor registers every entry through the AddField
 * overloads, which also record a literal per column in IsNullableFields when one is given.
 * DynamicItemQuery reads these entries to choose and alias SQL columns, so ColumnName,
 * DisplayColumnName, CastType and WhereClausePrefix must match what item_view and its joins
 * expose. GetByName and GetClrType translate names and DataType values, and GetColumnPrefixes
 * gives the table alias for each column.
 */
using System;
using System.Collections.Generic;

namespace CydeRex.UI.Shared
{
    public static class DataDictionary
    {
        /// <summary>
        /// Keyed by the caption enum, so each caption can be registered only once. A second
        /// AddField with the same caption throws ArgumentException inside the static constructor,
        /// which then surfaces as a TypeInitializationException on any later use of the class. The
        /// setter is public, and DynamicItemQuery's constructor indexes this dictionary directly,
        /// so a replacement lacking those captions makes that constructor throw
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<FieldCaptions, DataDictionaryField> Fields { get; set; }
        /// <summary>
        /// Maps a column name to the literal passed as isNullableValue, such as "0" or the
        /// two-character SQL empty string ''. Only fields added through the eight-argument AddField
        /// with a non-null literal appear here. The Item fields at the top of the constructor, the
        /// first five supplier fields and ReclaimFlg therefore have no entry.
        /// </summary>
        public static Dictionary<string, string> IsNullableFields { get; set; }

        /// <summary>
        /// Runs once, before the first access to any DataDictionary member. Both dictionaries are
        /// created first because every AddField call writes into them.
        /// </summary>
        static DataDictionary()
        {
            Fields = new Dictionary<FieldCaptions, DataDictionaryField>();
            IsNullableFields = new Dictionary<string, string>();

            //Item Info...
            DataDictionaryField f = null;
            // These Item fields use the five-argument AddField, so they get no UpdateColumnName,
            // no CastType and no IsNullableFields entry. Each is then flagged CriteriaOnly through
            // the returned object.
            f = AddField("Item", FieldCaptions.Upc, "UPC", TableName.Product, DataType.String);
            f.CriteriaOnly = true;

            f = AddField("Item", FieldCaptions.Brand, "BrandName", TableName.Product, DataType.String);
            // This sets the same value the constructor already gave DisplayColumnName, so GetData
            // adds no extra column for Brand.
            f.DisplayColumnName = "BrandName";
            f.CriteriaOnly = true;

            f = AddField("Item", FieldCaptions.Description, "BrandItemDescription", TableName.Product, DataType.String);
            f.CriteriaOnly = true;

            f = AddField("Item", FieldCaptions.Size, "ProductSize", TableName.Product, DataType.Decimal);
            f.CriteriaOnly = true;

            f = AddField("Item", FieldCaptions.Uom, "ProductUOM", TableName.Product, DataType.String);
            f.CriteriaOnly = true;

            f = AddField("Item", FieldCaptions.Department, "DepartmentId", TableName.Product, DataType.Int16);
            f.CriteriaOnly = true;

            f = AddField("Item", FieldCaptions.ItemType, "ProductType", TableName.Product, DataType.String);
            // A DisplayColumnName that differs from ColumnName makes DynamicItemQuery.GetData
            // select both columns and read the value from the display one. Here it selects
            // iv.ProductType and iv.ProductTypeDescription and shows the description.
            f.DisplayColumnName = "ProductTypeDescription";
            f.CriteriaOnly = true;

            f = AddField("Item", FieldCaptions.ItemStatus, "ProductStatus", TableName.Product, DataType.String);
            f.DisplayColumnName = "ProductStatusDescription";
            f.CriteriaOnly = true;

            // Product groups come from the Tag table. This field's WHERE prefix is therefore t,
            // the alias DynamicItemQuery gives Tag when the WHERE clause mentions [TagName]; every
            // other field keeps the default iv alias of item_view.
            f = AddField("Item", FieldCaptions.ProductGroup, "TagName", TableName.ProductGroup, DataType.String);
            f.CriteriaOnly = true;
            f.WhereClausePrefix = "t";


            // Price Info...
            f = AddField("Price", FieldCaptions.PriceMethod, "RegPM", TableName.ProductPrice, DataType.String, null, "0", "PriceMethod");
            f = AddField("Price", FieldCaptions.PriceAmount, "RegPrice", TableName.ProductPrice, DataType.Decimal, null, "0", "Price");
            f = AddField("Price", FieldCaptions.PriceMult, "RegMultiple", TableName.ProductPrice, DataType.Int16, null, "0", "DealQty");
            f = AddField("Price", FieldCaptions.DealPrice, "RegDealPrice", TableName.ProductPrice, DataType.Decimal, null, "0", "DealPrice");
            f = AddField("Price", FieldCaptions.MpGroup, "RegMultiPriceGroup", TableName.ProductPrice, DataType.Byte, null, "0", "MultiPriceGroup");

            // Unlike the other CriteriaOnly fields, this one goes through the eight-argument
            // overload, so it does get an IsNullableFields entry, with the '' literal.
            f = AddField("Price", FieldCaptions.IsCustomPriced, "RegCPI", TableName.ProductPrice, DataType.String, null, "''", "DealPrice");
            f.CriteriaOnly = true;

            // POS...
            AddField("POS", FieldCaptions.PosValid, "PosValid", TableName.ProductStore, DataType.Boolean, null, "0", "Posvalid");
            AddField("POS", FieldCaptions.LabelSize, "LabelSize", TableName.ProductStore, DataType.String, null, "0", "LabelSize");
            AddField("POS", FieldCaptions.FoodStamp, "FoodStamp", TableName.ProductStore, DataType.Boolean, null, "0", "FoodStamp");
            AddField("POS", FieldCaptions.QtyOnHand, "QtyOnHand", TableName.ProductStore, DataType.Int32, null, "0", "QtyOnHand");

            AddField("POS", FieldCaptions.TaxA, "TaxA", TableName.ProductStore, DataType.Boolean, null, "0", "TaxA");
            AddField("POS", FieldCaptions.TaxB, "TaxB", TableName.ProductStore, DataType.Boolean, null, "0", "TaxB");
            AddField("POS", FieldCaptions.TaxC, "TaxC", TableName.ProductStore, DataType.Boolean, null, "0", "TaxC");
            AddField("POS", FieldCaptions.TaxD, "TaxD", TableName.ProductStore, DataType.Boolean, null, "0", "TaxD");
            AddField("POS", FieldCaptions.Wic, "Wic", TableName.ProductStore, DataType.Boolean, null, "0", "Wic");
            AddField("POS", FieldCaptions.WicCvv, "WicCvv", TableName.ProductStore, DataType.Boolean, null, "0", "WicCvv");
            AddField("POS", FieldCaptions.FSARx, "RxPrescriptionItem", TableName.ProductStore, DataType.Boolean, null, "0", "RxPrescriptionItem");
            AddField("POS", FieldCaptions.FSAQhp, "QhpQualifiedHealthcareItem", TableName.ProductStore, DataType.Boolean, null, "0", "QhpQualifiedHealthcareItem");
            AddField("POS", FieldCaptions.TradingStamp, "TradingStamp", TableName.ProductStore, DataType.Boolean, null, "0", "TradingStamp");
            // Category and Table are set independently: this field is filed under Item while
            // reading from ProductStore.
            AddField("Item", FieldCaptions.OnlineShopping, "TaxF", TableName.ProductStore, DataType.Int32, null, "0", "TaxF");
            // This is the only field given a CastType. GetData selects it as CAST(iv.QtyOnOrder AS
            // bit) AS QtyOnOrder, and the alias keeps the column name that the pivot loop reads
            // through DisplayColumnName.
            AddField("POS", FieldCaptions.AAV3Age19, "QtyOnOrder", TableName.ProductStore, DataType.Boolean, "bit", "0", "QtyOnOrder");
            AddField("POS", FieldCaptions.TareWeight, "ReportingCode", TableName.ProductStore, DataType.Decimal, null, "0", "ReportingCode");


            // Supplier...
            AddField("Supplier", FieldCaptions.PrimSupplierId, "SupplierId", TableName.None, DataType.String);
            AddField("Supplier", FieldCaptions.PrimSupplierName, "SupplierName", TableName.None, DataType.String);
            AddField("Supplier", FieldCaptions.PrimSupplierCaseCost, "PrimaryCaseCost", TableName.None, DataType.Decimal);
            AddField("Supplier", FieldCaptions.PrimSupplierPack, "Pack", TableName.None, DataType.Int16);
            AddField("Supplier", FieldCaptions.PrimSupplierSku, "SupplierSku", TableName.None, DataType.Decimal);
            // The supplier fields above use TableName.None and the short overload. This field and
            // the next instead name SupplierProduct and carry both a literal and an update column.
            AddField("Supplier", FieldCaptions.PrimSupplierATR, "IsAuthorizedForReceiving", TableName.SupplierProduct, DataType.Boolean, null, "0", "IsAuthorizedForReceiving");
            AddField("Supplier", FieldCaptions.PrimSupplierATO, "IsAuthorizedForOrdering", TableName.SupplierProduct, DataType.Boolean, null, "0", "IsAuthorizedForOrdering");
            // ReclaimFlg goes through the short overload, so despite its SupplierProduct table it
            // has no update column and no IsNullableFields entry.
            f = AddField("Supplier", FieldCaptions.PrimSupplierReclaim, "ReclaimFlg", TableName.SupplierProduct, DataType.Boolean);
            f.CriteriaOnly = true;


            // 4680...
            AddField("POS", FieldCaptions.PointsOnly, "Advertized", TableName.Register4680, DataType.Boolean, null, "0", "Advertized");
            // Several register captions differ from their columns. GetByName takes the caption
            // name, so a caller passes "PromoCode", not the column name UserData1.
            AddField("POS", FieldCaptions.KeepItemMovement, "KeepItemMovement", TableName.Register4680, DataType.Boolean, null, "0", "KeepItemMovement");
            AddField("POS", FieldCaptions.PriceRequired, "PriceRequired", TableName.Register4680, DataType.Boolean, null, "0", "PriceRequired");
            AddField("POS", FieldCaptions.WeightPriceRequired, "WeightPriceRequired", TableName.Register4680, DataType.Boolean, null, "0", "WeightPriceRequired");
            AddField("POS", FieldCaptions.CouponFamilyCurrent, "CouponFamilyCurrent", TableName.Register4680, DataType.Int16, null, "0", "CouponFamilyCurrent");
            AddField("POS", FieldCaptions.CouponFamilyPrevious, "CouponFamilyPrevious", TableName.Register4680, DataType.Int16, null, "0", "CouponFamilyPrevious");
            AddField("POS", FieldCaptions.Discountable, "Discountable", TableName.Register4680, DataType.Boolean, null, "0", "Discountable");
            AddField("POS", FieldCaptions.CouponMultiple, "CouponMultiple", TableName.Register4680, DataType.Boolean, null, "0", "CouponMultiple");
            AddField("POS", FieldCaptions.ExceptLogItemSale, "ExceptLogItemSale", TableName.Register4680, DataType.Boolean, null, "0", "ExceptLogItemSale");
            AddField("POS", FieldCaptions.QtyAllowed, "QtyAllowed", TableName.Register4680, DataType.Boolean, null, "0", "QtyAllowed");
            AddField("POS", FieldCaptions.QtyRequired, "QtyRequired", TableName.Register4680, DataType.Boolean, null, "0", "QtyRequired");
            AddField("POS", FieldCaptions.AuthSale, "AuthSale", TableName.Register4680, DataType.Boolean, null, "0", "AuthSale");
            AddField("POS", FieldCaptions.AlcoholRSHAge21, "RestrictSaleHours", TableName.Register4680, DataType.Boolean, null, "0", "RestrictSaleHours");
            AddField("POS", FieldCaptions.TerminalItemRecord, "TerminalItemRecord", TableName.Register4680, DataType.Boolean, null, "0", "TerminalItemRecord");
            AddField("POS", FieldCaptions.AllowPrint, "AllowPrint", TableName.Register4680, DataType.Boolean, null, "0", "AllowPrint");
            AddField("POS", FieldCaptions.TobaccoAge21, "User1", TableName.Register4680, DataType.Boolean, null, "0", "User1");
            AddField("POS", FieldCaptions.User2, "User2", TableName.Register4680, DataType.Boolean, null, "0", "User2");
            AddField("POS", FieldCaptions.User3, "User3", TableName.Register4680, DataType.Boolean, null, "0", "User3");
            AddField("POS", FieldCaptions.User4, "User4", TableName.Register4680, DataType.Boolean, null, "0", "User4");
            AddField("POS", FieldCaptions.PromoCode, "UserData1", TableName.Register4680, DataType.Int16, null, "0", "UserData1");
            AddField("POS", FieldCaptions.DepositCode, "UserData2", TableName.Register4680, DataType.Int16, null, "0", "UserData2");
            AddField("POS", FieldCaptions.PointsApply, "ApplyPoints", TableName.Register4680, DataType.Boolean, null, "0", "ApplyPoints");
            AddField("POS", FieldCaptions.LinkedItemCode, "LinkCode", TableName.Register4680, DataType.Int16, null, "0", "LinkCode");
            AddField("POS", FieldCaptions.DepositLink, "ItemLinkToDeposit", TableName.Register4680, DataType.Byte, null, "0", "ItemLinkToDeposit");
            AddField("POS", FieldCaptions.PosDescription, "POSDescription", TableName.Register4680, DataType.String, null, "''", "POSDescription");

            // Product Sign... 
            AddField("Label", FieldCaptions.DisplayBrand, "DisplayBrand", TableName.ProductSign, DataType.String, null, "''", "DisplayBrand");
            AddField("Label", FieldCaptions.DisplayDescription, "DisplayDescription", TableName.ProductSign, DataType.String, null, "''", "DisplayDescription");
            AddField("Label", FieldCaptions.DisplayComment1, "DisplayComment1", TableName.ProductSign, DataType.String, null, "''", "DisplayComment1");
            AddField("Label", FieldCaptions.DisplayComment2, "DisplayComment2", TableName.ProductSign, DataType.String, null, "''", "DisplayComment2");
            AddField("Label", FieldCaptions.DisplayComment3, "DisplayComment3", TableName.ProductSign, DataType.String, null, "''", "DisplayComment3");
            AddField("Label", FieldCaptions.SoldAs, "SoldAs", TableName.ProductSign, DataType.String, null, "''", "SoldAs");
            AddField("Label", FieldCaptions.GroupSizeRange, "GroupSizeRange", TableName.ProductSign, DataType.String, null, "''", "GroupSizeRange");
            AddField("Label", FieldCaptions.GroupBrandName, "GroupBrandName", TableName.ProductSign, DataType.String, null, "''", "GroupBrandName");
            AddField("Label", FieldCaptions.GroupItemDescription, "GroupItemDescription", TableName.ProductSign, DataType.String, null, "''", "GroupItemDescription");
            AddField("Label", FieldCaptions.GroupPrintQty, "GroupPrintQty", TableName.ProductSign, DataType.Int32, null, "''", "GroupPrintQty");
            AddField("Label", FieldCaptions.GroupComment, "GroupComment", TableName.ProductSign, DataType.String, null, "''", "GroupComment");
        }

        /// <summary>
        /// Builds a column-name to WHERE-prefix map from Fields; for example, UPC maps to iv and
        /// TagName maps to t. Dictionary.Add throws ArgumentException if two registered fields
        /// share a ColumnName. A new dictionary is returned on each call, so callers may change it
        /// without affecting Fields.
        /// </summary>
        public static Dictionary<string, string> GetColumnPrefixes()
        {
            var columns = new Dictionary<string, string>();

            foreach (var kvp in Fields)
                columns.Add(kvp.Value.ColumnName, kvp.Value.WhereClausePrefix);

            return columns;
        }

        /// <summary>
        /// Shortest overload: it supplies no update column, cast or literal, so nothing is added to
        /// IsNullableFields.
        /// </summary>
        private static DataDictionaryField AddField(string category, FieldCaptions caption, string columnName, TableName table, DataType dataType)
        {
            return AddField(category, caption, columnName, table, dataType, null);
        }

        /// <summary>
        /// Adds an update column but still passes null for castType and isNullableValue. In the
        /// code here, only the five-argument overload calls it.
        /// </summary>
        private static DataDictionaryField AddField(string category, FieldCaptions caption, string columnName, TableName table, DataType dataType, string updateColumnName)
        {
            return AddField(category, caption, columnName, table, dataType, null, null, updateColumnName);
        }

        /// <summary>
        /// Every overload ends here. The field is built first, then its cast and literal are
        /// applied, and it is added to Fields last. A duplicate caption therefore throws only after
        /// its IsNullableFields entry has been written.
        /// </summary>
        private static DataDictionaryField AddField(string category, FieldCaptions caption, string columnName, TableName table, DataType dataType, string castType, string isNullableValue, string updateColumnName)
        {
            var field = new DataDictionaryField(category, caption, columnName, table, dataType, updateColumnName);

            // When no cast is given, CastType stays null and GetData selects the column without a
            // CAST.
            if (castType != null)
                field.CastType = castType;

            // This map is keyed by ColumnName, so two fields that both carry a literal and share a
            // column would throw here.
            if (isNullableValue != null)
                IsNullableFields.Add(field.ColumnName, isNullableValue);

            Fields.Add(caption, field);

            return field;
        }

        /// <summary>
        /// Turns a caption name into its field. Enum.Parse is case-sensitive, so "Upc" returns the
        /// UPC field while "upc" throws ArgumentException, as does any unknown name. A numeric
        /// string such as "9999" parses to an undefined enum value, and the indexer then throws
        /// KeyNotFoundException.
        /// </summary>
        public static DataDictionaryField GetByName(string fieldName)
        {

            var fieldId = (FieldCaptions)Enum.Parse(typeof(FieldCaptions), fieldName);

            return Fields[fieldId];
        }

		/// <summary>
		/// Maps each DataType to the CLR type of its values. DateTime is handled here although no
		/// field registered above uses it.
		/// </summary>
		public static Type GetClrType(DataType dataType)
		{
			switch (dataType)
			{
				case DataType.String:
					return typeof(string);
				case DataType.Boolean:
					return typeof(bool);
				case DataType.Decimal:
					return typeof(decimal);
				case DataType.Int32:
					return typeof(int);
				case DataType.Int16:
					return typeof (short);
				case DataType.Byte:
					return typeof(byte);
				case DataType.DateTime:
					return typeof(DateTime);
				// Any other DataType value, including an integer cast to DataType outside the
				// enum, throws.
				default:
					throw new ArgumentOutOfRangeException("dataType");
			}
		}
	}

    /// <summary>
    /// One catalogue entry. Instances are created by DataDictionary.AddField and shared through
    /// DataDictionary.Fields, so setting a property on one changes it for every query that uses
    /// that field.
    /// </summary>
    public class DataDictionaryField
    {
        public string Category { get; set; }
        public FieldCaptions Caption { get; set; }
        public string ColumnName { get; set; }
        public string DisplayColumnName { get; set; }
        public string UpdateColumnName { get; set; }
        public string CastType { get; set; }
        public DataType DataType { get; set; }
        public TableName Table { get; set; }
        public bool CriteriaOnly { get; set; }
        public string WhereClausePrefix { get; set; }

        public DataDictionaryField(string category, FieldCaptions caption, string columnName, TableName table, DataType dataType, string updateColumnName)
        {
            Category = category;
            Caption = caption;
            ColumnName = columnName;
            // DisplayColumnName starts equal to ColumnName; GetData selects an extra column only
            // when it is later changed to something else.
            DisplayColumnName = columnName;
            Table = table;
            DataType = dataType;
            UpdateColumnName = updateColumnName;
            // The default prefix iv is the alias DynamicItemQuery gives item_view.
            WhereClausePrefix = "iv";
        }

        /// <summary>
        /// Returns Category.Caption; for the UPC field that is "Item.Upc".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}.{1}", Category, Caption);
        }
    }
}
