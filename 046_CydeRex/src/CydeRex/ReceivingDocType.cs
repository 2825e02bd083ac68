/*
 * Values start at 1, so default(ReceivingDocType) is 0 and has no name.
 */
namespace CydeRex
{
    public enum ReceivingDocType
    {
        Inbound = 1,
        Outbound = 2
    }
}
