namespace CydeRex.Dw.Dal
{
	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'Batch'<br/><br/>
	/// </summary>
	public enum BatchFieldIndex
	{
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>BatchType. </summary>
		BatchType,
		///<summary>ShortDescription. </summary>
		ShortDescription,
		///<summary>CreateDatetime. </summary>
		CreateDatetime,
		///<summary>CreateLoginName. </summary>
		CreateLoginName,
		///<summary>ClosedDatetime. </summary>
		ClosedDatetime,
		///<summary>PolledDatetime. </summary>
		PolledDatetime,
		///<summary>CertifyDatetime. </summary>
		CertifyDatetime,
		///<summary>CertifyLoginName. </summary>
		CertifyLoginName,
		///<summary>Comments. </summary>
		Comments,
		///<summary>HistoryDatetime. </summary>
		HistoryDatetime,
		///<summary>HistoryLoginName. </summary>
		HistoryLoginName,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'BatchItem'<br/><br/>
	/// </summary>
	public enum BatchItemFieldIndex
	{
		///<summary>BatchId. </summary>
		BatchId,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>RowId. </summary>
		RowId,
		///<summary>Upc. </summary>
		Upc,
		///<summary>DepartmentId. </summary>
		DepartmentId,
		///<summary>Qty. </summary>
		Qty,
		///<summary>RegularUnitPrice. </summary>
		RegularUnitPrice,
		///<summary>RegularUnitCost. </summary>
		RegularUnitCost,
		///<summary>PromotedUnitPrice. </summary>
		PromotedUnitPrice,
		///<summary>PromotedUnitCost. </summary>
		PromotedUnitCost,
		///<summary>ReasonCode. </summary>
		ReasonCode,
		///<summary>Comments. </summary>
		Comments,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'DateDim'<br/><br/>
	/// </summary>
	public enum DateDimFieldIndex
	{
		///<summary>DateKey. </summary>
		DateKey,
		///<summary>CalendarDate. </summary>
		CalendarDate,
		///<summary>SalesYear. </summary>
		SalesYear,
		///<summary>SalesWeek. </summary>
		SalesWeek,
		///<summary>SalesQuarter. </summary>
		SalesQuarter,
		///<summary>SalesPeriod. </summary>
		SalesPeriod,
		///<summary>DayInSalesYear. </summary>
		DayInSalesYear,
		///<summary>DayInSalesQuarter. </summary>
		DayInSalesQuarter,
		///<summary>DayInSalesPeriod. </summary>
		DayInSalesPeriod,
		///<summary>DayInSalesWeek. </summary>
		DayInSalesWeek,
		///<summary>DayOfWeek. </summary>
		DayOfWeek,
		///<summary>CalendarYear. </summary>
		CalendarYear,
		///<summary>CalendarMonth. </summary>
		CalendarMonth,
		///<summary>CalendarWeek. </summary>
		CalendarWeek,
		///<summary>CalendarQuarter. </summary>
		CalendarQuarter,
		///<summary>DayInCalendarYear. </summary>
		DayInCalendarYear,
		///<summary>DayOfWeekNum. </summary>
		DayOfWeekNum,
		///<summary>DateMonthText. </summary>
		DateMonthText,
		///<summary>AbsoluteDay. </summary>
		AbsoluteDay,
		///<summary>AbsoluteWeek. </summary>
		AbsoluteWeek,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'DepartmentDim'<br/><br/>
	/// </summary>
	public enum DepartmentDimFieldIndex
	{
		///<summary>DepartmentKey. </summary>
		DepartmentKey,
		///<summary>DepartmentName. </summary>
		DepartmentName,
		///<summary>MajorGrouping. </summary>
		MajorGrouping,
		///<summary>SortKey. </summary>
		SortKey,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>DepartmentGroupKey. </summary>
		DepartmentGroupKey,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'DwParam'<br/><br/>
	/// </summary>
	public enum DwParamFieldIndex
	{
		///<summary>ParamName. </summary>
		ParamName,
		///<summary>ParamValue. </summary>
		ParamValue,
		///<summary>ParamCategory. </summary>
		ParamCategory,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'EventCalendarDim'<br/><br/>
	/// </summary>
	public enum EventCalendarDimFieldIndex
	{
		///<summary>EventKey. </summary>
		EventKey,
		///<summary>EffectiveDateKey. </summary>
		EffectiveDateKey,
		///<summary>ExpirationDateKey. </summary>
		ExpirationDateKey,
		///<summary>EventDescription. </summary>
		EventDescription,
		///<summary>CreateDateKey. </summary>
		CreateDateKey,
		///<summary>StoreKey. </summary>
		StoreKey,
		///<summary>ShowOnSalesScreens. </summary>
		ShowOnSalesScreens,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'MaintQueue'<br/><br/>
	/// </summary>
	public enum MaintQueueFieldIndex
	{
		///<summary>RowId. </summary>
		RowId,
		///<summary>RequestId. </summary>
		RequestId,
		///<summary>StoreNumber. </summary>
		StoreNumber,
		///<summary>ProfileName. </summary>
		ProfileName,
		///<summary>ByteCount. </summary>
		ByteCount,
		///<summary>RowCount. </summary>
		RowCount,
		///<summary>ReceiveTime. </summary>
		ReceiveTime,
		///<summary>ProcessStartTime. </summary>
		ProcessStartTime,
		///<summary>ProcessStopTime. </summary>
		ProcessStopTime,
		///<summary>Successful. </summary>
		Successful,
		///<summary>Path. </summary>
		Path,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'MaintQueueArchive'<br/><br/>
	/// </summary>
	public enum MaintQueueArchiveFieldIndex
	{
		///<summary>RowId. </summary>
		RowId,
		///<summary>RequestId. </summary>
		RequestId,
		///<summary>StoreNumber. </summary>
		StoreNumber,
		///<summary>ProfileName. </summary>
		ProfileName,
		///<summary>ByteCount. </summary>
		ByteCount,
		///<summary>RowCount. </summary>
		RowCount,
		///<summary>ReceiveTime. </summary>
		ReceiveTime,
		///<summary>ProcessStartTime. </summary>
		ProcessStartTime,
		///<summary>ProcessStopTime. </summary>
		ProcessStopTime,
		///<summary>Successful. </summary>
		Successful,
		///<summary>Path. </summary>
		Path,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'MaintQueueLog'<br/><br/>
	/// </summary>
	public enum MaintQueueLogFieldIndex
	{
		///<summary>RowId. </summary>
		RowId,
		///<summary>RequestId. </summary>
		RequestId,
		///<summary>LogTime. </summary>
		LogTime,
		///<summary>IsError. </summary>
		IsError,
		///<summary>Message. </summary>
		Message,
		///<summary>ExceptionText. </summary>
		ExceptionText,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'StoreDim'<br/><br/>
	/// </summary>
	public enum StoreDimFieldIndex
	{
		///<summary>StoreKey. </summary>
		StoreKey,
		///<summary>StoreId. </summary>
		StoreId,
		///<summary>ShortName. </summary>
		ShortName,
		///<summary>LongName. </summary>
		LongName,
		///<summary>OpeningDateKey. </summary>
		OpeningDateKey,
		///<summary>TlogSalesDateOffset. </summary>
		TlogSalesDateOffset,
		///<summary>PharmacyStoreNumber. </summary>
		PharmacyStoreNumber,
		///<summary>WeatherAirportCode. </summary>
		WeatherAirportCode,
		///<summary>StoreGroup. </summary>
		StoreGroup,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'SubdepartmentDim'<br/><br/>
	/// </summary>
	public enum SubdepartmentDimFieldIndex
	{
		///<summary>SubdepartmentKey. </summary>
		SubdepartmentKey,
		///<summary>SubdepartmentName. </summary>
		SubdepartmentName,
		///<summary>DepartmentKey. </summary>
		DepartmentKey,
		///<summary>SubdeptSortOrder. </summary>
		SubdeptSortOrder,
		///<summary>DepartmentKeyUpcCode. </summary>
		DepartmentKeyUpcCode,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'TlogHistory'<br/><br/>
	/// </summary>
	public enum TlogHistoryFieldIndex
	{
		///<summary>TlogFileKey. </summary>
		TlogFileKey,
		///<summary>FileName. </summary>
		FileName,
		///<summary>CalendarYear. </summary>
		CalendarYear,
		///<summary>FilePath. </summary>
		FilePath,
		///<summary>FileDate. </summary>
		FileDate,
		///<summary>FileLength. </summary>
		FileLength,
		///<summary>TlogDateKey. </summary>
		TlogDateKey,
		///<summary>StoreKey. </summary>
		StoreKey,
		///<summary>ProcessStartTime. </summary>
		ProcessStartTime,
		///<summary>ProcessStopTime. </summary>
		ProcessStopTime,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum which defines the field indices for the fields in an entity of type 'WeatherHistory'<br/><br/>
	/// </summary>
	public enum WeatherHistoryFieldIndex
	{
		///<summary>StoreKey. </summary>
		StoreKey,
		///<summary>DateKey. </summary>
		DateKey,
		///<summary>WeatherAirportCode. </summary>
		WeatherAirportCode,
		///<summary>MeanTemperature. </summary>
		MeanTemperature,
		///<summary>MinTemperature. </summary>
		MinTemperature,
		///<summary>MaxTemperature. </summary>
		MaxTemperature,
		///<summary>Precipitation. </summary>
		Precipitation,
		///<summary>Snowfall. </summary>
		Snowfall,
		///<summary>Events. </summary>
		Events,
		/// <summary></summary>
		AmountOfFields
	}

	/// <summary>Enum definition for all the entity types defined in the namespace CydeRex.Dw.Dal.</summary>
	public enum EntityType
	{
		/// <summary>Member of the enum which represents the entity of type 'Batch'.</summary>
		BatchEntity,
		/// <summary>Member of the enum which represents the entity of type 'BatchItem'.</summary>
		BatchItemEntity,
		/// <summary>Member of the enum which represents the entity of type 'DateDim'.</summary>
		DateDimEntity,
		/// <summary>Member of the enum which represents the entity of type 'DepartmentDim'.</summary>
		DepartmentDimEntity,
		/// <summary>Member of the enum which represents the entity of type 'DwParam'.</summary>
		DwParamEntity,
		/// <summary>Member of the enum which represents the entity of type 'EventCalendarDim'.</summary>
		EventCalendarDimEntity,
		/// <summary>Member of the enum which represents the entity of type 'MaintQueue'.</summary>
		MaintQueueEntity,
		/// <summary>Member of the enum which represents the entity of type 'MaintQueueArchive'.</summary>
		MaintQueueArchiveEntity,
		/// <summary>Member of the enum which represents the entity of type 'MaintQueueLog'.</summary>
		MaintQueueLogEntity,
		/// <summary>Member of the enum which represents the entity of type 'StoreDim'.</summary>
		StoreDimEntity,
		/// <summary>Member of the enum which represents the entity of type 'SubdepartmentDim'.</summary>
		SubdepartmentDimEntity,
		/// <summary>Member of the enum which represents the entity of type 'TlogHistory'.</summary>
		TlogHistoryEntity,
		/// <summary>Member of the enum which represents the entity of type 'WeatherHistory'.</summary>
		WeatherHistoryEntity
	}
}
