/*
 * Declares an empty class in the extensions namespace, with no members.
 */
namespace QuabeRa.Activities.Common.Extensions
{
    public class DebugModeExtension
    {
    }
}
