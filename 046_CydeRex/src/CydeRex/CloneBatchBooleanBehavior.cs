/*
 * How a cloned batch sets a boolean: copy the parent, or force Yes or No.
 */
namespace CydeRex
{
    public enum CloneBatchBooleanBehavior
    {
        SameAsParent,
        Yes,
        No
    }
}
