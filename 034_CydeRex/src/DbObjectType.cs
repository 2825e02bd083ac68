/*
 * Names the two kinds of database object a DbTriggerItem records.
 */
namespace CydeRex
{
    public enum DbObjectType
    {
        Trigger,
        Constraint
    }
}
