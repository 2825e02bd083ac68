/*
 * Kind of change: InsUpd (0) covers insert or update together; Delete is 1.
 */
namespace CydeRex.ChainTransfer
{
    public enum ChangeType
    {
        InsUpd,
        Delete
    }
}
