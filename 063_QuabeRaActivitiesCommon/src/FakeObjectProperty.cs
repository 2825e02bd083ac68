/*
 * Declares an empty, memberless class in the common activities namespace.
 */
namespace QuabeRa.Activities.Common
{
    public class FakeObjectProperty
    {
    }
}
