/*
 * Holds FromDate and ToDate values, with no check on their order.
 */
using System;

namespace QuabeRa.Activities.Common.Variables
{
    public class DateTimeRange
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
    }
}
