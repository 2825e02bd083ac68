using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity WeatherHistoryEntity</summary>
	public class WeatherHistoryFields
	{
		/// <summary>Creates a new StoreKey field instance</summary>
		public static EntityField2 StoreKey
		{
			// Each read yields a new field from WeatherHistoryFieldIndex, so changes to one
			// instance stay local.
			get { return (EntityField2)EntityFieldFactory.Create(WeatherHistoryFieldIndex.StoreKey);}
		}
		/// <summary>Creates a new DateKey field instance</summary>
		public static EntityField2 DateKey
		{
			// StoreKey and DateKey are exposed as separate fields. This class does not say whether
			// either one identifies a row on its own.
			get { return (EntityField2)EntityFieldFactory.Create(WeatherHistoryFieldIndex.DateKey);}
		}
		/// <summary>Creates a new WeatherAirportCode field instance</summary>
		public static EntityField2 WeatherAirportCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WeatherHistoryFieldIndex.WeatherAirportCode);}
		}
		/// <summary>Creates a new MeanTemperature field instance</summary>
		public static EntityField2 MeanTemperature
		{
			// MeanTemperature, MinTemperature and MaxTemperature are independent fields. Nothing
			// here checks how their values relate.
			get { return (EntityField2)EntityFieldFactory.Create(WeatherHistoryFieldIndex.MeanTemperature);}
		}
		/// <summary>Creates a new MinTemperature field instance</summary>
		public static EntityField2 MinTemperature
		{
			get { return (EntityField2)EntityFieldFactory.Create(WeatherHistoryFieldIndex.MinTemperature);}
		}
		/// <summary>Creates a new MaxTemperature field instance</summary>
		public static EntityField2 MaxTemperature
		{
			get { return (EntityField2)EntityFieldFactory.Create(WeatherHistoryFieldIndex.MaxTemperature);}
		}
		/// <summary>Creates a new Precipitation field instance</summary>
		public static EntityField2 Precipitation
		{
			get { return (EntityField2)EntityFieldFactory.Create(WeatherHistoryFieldIndex.Precipitation);}
		}
		/// <summary>Creates a new Snowfall field instance</summary>
		public static EntityField2 Snowfall
		{
			get { return (EntityField2)EntityFieldFactory.Create(WeatherHistoryFieldIndex.Snowfall);}
		}
		/// <summary>Creates a new Events field instance</summary>
		public static EntityField2 Events
		{
			get { return (EntityField2)EntityFieldFactory.Create(WeatherHistoryFieldIndex.Events);}
		}
	}
}
