/*
 * Batch and store pair with a row version, a DelFlg integer, a description and a timestamp with
 * offset. StoreId is an int here, not a short.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class RvProductBatchStore
{
    public int BatchId { get; set; }

    public int StoreId { get; set; }

    public long RowVer { get; set; }

    public int DelFlg { get; set; }
    public string Description { get; set; }
    public DateTimeOffset ChgTmsp { get; set; }
}
