/*
 * Item record layout: the 46-byte standard or the 56-byte extended form.
 */
namespace CydeRex
{
    public enum IbmSAItemRecordLength
    {
        Standard46Byte,
        Extended56Byte
    }
}
