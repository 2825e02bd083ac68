/*
 * Batch id with its row version, DelFlg integer, change timestamp with offset, and description.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class RvProductBatchHeader
{
    public int BatchId { get; set; }

    public long RowVer { get; set; }

    public int DelFlg { get; set; }

    public DateTimeOffset ChgTmsp { get; set; }
    public string Description { get; set; }
}
