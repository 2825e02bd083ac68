/*
 * Unit for a labor clock item's shift length: hundredths of hours or hours.
 */
namespace CydeRex.ImportLib;

public enum LaborClockItemShiftLengthType
{
    HundrethsOfHrs,
    Hours
}
