namespace CydeRex
{
    /// <summary>
    /// OkToSend is 0, so an unset value reads as ok to send.
    /// </summary>
    public enum PriceBatchSendStatus
    {
        OkToSend,
        PasswordRequired,
        BeforeStartDate,
        // Names that callers in other parts use and that no declared member stands for.
        Expired,
        NoPriceChanges,
        ReturnErrorMessage
    }
}
