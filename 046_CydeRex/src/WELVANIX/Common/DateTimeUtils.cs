using System;

namespace WELVANIX.Common
{
    public static class DateTimeUtils
    {
        /// <summary>
        /// The start of the week that holds the date: the latest day on or before it that falls on
        /// the given day of the week. The time of day is dropped.
        /// </summary>
        public static DateTime FindDayOfWeekByDateTime(DateTime date, DayOfWeek dayOfWeek)
        {
            int back = ((int)date.DayOfWeek - (int)dayOfWeek + 7) % 7;
            return date.Date.AddDays(-back);
        }

        /// <summary>
        /// The next day after today that falls on the given day of the week (a week from today when
        /// today is that day). The time of day is dropped.
        /// </summary>
        public static DateTime FindNextDayOfWeek(DayOfWeek dayOfWeek)
        {
            int ahead = ((int)dayOfWeek - (int)DateTime.Today.DayOfWeek + 7) % 7;
            return DateTime.Today.AddDays(ahead == 0 ? 7 : ahead);
        }
    }
}
