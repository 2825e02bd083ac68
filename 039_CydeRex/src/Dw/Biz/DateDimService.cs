using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Biz.Repositories;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using System;
using CydeRex.Common;
using WELVANIX.Data;

namespace CydeRex.Dw.Biz
{
	/// <summary>
	/// Date keys are yyyyMMdd integers, and each call opens its own DwDateDimRepository.
	/// </summary>
	public class DateDimService : DwBizService
	{
		//Constructor
		public DateDimService() { }

		public DateDimService(ConnectionType connectionType)
		{
			ConnectionType = connectionType;
		}
		#region GetByDateKey(dateKey) - DateDimEntity

		/// <summary>
		/// Gets the by date key.
		/// </summary>
		/// <param name="dateKey">The date key.</param>
		/// <returns></returns>
		public DateDimEntity GetByDateKey(int dateKey)
		{
			IDateDimRepository dateDimRepository = new DwDateDimRepository(this.ConnectionType);
			return dateDimRepository.GetByDateKey(dateKey);
		}
		#endregion //GetByDateKey(dateKey) - DateDimEntity

		#region GetByDate(date) - DateDimEntity

		/// <summary>
		/// Gets the date.
		/// </summary>
		/// <param name="date">The date.</param>
		/// <returns></returns>
		public DateDimEntity GetByDate(DateTime date)
		{
			// This builds the key from the date part only. Example: 5 March 2024 at 14:30 gives
			// 20240305. The time of day is dropped.
			int dateKey = Int32.Parse(String.Format("{0:yyyyMMdd}", date));
			IDateDimRepository dateDimRepository = new DwDateDimRepository(this.ConnectionType);
			return dateDimRepository.GetByDateKey(dateKey);
		}
		#endregion //GetByDate(date) - DateDimEntity

		#region GetDateRangeByAbsoluteWeek - DateRange

		/// <summary>
		/// Gets the date range by absolute week.
		/// </summary>
		/// <param name="absoluteWeek">The absolute week.</param>
		/// <returns></returns>
		public DateRange GetDateRangeByAbsoluteWeek(int absoluteWeek)
		{
			IDateDimRepository dateDimRepository = new DwDateDimRepository(this.ConnectionType);
			return dateDimRepository.GetDateRangeByAbsoluteWeek(absoluteWeek);
		}
		#endregion //GetDateRangeByAbsoluteWeek - DateRange


		#region GetDateRangeByAbsoluteWeekRange(startAbsWeek, endAbsWeek) - DateRange

		/// <summary>
		/// Gets the date range by absolute week range.
		/// </summary>
		/// <param name="startAbsWeek">The start abs week.</param>
		/// <param name="endAbsWeek">The end abs week.</param>
		/// <returns></returns>
		public DateRange GetDateRangeByAbsoluteWeekRange(int startAbsWeek, int endAbsWeek)
		{
			// this method was created for combining ranges that span across absolute weeks
			IDateDimRepository dateDimRepository = new DwDateDimRepository(this.ConnectionType);
			// The start comes from the first week and the end from the second. If startAbsWeek is
			// greater than endAbsWeek, the returned range is inverted, and it is not checked.
			DateRange startRange = dateDimRepository.GetDateRangeByAbsoluteWeek(startAbsWeek);
			DateRange endRange = dateDimRepository.GetDateRangeByAbsoluteWeek(endAbsWeek);
			return new DateRange() { StartDate = startRange.StartDate, EndDate = endRange.EndDate };
		} 
		#endregion //GetDateRangeByAbsoluteWeekRange(startAbsWeek, endAbsWeek) - DateRange		
	}
}
