/*
 * Defines order statuses with explicit, non-consecutive integer values.
 */
namespace CydeRex.Store.Biz
{
    public enum OrderStatusEnum
    {
        Open = 4,
        Close = 7,
        Sent = 14
    }
}
