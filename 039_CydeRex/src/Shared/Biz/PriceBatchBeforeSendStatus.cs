using System;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// What CheckPriceBatchSendStatus finds before a price batch is sent: the batch's age from
    /// its start date and whether it may go.
    /// </summary>
    public class PriceBatchBeforeSendStatus
    {
        public TimeSpan Age { get; set; }
        public PriceBatchSendStatus Status { get; set; }
    }
}
