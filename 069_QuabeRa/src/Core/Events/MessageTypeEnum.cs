/*
 * Message presentation styles, numbered 0 to 2 in declaration order.
 */
namespace QuabeRa.Core.Events
{
    public enum MessageTypeEnum
    {
        Toast,
        Alert,
        Flyout
    }
}
