/*
 * Call verbs numbered from Post at 0 to Delete at 4.
 */
namespace QuabeRa.Api.Enums
{
    public enum CallMethodEnum
    {
        Post=0,
        Put,
        Patch,
        Get,
        Delete
    }
}
