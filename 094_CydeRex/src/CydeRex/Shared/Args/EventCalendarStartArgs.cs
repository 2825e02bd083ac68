/*
 * Declares an empty calendar args type and a view args type that carries a mutable week and year,
 * with no equality override.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class EventCalendarStartArgs : StartArgs { }

    public class EventCalendarViewStartArgs : StartArgs
    {

        public int Week { get => _week; set => _week = value; }
        public int Year { get => _year; set => _year = value; }

        private int _week;
        private int _year;

        /// <summary>
        /// Leaves Week and Year both at 0.
        /// </summary>
        public EventCalendarViewStartArgs() { }

        public EventCalendarViewStartArgs(int week, int year)
        {
            _week = week;
            _year = year;
        }
    }
}
