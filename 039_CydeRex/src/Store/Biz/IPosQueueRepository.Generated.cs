/*
 * Declares POS queue access: skip a batch for a user, find the next unprocessed header key, load a
 * header with optional detail, and read history by UPC.
 */
using System.Data;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Store.Biz
{
    /// <summary>
    /// <see cref="PosQueueRepository"/>
    /// </summary>
    internal partial interface IPosQueueRepository
    {
        void SkipPosQueueBatch(int headerKey, string userName);

        int GetNextUnprocessedPosQueueHeaderKey(PosQueueService posService);

        PosQueueHeaderEntity GetPosQueueHeaderByHeaderKey(int headerKey, bool includeDetail);

        DataTable GetPosHistoryByUpc(string upc);
    }
}
