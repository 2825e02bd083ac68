/*
 * Running-total periods: week, quarter, year or period to date.
 */
namespace CydeRex
{
    public enum TotalMode
    {
        WeekToDate,
        QuarterToDate,
        YearToDate,
        PeriodToDate
    }
}
