/*
 * Payload formats: JSON is 0 and XML is 1.
 */
namespace QuabeRa.Api.Enums
{
    public enum CallFormatTypeEnum
    {
        JSON =0,
        XML
    }
}
