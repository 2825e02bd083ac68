namespace CydeRex
{
    /// <summary>
    /// Values start at 1, so default(ReceivingDocStatus) is 0 and matches no member.
    /// </summary>
    public enum ReceivingDocStatus
    {
        Open = 1,
        Closed = 2,
        Reconciled = 3,
        AtHq = 4,
        // Exported to accounts payable; like Reconciled, such a document can no longer be deleted.
        ExportedToAp = 5
    }
}
