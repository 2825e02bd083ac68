/*
 * Choices for printing shelf labels of discontinued items; Always is the default (0).
 */
namespace CydeRex
{
    public enum AllowPrintShelfLabelsDiscontinuedItems
    {
        Always,
        Never,
        OnRequest
    }
}
