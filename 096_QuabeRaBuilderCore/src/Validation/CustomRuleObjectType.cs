/*
 * Enumeration with three members named First, Second and Third.
 */
namespace QuabeRa.Builder.Core.Validation
{
    public enum CustomRuleObjectType
    {
        First,
        Second,
        Third
    }
}
