/*
 * Builds, once per provider instance, the per-field metadata (.NET type, key and nullability
 * flags, field index, length, scale and precision) for the two mapped entities C3AdDetailEntity
 * and C3AdHeaderEntity. FieldInfoProviderSingleton creates the one shared instance in its static
 * constructor. The constructor runs Init, which sizes the store, registers each entity's fields in
 * declared order, and then links them with the inheritance info from
 * InheritanceInfoProviderSingleton. The index passed for each field is its position within its
 * entity, so rows must stay numbered 0, 1, 2 and so on without gaps.
 */
using System;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.TellaNex.Dal.HelperClasses;
using CydeRex.TellaNex.Dal.FactoryClasses;
using CydeRex.TellaNex.Dal.RelationClasses;
using System.ComponentModel;

namespace CydeRex.TellaNex.Dal.HelperClasses
{
	/// <summary>
	/// FieldInfo provider implementation
	/// </summary>
	internal class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary> CTor</summary>
		internal FieldInfoProviderCore()
		{
			// All metadata is built eagerly here, so a fully populated provider is all that
			// FieldInfoProviderSingleton.GetInstance ever hands out.
			Init();
		}
		
		/// <summary>Inits this instance by instantiating the element / field structures </summary>
		private void Init()
		{
			// The 2 matches the number of entities registered below, one per Init…EntityInfos
			// call. Adding or removing an entity means changing this count together with those
			// calls.
			this.InitClass(2);
			// Detail and header are registered before the structures are constructed, because the
			// construction step works from whatever AddElementFieldInfo has recorded up to that
			// point.
			InitC3AdDetailEntityInfos();
			InitC3AdHeaderEntityInfos();

			// Runs last so that it sees every field registered above. It uses the shared
			// inheritance provider, which is the same one the relation classes use for their
			// InheritanceInfoPkSideEntity and InheritanceInfoFkSideEntity lookups.
			ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}

		/// <summary>Creates from scratch all ElementStructure and FieldInfo objects for the entity: C3AdDetailEntity. It also creates the structures inherited from parent entities.</summary>
		private void InitC3AdDetailEntityInfos()
		{
			// Arguments after the type are, in order: primary key, foreign key, read-only,
			// nullable, field index, max length, scale, precision. AdId is both a primary-key part
			// and the foreign key that C3AdDetailRelations pairs with C3AdHeader.AdId. It is
			// writable so a detail row can take its header's id.
			this.AddElementFieldInfo("C3AdDetailEntity", "AdId", typeof(System.Int32), true, true, false, false,  0, 0, 0, 10);
			// RecordId is the second primary-key part, so a detail row is identified by the pair
			// (AdId, RecordId). It is read-only, so the value comes from the database rather than
			// the entity.
			this.AddElementFieldInfo("C3AdDetailEntity", "RecordId", typeof(System.Int32), true, false, true, false,  1, 0, 0, 10);
			// String fields carry their length in the max-length slot and use 0 for scale and
			// precision. For example, AdName allows up to 255 characters.
			this.AddElementFieldInfo("C3AdDetailEntity", "AdName", typeof(System.String), false, false, false, true,  2, 255, 0, 0);
			// Decimal fields put the precision last and the scale before it. ProjectedSales is
			// (19,4): up to 19 digits in total, 4 of them after the decimal point, with max length
			// 0.
			this.AddElementFieldInfo("C3AdDetailEntity", "ProjectedSales", typeof(System.Decimal), false, false, false, true,  3, 0, 4, 19);
			// The date-like columns here are strings of at most 10 characters, not DateTime. Code
			// that reads them gets text and has to parse it.
			this.AddElementFieldInfo("C3AdDetailEntity", "AdDate", typeof(System.String), false, false, false, true,  4, 10, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "StartDate", typeof(System.String), false, false, false, true,  5, 10, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "EndDate", typeof(System.String), false, false, false, true,  6, 10, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "StyleName", typeof(System.String), false, false, false, true,  7, 50, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Header", typeof(System.String), false, false, false, true,  8, 255, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Footer", typeof(System.String), false, false, false, true,  9, 255, 0, 0);
			// 2147483647 is Int32.MaxValue and is used as the length of the unbounded text
			// columns. The same value appears on Information, StoreMemo and LayoutMemo.
			this.AddElementFieldInfo("C3AdDetailEntity", "AdInformation", typeof(System.String), false, false, false, true,  10, 2147483647, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "StoreNum", typeof(System.Int32), false, false, false, true,  11, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "StoreName", typeof(System.String), false, false, false, true,  12, 255, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "GroupName", typeof(System.String), false, false, false, true,  13, 255, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "BlockNumber", typeof(System.Int32), false, false, false, true,  14, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "PageNumber", typeof(System.Int32), false, false, false, true,  15, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "BlockTypeId", typeof(System.Int32), false, false, false, true,  16, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "BlockType", typeof(System.String), false, false, false, true,  17, 20, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Information", typeof(System.String), false, false, false, true,  18, 2147483647, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "StoreMemo", typeof(System.String), false, false, false, true,  19, 2147483647, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "LayoutMemo", typeof(System.String), false, false, false, true,  20, 2147483647, 0, 0);
			// ProductId and GroupId are decimals with precision 18, scale 4, unlike the Int32 id
			// columns around them.
			this.AddElementFieldInfo("C3AdDetailEntity", "ProductId", typeof(System.Decimal), false, false, false, true,  21, 0, 4, 18);
			this.AddElementFieldInfo("C3AdDetailEntity", "Itemindex", typeof(System.Int32), false, false, false, true,  22, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "Itemcode", typeof(System.String), false, false, false, true,  23, 7, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "ItemCodebar", typeof(System.String), false, false, false, true,  24, 255, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Upc", typeof(System.String), false, false, false, true,  25, 15, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Upcbar", typeof(System.String), false, false, false, true,  26, 255, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Brand", typeof(System.String), false, false, false, true,  27, 50, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Description", typeof(System.String), false, false, false, true,  28, 255, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Pack", typeof(System.Int32), false, false, false, true,  29, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "Size", typeof(System.String), false, false, false, true,  30, 30, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "CommodityId", typeof(System.Int32), false, false, false, true,  31, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "Commodity", typeof(System.String), false, false, false, true,  32, 50, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Casecost", typeof(System.String), false, false, false, true,  33, 20, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Offinvoice", typeof(System.Decimal), false, false, false, true,  34, 0, 4, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "Reflectstartdate", typeof(System.String), false, false, false, true,  35, 10, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Reflectenddate", typeof(System.String), false, false, false, true,  36, 10, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "GroupId", typeof(System.Decimal), false, false, false, true,  37, 0, 4, 18);
			this.AddElementFieldInfo("C3AdDetailEntity", "Groupdescription", typeof(System.String), false, false, false, true,  38, 50, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Promotion", typeof(System.String), false, false, false, true,  39, 50, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Apbcoop", typeof(System.Decimal), false, false, false, true,  40, 0, 4, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "PaAmount", typeof(System.Decimal), false, false, false, true,  41, 0, 4, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "Minimum", typeof(System.Int32), false, false, false, true,  42, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "Limit", typeof(System.Int32), false, false, false, true,  43, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "Pastartdate", typeof(System.String), false, false, false, true,  44, 10, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Paenddate", typeof(System.String), false, false, false, true,  45, 10, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "CouponRefNumber", typeof(System.String), false, false, false, true,  46, 20, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "GrMvt", typeof(System.Int32), false, false, false, true,  47, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "PlyMvt", typeof(System.Int32), false, false, false, true,  48, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "Grpallet", typeof(System.String), false, false, false, true,  49, 15, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Plpallet", typeof(System.String), false, false, false, true,  50, 15, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "RegRetail", typeof(System.Decimal), false, false, false, true,  51, 0, 4, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "AdOffer", typeof(System.Decimal), false, false, false, true,  52, 0, 4, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "BillBack", typeof(System.Decimal), false, false, false, true,  53, 0, 4, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "ScanAmount", typeof(System.Decimal), false, false, false, true,  54, 0, 4, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "CouponAmount", typeof(System.Decimal), false, false, false, true,  55, 0, 4, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "AdRetail", typeof(System.String), false, false, false, true,  56, 100, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "MinSuggested", typeof(System.String), false, false, false, true,  57, 50, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "MaxSuggested", typeof(System.String), false, false, false, true,  58, 50, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "Netunit", typeof(System.String), false, false, false, true,  59, 20, 0, 0);
			// The four Is… flags are the only non-nullable fields in this entity apart from the
			// two key columns. Their precision is 1, and inserts have to supply a value for them.
			this.AddElementFieldInfo("C3AdDetailEntity", "IsAdInfo", typeof(System.Boolean), false, false, false, false,  60, 0, 0, 1);
			this.AddElementFieldInfo("C3AdDetailEntity", "IsBlockInfo", typeof(System.Boolean), false, false, false, false,  61, 0, 0, 1);
			this.AddElementFieldInfo("C3AdDetailEntity", "IsStoreMemo", typeof(System.Boolean), false, false, false, false,  62, 0, 0, 1);
			this.AddElementFieldInfo("C3AdDetailEntity", "IsLayoutMemo", typeof(System.Boolean), false, false, false, false,  63, 0, 0, 1);
			this.AddElementFieldInfo("C3AdDetailEntity", "Grossprofit", typeof(System.String), false, false, false, true,  64, 15, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "VendorId", typeof(System.Int32), false, false, false, true,  65, 0, 0, 10);
			this.AddElementFieldInfo("C3AdDetailEntity", "VendorName", typeof(System.String), false, false, false, true,  66, 255, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "VendorStreet", typeof(System.String), false, false, false, true,  67, 255, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "VendorCity", typeof(System.String), false, false, false, true,  68, 50, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "VendorState", typeof(System.String), false, false, false, true,  69, 2, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "VendorZip", typeof(System.String), false, false, false, true,  70, 10, 0, 0);
			this.AddElementFieldInfo("C3AdDetailEntity", "VendorContact", typeof(System.String), false, false, false, true,  71, 50, 0, 0);
			// DeleteFlag is a boolean like the Is… flags but is nullable, so it can be absent. At
			// index 72 it closes the contiguous 0–72 sequence, 73 fields in all.
			this.AddElementFieldInfo("C3AdDetailEntity", "DeleteFlag", typeof(System.Boolean), false, false, false, true,  72, 0, 0, 1);
		}
		/// <summary>Creates from scratch all ElementStructure and FieldInfo objects for the entity: C3AdHeaderEntity. It also creates the structures inherited from parent entities.</summary>
		private void InitC3AdHeaderEntityInfos()
		{
			// In the header, AdId is the only primary key and is read-only, with no foreign-key
			// flag. It is the one side of the one-to-many pairing that C3AdHeaderRelations builds
			// with C3AdDetail.AdId.
			this.AddElementFieldInfo("C3AdHeaderEntity", "AdId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// ImportFilename and AdName allow 1024 characters, whereas the detail's AdName allows
			// 255. Copying a header name into a detail row can therefore exceed the detail
			// column's length.
			this.AddElementFieldInfo("C3AdHeaderEntity", "ImportFilename", typeof(System.String), false, false, false, false,  1, 1024, 0, 0);
			this.AddElementFieldInfo("C3AdHeaderEntity", "AdName", typeof(System.String), false, false, false, false,  2, 1024, 0, 0);
			this.AddElementFieldInfo("C3AdHeaderEntity", "AdDate", typeof(System.String), false, false, false, false,  3, 10, 0, 0);
			this.AddElementFieldInfo("C3AdHeaderEntity", "StartDate", typeof(System.String), false, false, false, false,  4, 10, 0, 0);
			// The header's StartDate allows 10 characters, while EndDate is declared with 50.
			this.AddElementFieldInfo("C3AdHeaderEntity", "EndDate", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
			// Unlike the detail's string dates, these header timestamps are nullable DateTime
			// values, with scale 3 and precision 23.
			this.AddElementFieldInfo("C3AdHeaderEntity", "MstoreBatchCreateDate", typeof(System.DateTime), false, false, false, true,  6, 0, 3, 23);
			this.AddElementFieldInfo("C3AdHeaderEntity", "ScanbackItemCount", typeof(System.Int32), false, false, false, true,  7, 0, 0, 10);
			this.AddElementFieldInfo("C3AdHeaderEntity", "ScanbackCompletedDate", typeof(System.DateTime), false, false, false, true,  8, 0, 3, 23);
			this.AddElementFieldInfo("C3AdHeaderEntity", "BillbackItemCount", typeof(System.Int32), false, false, false, true,  9, 0, 0, 10);
			// BillbackCompletedDate is declared with scale 0 and precision 16, whereas the other
			// two DateTime fields use 3 and 23.
			this.AddElementFieldInfo("C3AdHeaderEntity", "BillbackCompletedDate", typeof(System.DateTime), false, false, false, true,  10, 0, 0, 16);
			this.AddElementFieldInfo("C3AdHeaderEntity", "MstoreBatchid", typeof(System.Int32), false, false, false, true,  11, 0, 0, 10);
		}

	}
}
