using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity StoreDimEntity</summary>
	public class StoreDimFields
	{
		/// <summary>Creates a new StoreKey field instance</summary>
		public static EntityField2 StoreKey
		{
			// Each access builds a new field object from StoreDimFieldIndex. Store a local copy
			// when one field is used several times in one query.
			get { return (EntityField2)EntityFieldFactory.Create(StoreDimFieldIndex.StoreKey);}
		}
		/// <summary>Creates a new StoreId field instance</summary>
		public static EntityField2 StoreId
		{
			// StoreKey and StoreId are distinct fields with their own index members, so swapping
			// them in a filter compiles but compares a different column.
			get { return (EntityField2)EntityFieldFactory.Create(StoreDimFieldIndex.StoreId);}
		}
		/// <summary>Creates a new ShortName field instance</summary>
		public static EntityField2 ShortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(StoreDimFieldIndex.ShortName);}
		}
		/// <summary>Creates a new LongName field instance</summary>
		public static EntityField2 LongName
		{
			get { return (EntityField2)EntityFieldFactory.Create(StoreDimFieldIndex.LongName);}
		}
		/// <summary>Creates a new OpeningDateKey field instance</summary>
		public static EntityField2 OpeningDateKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(StoreDimFieldIndex.OpeningDateKey);}
		}
		/// <summary>Creates a new TlogSalesDateOffset field instance</summary>
		public static EntityField2 TlogSalesDateOffset
		{
			// Only the field is exposed here. How TlogSalesDateOffset is applied is decided by the
			// code that reads the entity, not by this class.
			get { return (EntityField2)EntityFieldFactory.Create(StoreDimFieldIndex.TlogSalesDateOffset);}
		}
		/// <summary>Creates a new PharmacyStoreNumber field instance</summary>
		public static EntityField2 PharmacyStoreNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(StoreDimFieldIndex.PharmacyStoreNumber);}
		}
		/// <summary>Creates a new WeatherAirportCode field instance</summary>
		public static EntityField2 WeatherAirportCode
		{
			// WeatherAirportCode also exists on WeatherHistoryFields, but the two properties
			// create fields for different entities.
			get { return (EntityField2)EntityFieldFactory.Create(StoreDimFieldIndex.WeatherAirportCode);}
		}
		/// <summary>Creates a new StoreGroup field instance</summary>
		public static EntityField2 StoreGroup
		{
			get { return (EntityField2)EntityFieldFactory.Create(StoreDimFieldIndex.StoreGroup);}
		}
	}
}
