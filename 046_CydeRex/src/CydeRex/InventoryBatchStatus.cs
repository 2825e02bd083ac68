/*
 * Batch lifecycle states, numbered 0 to 3 in declaration order.
 */
namespace CydeRex
{
    public enum InventoryBatchStatus
    {
        Open,
        Closed,
        Unprocessed,
        History
    }
}
