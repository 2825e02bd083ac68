/*
 * Two members, Save and Delete, with implicit values 0 and 1.
 */
namespace QuabeRa.Core.Enums
{
    public enum RuleContextType
    {
        Save,
        Delete,
    }
}
