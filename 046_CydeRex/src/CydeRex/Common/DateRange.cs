/*
 * A plain pair of start and end dates, with no ordering enforced between them.
 */
using System;

namespace CydeRex.Common
{
    public struct DateRange
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
